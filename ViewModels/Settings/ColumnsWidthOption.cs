namespace ViewModels.Settings;

/// <summary>
/// The widths of a table's columns, in column order.
/// </summary>
public record ColumnsWidthOption(double[] Values);
