/*
 * Markup extension that picks a design-time teaching-tip view model from the TeachingTip value
 * passed to its constructor. An abstract base supplies the commands the tips bind to as
 * placeholder commands, plus an open-devices-tab event that is never raised. Each nested class
 * only adds the interface for its tip, so the returned object meets the interface that tip's view
 * expects.
 */
using System;
using CommunityToolkit.Mvvm.Input;
using Avalonia.Markup.Xaml;
using ViewModels.Teaching;

namespace TelbeVo.XamlUtils.DesignData;

public class TeachingTipExtension : MarkupExtension
{
	private abstract class DesignTipViewModel
	{
#pragma warning disable CS0067
		public event EventHandler<bool>? OnOpenDevicesTabRequested;
#pragma warning restore CS0067

		public IRelayCommand AcceptCommand => PlaceholderCommandExtension.DummyCommand;

		public IRelayCommand DismissCommand => PlaceholderCommandExtension.DummyCommand;

		public IRelayCommand RemindLaterCommand => PlaceholderCommandExtension.DummyCommand;

		public IAsyncRelayCommand TryItOutCommand => PlaceholderCommandExtension.DummyAsyncCommand;
	}

	private class SaveLoadGeneralVM : DesignTipViewModel, ITeachingTipSaveLoadViewModel, ITeachingTipViewModel
	{
	}
	private class OfflineSwitchModeVM : DesignTipViewModel, ITeachingTipOfflineModeViewModel, ITeachingTipViewModel
	{
	}
	private class OfflineOpenDevicesTabVM : DesignTipViewModel, ITeachingTipOpenDevicesTabViewModel, ITeachingTipViewModel
	{
	}
	private class OfflineAddDevicesVM : DesignTipViewModel, ITeachingTipAddDevicesViewModel, ITeachingTipViewModel
	{
	}
	private class DiagonalConnectionsVM : DesignTipViewModel, ITeachingTipDiagonalConnectionViewModel, ITeachingTipViewModel
	{
	}

	private TeachingTip _tip;

	public TeachingTipExtension(TeachingTip tip)
	{
		_tip = tip; 
	}

	public override object ProvideValue(IServiceProvider serviceProvider)
	{
		// A TeachingTip value with no case here throws ArgumentException naming that value.
		ITeachingTipViewModel vm = _tip switch
		{
			TeachingTip.SaveLoadGeneral => new SaveLoadGeneralVM(),
			TeachingTip.OfflineSwitchMode => new OfflineSwitchModeVM(),
			TeachingTip.OfflineOpenDevicesTab => new OfflineOpenDevicesTabVM(),
			TeachingTip.OfflineAddDevices => new OfflineAddDevicesVM(),
			TeachingTip.DiagonalConnections => new DiagonalConnectionsVM(),
			_ => throw new ArgumentException("Tip has no matching viewmodel: " + _tip.ToString())
		};
		return vm;
	}
}
