using Model.Utils;

namespace ViewModels.Utils;

/// <summary>
/// Natural string order ("Device 2" before "Device 10"), ignoring case; both as a comparer
/// instance and as a static method.
/// </summary>
public sealed class NaturalSortComparer : IComparer<string>
{
	public static NaturalSortComparer Instance { get; } = new();

	public static int Compare(string? x, string? y) => Comparers.NaturalSortComparer.Compare(x, y);

	int IComparer<string>.Compare(string? x, string? y) => Compare(x, y);
}
