/*
 * Reads AAF fields out of 64-bit stream formats and picks, from the formats a stream offers, the
 * one that best fits a wanted channel count or sampling rate. Both pickers check for CRF formats
 * first and then ignore channels; otherwise they filter AAF formats with IsAAF and the field
 * readers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ControllerServiceModel
{
    public static class StreamFormatHelper
    {
        public static bool IsAAF(UInt64 format)
        {
            // The shift binds before &, so this tests bit 57 alone; any format with that bit set
            // counts, whatever the rest of the top byte holds.
            return (format >> 56 & 2) == 2;
        }

        public static UInt64 CRFFormatFromSamplingRate(UInt32 samplingRate)
        {
            // Multiples of 44100 give the 44.1 kHz CRF format and any other rate the 48 kHz one:
            // 88200 leaves 0 and picks 44.1, 96000 leaves 7800 and picks 48, and a rate of 0 also
            // picks 44.1.
            if (samplingRate % 44100 != 0)
                return Utils.CRF_48_0KHZ_FORMAT;
            return Utils.CRF_44_1KHZ_FORMAT;
        }

        public static UInt32 GetAAFSamplingRate(UInt64 format)
        {
            if (!IsAAF(format))
                return 0;
            // The rate code sits in bits 48 to 51; codes outside 1 to 9 give 0.
            switch ((UInt16)((format >> 48) & 0x0F))
            {
                case 1: return 8000;
                case 2: return 16000;
                case 3: return 32000;
                case 4: return 44100;
                case 5: return 48000;
                case 6: return 88200;
                case 7: return 96000;
                case 8: return 176400;
                case 9: return 192000;
                default: return 0;
            }
        }

        public static UInt32 GetAAFChannelNumber(UInt64 format)
        {
            if (!IsAAF(format))
                return 0;
            // Ten bits, 22 to 31, are read here, as Utils.GetChannels
            // reads ten bits.
            return (UInt16)((format >> 22) & 0x3FF);
        }

        public static UInt64 FindStreamFormatMatchingChannels(ICollection<UInt64> formats, UInt32 channelsNo, UInt32? samplingRate = null)
        {
            // When any CRF format is listed, channelsNo and samplingRate are ignored: the 48 kHz
            // CRF format wins if present, else the first CRF format in list order.
            if (formats.Any(Utils.IsCRFFormat))
            {
                if (!formats.Contains(Utils.CRF_48_0KHZ_FORMAT))
                {
                    return formats.First(Utils.IsCRFFormat);
                }
                return Utils.CRF_48_0KHZ_FORMAT;
            }
            var aafFormatsWithChannels = formats.Where(f => IsAAF(f) && GetAAFChannelNumber(f) == channelsNo);
            UInt64 match = 0;
            // With a rate, the first format matching both channels and rate is preferred; with no
            // rate, or no such format, the first with the channel count is returned, or 0 when
            // there is none.
            if (samplingRate != null)
                match = aafFormatsWithChannels.FirstOrDefault(f => GetAAFSamplingRate(f) == samplingRate, 0UL);
            if (match == 0)
                return aafFormatsWithChannels.FirstOrDefault();
            return match;
        }

        public static UInt64 FindStreamFormatMatchingSampleRate(ICollection<UInt64> formats, UInt32 samplingRate, UInt64 currentFormat = 0)
        {
            if (formats.Any(Utils.IsCRFFormat))
            {
                var crf = CRFFormatFromSamplingRate(samplingRate);
                if (!formats.Contains(crf))
                {
                    return formats.First(Utils.IsCRFFormat);
                }
                return crf;
            }
            var aafFormats = formats.Where(f => IsAAF(f) && GetAAFSamplingRate(f) == samplingRate);
            if (aafFormats.Any())
            {
                // The current channel count is kept if it exists at the new rate; otherwise the
                // numerically largest matching format is taken.
                if (currentFormat != 0)
                {
                    return aafFormats.FirstOrDefault(f => GetAAFChannelNumber(f) == GetAAFChannelNumber(currentFormat), aafFormats.Max());
                }
                else
                {
                    // With no current format, 8 channels are preferred, then 4, 2 and 1: formats
                    // with 2 and 8 channels at 48000 give the 8-channel one, and any other counts
                    // fall to the largest value.
                    var channels = new List<UInt32>();
                    channels.Add(8); channels.Add(4); channels.Add(2); channels.Add(1);
                    foreach (var item in channels)
                    {
                        foreach (var item2 in aafFormats)
                        {
                            if(Utils.GetChannels(item2) == item) return item2;
                        }
                    }
                    return aafFormats.Max();
                }
            }
            // No format at the rate returns currentFormat unchanged, which is 0 by default.
            return currentFormat;
        }
    }
}
