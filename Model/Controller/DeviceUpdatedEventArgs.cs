/*
 * Carries one device-update notification: the updated device, the details of each changed
 * property, and name lookups over them. Changes on shared AVB interface pins are held apart, keyed
 * by a ushort, and default to an empty dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model.Utils;


namespace Model.Controller
{
    public class DeviceUpdatedEventArgs : EventArgs
    {
        // Use this for praentDevice that had updates on aharedInterface pin property
        public IReadOnlyDictionary<ushort, IReadOnlyCollection<IPropertyChangedDetails>> ChangedAvbInterfaceValues { get; init; } = new Dictionary<ushort, IReadOnlyCollection<IPropertyChangedDetails>>();

        public DeviceUpdatedEventArgs(IDevice updatedDevice, params IPropertyChangedDetails[] changedPropertiesDetails)
        {
            UpdatedDevice = updatedDevice;
            ChangedProperties = changedPropertiesDetails.AsReadOnly();
        }
        public IDevice UpdatedDevice { get; }

        public IReadOnlyList<IPropertyChangedDetails> ChangedProperties { get; init; }

        public bool IsPropertyChanged(string propertyName)
        {
            return ChangedProperties.Any(pd => pd.PropertyName == propertyName);
        }

        public PropertyChangedDetails<T>? GetChangeDetails<T>(string propertyName)
        {
            // This returns null when no change has that name and also when the first change with
            // that name is not typed for T. For example, asking for int on a string property gives
            // null. Later changes with the same name are never checked.
            return ChangedProperties.FirstOrDefault(pd => pd.PropertyName == propertyName) as PropertyChangedDetails<T>;
        }
    }
}
