using Avalonia.Collections;
using Avalonia.Controls;
using EntityModels;
using ViewModels.DialogsAndWindows;

namespace TelbeVo.DialogsAndWindows;

/// <summary>
/// Picks an entity model (and configuration) to add as virtual devices: the table's one selected
/// row is the view model's Selected entry.
/// </summary>
public partial class EntityModelPickerDialog : Window
{
    private readonly AvaloniaList<object> _selection = new();

    public EntityModelPickerDialog()
    {
        InitializeComponent();
        xe_Entries.SelectedItems = _selection;
        _selection.CollectionChanged += (_, _) =>
        {
            if (DataContext is EntityModelPickerDialogViewModelCore viewModel)
                viewModel.Selected = _selection.FirstOrDefault() as EntityModelEntry;
        };
    }

    protected override void OnDataContextChanged(EventArgs e)
    {
        base.OnDataContextChanged(e);
        if (DataContext is EntityModelPickerDialogViewModelCore { Selected: { } selected })
            _selection.Add(selected);
    }
}
