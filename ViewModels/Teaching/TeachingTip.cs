/*
 * Teaching tip identifiers with fixed numeric values, serialized to JSON through a custom enum
 * converter.
 */
using Newtonsoft.Json;
using static ViewModels.Utils.JsonConverters;

namespace ViewModels.Teaching;

[JsonConverter(typeof(TeachingTipEnumConverter))]
public enum TeachingTip
{
	SaveLoadGeneral = 1,
	OfflineSwitchMode = 2,
	OfflineOpenDevicesTab = 3,
	OfflineAddDevices = 4,
	DiagonalConnections = 5
}
