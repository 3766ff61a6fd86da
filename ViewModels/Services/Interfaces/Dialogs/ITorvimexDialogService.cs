/*
 * Contract for showing a dialog from a ready view model, from a builder delegate, or by type with
 * an optional setup action. Each overload returns the dialog's object result and may name a parent
 * by tag.
 */
using System;
using System.Threading.Tasks;
using ViewModels.DialogsAndWindows.Interfaces;

namespace ViewModels.Services.Interfaces.Dialogs;

public interface ITorvimexDialogService
{
	Task<object?> ShowDialog(ITorvimexDialogViewModel viewModel, string? parentTag = null);

	Task<object?> ShowDialog(Func<ITorvimexDialogBuilder, ITorvimexDialogViewModel> buildingDelegate, string? parentTag = null);

	Task<object?> ShowDialog<T>(string? parentTag = null, Action<T>? setup = null) where T: ITorvimexDialogViewModel;

	void CloseDialog(ITorvimexDialogViewModel viewModel);

	ITorvimexDialogBuilder GetViewModelBuilder();
}
