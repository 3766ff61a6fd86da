/*
 * Static helpers for entity ids and 64-bit stream formats: hex text for ids, bit-field reads of
 * the subtype, channels, samples and rate code, classification of formats and streams, and
 * ExpandFormats, which turns one AAF format that passes IsUtBitSet into one format per channel
 * count. WaitUntil is a blocking poll loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ControllerServiceModel.Datastore.Model;

namespace ControllerServiceModel
{
    public static class Utils
    {
        private static readonly List<char> _audio_formats = new List<char>() { IAvdeccStream.AAF_SUBTYPE, IAvdeccStream.IEC_61883_6_SUBTYPE };

        public static readonly ulong CRF_48_0KHZ_FORMAT = 0x041060010000BB80;
        public static readonly ulong CRF_44_1KHZ_FORMAT = 0x041060010000AC44;
        public static readonly ulong AvnuOUI = 0x001BC50AC000;

        /// <summary>
        /// Always 16 uppercase digits, zero-padded, with no prefix: 0x1A gives 000000000000001A.
        /// </summary>
        public static string EntityIdToHex(ulong entityId) => String.Format("{0:X16}", entityId);

        public static string ToHex(ulong value) => $"0x{value:X}";

        /// <summary>
        /// Hides all but the last four digits: 0x1234 gives ten asterisks then 1234; the output of
        /// EntityIdToHex is always 16 characters long, so the slice starts at 12.
        /// </summary>
        public static string EntityIdToAnonHex(ulong entityId)
        {
            const string ANON = "**********";
            string fullEntityId = EntityIdToHex(entityId);
            int length = fullEntityId.Length;
            int startIndex = length - 4;
            return ANON + fullEntityId.Substring(startIndex, length - startIndex);
        }

        public static char StreamFormatSubtype(ulong streamFormat)
        {
            // The top byte with its highest bit dropped, so only bits 56 to 62.
            return (char)((streamFormat >> 56) & 127);
        }

        public static uint GetChannels(ulong streamFormat)
        {
            return (uint)((streamFormat >> 22) & 1023);
        }

        public static ulong GetAAFFormatWithChannels(ulong streamFormat, uint channels)
        {
            // Bit 52 is cleared first, so the result no longer passes IsUtBitSet; bits 12 to 31
            // are then refilled with the new channel count at 22 and the old sample count at 12. A
            // channels value above 1023 loses its high bits in the 32-bit shift.
            ulong sf = streamFormat & 0xFFEFFFFFFFFFFFFF;
            uint samples = (uint)((streamFormat >> 12) & 1023);
            return (sf & 0xFFFFFFFF00000FFF) + (channels << 22) + (samples << 12);
        }

        public static ulong GetFrequency(ulong streamFormat)
        {
            // Unlike StreamFormatHelper.GetAAFSamplingRate, this maps code 10 to 24000 and tests
            // the 7-bit subtype rather than one bit.
            if (StreamFormatSubtype(streamFormat) == IAvdeccStream.AAF_SUBTYPE)
            {
                var freq = (UInt32)((streamFormat >> 48) & 0x0F);
                return freq switch
                {
                    1 => 8_000,
                    2 => 16_000,
                    3 => 32_000,
                    4 => 44_100,
                    5 => 48_000,
                    6 => 88_200,
                    7 => 96_000,
                    8 => 176_400,
                    9 => 192_000,
                    10 => 24_000,
                    _ => 0
                };
            }
            else
            {
                return 0;
            }
        }

        public static uint GetSamples(ulong streamFormat)
        {
            if (StreamFormatSubtype(streamFormat) == IAvdeccStream.AAF_SUBTYPE)
            {
                return (uint)((streamFormat >> 12) & 1023);
            }
            return 0;
        }

        /// <summary>
        /// Bits 52 to 55 together must equal exactly 1; any other bit set there gives false.
        /// </summary>
        public static bool IsUtBitSet(ulong streamFormat) => ((streamFormat >> 52) & 0xF) == 1;

        public static bool IsAudioFormat(ulong format) => _audio_formats.Contains(StreamFormatSubtype(format));

        public static bool IsCRFFormat(ulong format) => StreamFormatSubtype(format) == IAvdeccStream.CRF_SUBTYPE;

        /// <summary>
        /// All is true for an empty Formats list, so a stream with no formats counts as audio,
        /// while IsCRFStream is false for it.
        /// </summary>
        public static bool IsAudioStream(IAvdeccStream stream) => stream.Formats.All(f => Utils.IsAudioFormat(f));
        public static bool IsCRFStream(IAvdeccStream stream) => stream.Formats.Any(f => Utils.IsCRFFormat(f));

        public static System.Collections.Generic.ICollection<ulong> ExpandFormats(System.Collections.Generic.IEnumerable<ulong> formats)
        {
            var _expandedFormats = new System.Collections.Generic.List<ulong>();
            foreach (var format in formats)
            {
                // Example: a flagged AAF format with 4 channels becomes four formats with 1 to 4
                // channels, and one with 0 channels adds nothing; other formats pass through
                // unchanged.
                if (StreamFormatSubtype(format) == IAvdeccStream.AAF_SUBTYPE && IsUtBitSet(format))
                {
                    for (uint ch = 1; ch <= GetChannels(format); ch++)
                    {
                        _expandedFormats.Add(GetAAFFormatWithChannels(format, ch));
                    }
                }
                else
                {
                    _expandedFormats.Add(format);
                }
            }
            return _expandedFormats;
        }

        public static bool WaitUntil(uint tries, int tryWaitTimeMS, Func<int, bool> breakCondition)
        {
            // Sleeps before each check and blocks the calling thread; tries 0 returns false at
            // once. With tries 3 at 100 ms and the condition true on tryCount 1, it returns true
            // after about 200 ms.
            for (int tryCount = 0; tryCount < tries; tryCount++)
            {
                System.Threading.Tasks.Task.Delay(tryWaitTimeMS).GetAwaiter().GetResult();

                if (breakCondition(tryCount))
                    return true;
            }
            return false;
        }
    }
}
