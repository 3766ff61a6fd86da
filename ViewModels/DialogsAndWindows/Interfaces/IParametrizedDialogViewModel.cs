/*
 * Contravariant hook that passes a single parameter into a dialog view model.
 */
namespace ViewModels.DialogsAndWindows.Interfaces;

public interface IParametrizedDialogViewModel<in T>
{
    void SetParameter(T parameter);
}
