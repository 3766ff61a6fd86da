namespace ViewModels.Settings;

/// <summary>
/// Sorting and column widths of one data table; either may be unset.
/// </summary>
public record DataTableDisplaySettings(SortColumnOption? SortColumn, ColumnsWidthOption? ColumnsWidth);
