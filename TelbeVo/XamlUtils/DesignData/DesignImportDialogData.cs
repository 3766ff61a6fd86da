/*
 * Design-time import dialog data with fixed values: 2 of 3 matches, 12 issues, errors present, not
 * applied, and the offline warning shown. SetData and Dispose do nothing, and the commands come
 * from the dummy base class.
 */
using System;
using System.Threading.Tasks;
using Model.Import;
using ViewModels.DialogsAndWindows.Interfaces;

namespace TelbeVo.XamlUtils.DesignData;

public class DesignImportDialogData : DesignDummyDialogCommands, IImportDialogViewModel, IDisposable
{
	public bool IsOfflineTalkersWarning => true;
	public int CurrentMatchesCount => 2;
	public int MaxMatchesCount => 3;
	public bool HasNoErrors => false;
	public int IssuesCount => 12;
	public bool IsApplied => false;
	public Task SetData(DeviceImportData data)
	{
		return Task.CompletedTask;
	}

	public void Dispose()
	{
	}
}
