/*
 * Dialog contracts keyed by view model type: a plain one, and one that takes a parameter and
 * returns a nullable result.
 */
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces.Dialogs;

public interface IGenericDialogService<TViewModel>
{
	Task ShowDialog();

	Task ShowDialog(object owner);
	
	void CloseDialog();
}

public interface IGenericDialogService<TViewModel, TParam, TResult>
{
	Task<TResult?> ShowDialog();

	Task<TResult?> ShowDialog(TParam param);

	Task<TResult?> ShowDialog(object owner, TParam param);

	void CloseDialog();
}
