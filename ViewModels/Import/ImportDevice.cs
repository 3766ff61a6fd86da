/*
 * Base for both sides of an import match, holding identity, descriptive data and stream
 * information keyed by stream index. It also keeps a two-way counterpart link: SetCounterpart
 * stores the other device and then calls SetCounterpart on it, so both ends end up pointing at
 * each other.
 */
using System;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using Model.Controller;

namespace ViewModels.Import;

public abstract partial class ImportDevice : ObservableObject
{
	private ImportDevice? _counterpart;
	/// <summary>
	/// Set by subclasses to the connection this device currently takes part in; null while
	/// unmatched.
	/// </summary>
	protected ImportConnection? _matching;

	[ObservableProperty]
	private string _name;

	[ObservableProperty]
	private string? _errorText;

	public IReadOnlyDictionary<uint, ImportStreamInfo> InputStreamInfos { get; init; } = new Dictionary<uint, ImportStreamInfo>();
	public IReadOnlyDictionary<uint, ImportStreamInfo> OutputStreamInfos { get; init; } = new Dictionary<uint, ImportStreamInfo>();

	protected ImportDevice(EntityId id)
	{
		Id = id;
	}

	public EntityId Id { get; }
	public string Vendor { get; init; }
	public string Type { get; init; }
	public string VendorAndType => $"{Vendor} {Type}";
	public bool? IsRedundant { get; init; }
	public MacAddress? MacAddress { get; init; }
	public ImportDevice? Counterpart => _counterpart;

	protected virtual bool SetCounterpart(ImportDevice counterpart)
	{
		// Ends the mutual recursion: when the counterpart calls back, this device already holds
		// the reference and returns false.
		if (ReferenceEquals(_counterpart, counterpart))
			return false;

		_counterpart = counterpart;
		counterpart.SetCounterpart(this);

		return true;
	}
}
