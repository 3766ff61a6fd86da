/*
 * Exposes a title plus a generated ToggleView command that only raises ViewToggled, so subscribers
 * perform the actual view switch.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.Network
{
  public partial class NetworkConfigurationViewModel : ObservableObject, INetworkConfigurationViewModel
  {
    /// <summary>
    /// Renaming the class changes this title text.
    /// </summary>
    public string Title => nameof(NetworkConfigurationViewModel);

    public event EventHandler? ViewToggled;

    [RelayCommand]
    private void ToggleView()
    {
      ViewToggled?.Invoke(this, EventArgs.Empty);
    }
  }
}
