/*
 * Lookups that need no instance state. One is a vendor-name table keyed by 24-bit OUI, loaded from
 * an embedded JSON resource on first use and used to name switch nodes. The other maps an AVB
 * interface index to its error context.
 */
using Sentry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using ViewModels.Utils;

#nullable enable

namespace ViewModels.Services
{
    public partial class NetworkDiagramService
    {
        /// <summary>
        /// Lazy, so the resource is read and parsed only once; every caller awaits the same task,
        /// including when its result is null.
        /// </summary>
        static readonly Lazy<Task<Dictionary<string, string>?>> _oui24 = new(InitOui24Async);

        private static async Task<Dictionary<string, string>?> InitOui24Async()
        {
            string ouiData;
            try
            {
                ouiData = await ResourcesUtils.ReadTextResourceAsync(Assembly.GetExecutingAssembly(), "Utils.oui.json");
            }
            catch (IOException e)
            {
                // A failed read is reported and yields null, so later vendor lookups return empty
                // names instead of throwing.
                SentrySdk.CaptureException(e);
                return null;
            }

            var result = JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(ouiData);
            // Only the "oui_24" section of the JSON is kept; a null document or a missing section
            // also gives null.
            if ((result != null) && result.TryGetValue("oui_24", out var oui24))
            {
                return oui24;
            }

            return null;
        }

        private static async Task<string> MapClockIdentityToVendorName(Model.Controller.ClockId clockId)
        {
            // The first caller starts the load and later callers await the same cached task.
            var oui24 = await _oui24.Value;
            if (oui24 != null)
            {
                if (oui24.TryGetValue(clockId.AsOui24, out var name))
                {
                    return name;
                }
            }

            // Gives an empty name, never null, when the table is missing or the OUI is unknown.
            return string.Empty;
        }

        /// <summary>
        /// Only indices 0 and 1 have an interface error context; any other index gives null.
        /// </summary>
        private static Model.Counters.ErrorContext? AvbInterfaceIndexToErrorInterface(uint avbInterface)
        {
            return avbInterface switch
            {
                0 => Model.Counters.ErrorContext.PrimaryInterface,
                1 => Model.Counters.ErrorContext.SecondaryInterface,
                _ => null
            };
        }
    }
}
