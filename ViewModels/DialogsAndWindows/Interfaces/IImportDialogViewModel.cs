/*
 * Disposable import dialog that receives device import data asynchronously and reports whether it
 * was applied.
 */
using ViewModels.Import;

namespace ViewModels.DialogsAndWindows.Interfaces;

public interface IImportDialogViewModel : IDisposable
{
    bool IsApplied { get; }

    Task SetData(Model.Import.DeviceImportData data);
}
