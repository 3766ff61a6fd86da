/*
 * Packs the address bytes into one integer, first byte most significant.
 */
using NLog;

namespace DrasaZa
{
    public static class MacAddressUtil
    {
        public static ulong ToULong(MacAddress address)
        {
            ulong result = 0;
            
            for (var i = 0; i < address.Count; ++i)
            {
                // For bytes 01 02, 01 shifts 8 bits, giving 0x0102.
                result += (ulong)address[i] << (8 * (address.Count - 1 - i));
            }
            return result;
        }
    }
}
