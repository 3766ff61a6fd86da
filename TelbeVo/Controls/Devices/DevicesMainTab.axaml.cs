/*
 * Links a device configuration ComboBox in this tab to the view model's
 * ConfigurationChangedCommand. When a dropdown opens, its item containers are mapped to their
 * owning ComboBox and get release and Enter-key handlers, which are removed when it closes. A
 * chosen item then pairs the device from its ComboBox's DataContext with its own configuration and
 * runs the command.
 */
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using CommunityToolkit.Mvvm.Input;
using Model.Controller;
using System.Linq;
using ViewModels.CommandArgs;
using ViewModels.CommonObservables;
using ViewModels.Devices;

namespace TelbeVo.Controls.Devices
{
    public partial class DevicesMainTab : UserControl
    {
        public DevicesMainTab() => InitializeComponent();

        /// <summary>
        /// Marking the press handled stops it from reaching handlers further along the route.
        /// </summary>
        private void DeviceConfigurationPointerPressed(object sender, PointerPressedEventArgs e) => e.Handled = true;

        private System.Collections.Generic.Dictionary<ComboBoxItem, ComboBox> _subscribedComboBoxItems = new();

        private void DeviceConfigurationDropDownOpened(object sender, System.EventArgs e)
        {

            if (sender is ComboBox comboBox)
            {
                // The map is replaced on every open, and only containers realized at this moment
                // are subscribed.
                _subscribedComboBoxItems = comboBox.GetRealizedContainers().Cast<ComboBoxItem>().ToDictionary(i => i, i => comboBox);

                foreach (var (item, _) in _subscribedComboBoxItems)
                {
                    item.PointerReleased += ComboBoxItemReleased;
                    item.KeyDown += ComboBoxItemKeyDown;
                }
            }
        }
        private void DeviceConfigurationDropDownClosed(object sender, System.EventArgs e)
        {
            // Only handlers are removed; the map stays filled until the next open replaces it.
            foreach (var (item, _) in _subscribedComboBoxItems)
            {
                item.PointerReleased -= ComboBoxItemReleased;
                item.KeyDown -= ComboBoxItemKeyDown;
            }
        }


        private void ComboBoxItemKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter acts only on the focused item, so other containers ignore the key.
                if (sender is ComboBoxItem { IsFocused: true } cbi)
                {
                    e.Handled = true;

                    InvokeConfigurationChangeCommand(cbi);
                }
            }
        }

        private void ComboBoxItemReleased(object sender, PointerReleasedEventArgs e)
        {
            // The release is marked handled even when the sender is not a ComboBoxItem.
            e.Handled = true;

            if (sender is ComboBoxItem cbi)
            {
                InvokeConfigurationChangeCommand(cbi);
            }
        }
        /// <summary>
        /// Nothing runs unless every type check and the map lookup succeed, and the returned task
        /// is not awaited.
        /// </summary>
        private void InvokeConfigurationChangeCommand(ComboBoxItem cbi)
        {
            // Hacky workaround in order to find out on which device this configuration has been changed so we can send data to the command
            if (DataContext is DevicesMainTabViewModel vm
                && cbi.DataContext is IConfiguration configuration
                && _subscribedComboBoxItems.TryGetValue(cbi, out var comboBox)
                && comboBox?.DataContext is ObservableDevice device)
                vm.ConfigurationChangedCommand.ExecuteAsync(new DeviceConfigurationChangedCommandArgs(device, configuration));
        }
    }
}
