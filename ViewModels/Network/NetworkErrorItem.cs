using CommunityToolkit.Mvvm.ComponentModel;
using Model.Counters;

namespace ViewModels.Network;

/// <summary>
/// One error type of the network errors list with the number of entities showing it on each
/// network.
/// </summary>
public partial class NetworkErrorItem(ErrorType errorType, string name, string description) : ObservableObject
{
	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(TotalErrorsCount))]
	private int _primaryErrorsCount;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(TotalErrorsCount))]
	private int _secondaryErrorsCount;

	public ErrorType ErrorType { get; } = errorType;

	public string Name { get; } = name;

	public string Description { get; } = description;

	public int TotalErrorsCount => PrimaryErrorsCount + SecondaryErrorsCount;
}
