using System.ComponentModel;

namespace ViewModels.Settings;

/// <summary>
/// The sorted column of a table and the direction.
/// </summary>
public record SortColumnOption(int Index, ListSortDirection Direction);
