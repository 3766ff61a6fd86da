using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Templates;
using Avalonia.Data;

namespace TelbeVo.Controls.Common.DataTable;

/// <summary>
/// One column of a DataTable: title, width limits, the row member it sorts and filters by, and the
/// template of its cells. It takes the table's DataContext, so Filter can bind to a view model.
/// </summary>
public class DataTableColumn : StyledElement
{
    public static readonly StyledProperty<string?> FilterProperty =
        AvaloniaProperty.Register<DataTableColumn, string?>(nameof(Filter), defaultBindingMode: BindingMode.TwoWay);

    public static readonly StyledProperty<bool> IsEnabledProperty =
        AvaloniaProperty.Register<DataTableColumn, bool>(nameof(IsEnabled), true);

    public static readonly StyledProperty<bool> IsVisibleProperty =
        AvaloniaProperty.Register<DataTableColumn, bool>(nameof(IsVisible), true);

    public static readonly StyledProperty<double> MinWidthProperty =
        AvaloniaProperty.Register<DataTableColumn, double>(nameof(MinWidth));

    public static readonly StyledProperty<double> MaxWidthProperty =
        AvaloniaProperty.Register<DataTableColumn, double>(nameof(MaxWidth), double.PositiveInfinity);

    public string? Key { get; set; }

    public string? Title { get; set; }

    public GridLength Width { get; set; } = GridLength.Auto;

    public string? SortingMemberPath { get; set; }

    public string? FilteringMemberPath { get; set; }

    public bool IsFilterVisible { get; set; } = true;

    public IDataTemplate? CellTemplate { get; set; }

    public string? Filter { get => GetValue(FilterProperty); set => SetValue(FilterProperty, value); }
    public bool IsEnabled { get => GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }
    public bool IsVisible { get => GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
    public double MinWidth { get => GetValue(MinWidthProperty); set => SetValue(MinWidthProperty, value); }
    public double MaxWidth { get => GetValue(MaxWidthProperty); set => SetValue(MaxWidthProperty, value); }
}

public enum DataTableSelectionMode
{
    None,
    Single,
    Multi
}

/// <summary>
/// One row of a DataTable: the cells of an item laid out in the table's columns. With
/// IgnoreSelection the row is never marked selected.
/// </summary>
public class DataTableCellsPresenter : Grid
{
    public static readonly StyledProperty<bool> IgnoreSelectionProperty =
        AvaloniaProperty.Register<DataTableCellsPresenter, bool>(nameof(IgnoreSelection));

    public bool IgnoreSelection
    {
        get => GetValue(IgnoreSelectionProperty);
        set => SetValue(IgnoreSelectionProperty, value);
    }
}
