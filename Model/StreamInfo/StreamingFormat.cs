using Model.Controller;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Model.StreamInfo;

/// <summary>
/// Equality and hashing cover Format and the fields decoded from it, so two values are equal
/// exactly when their raw codes are equal.
/// </summary>
public readonly record struct StreamingFormat(ulong Format)
{
    #region StreamingFormat
#pragma warning disable IDE1006
    /// <summary>
    /// Contains mapping between two types of sample rates representation, enum index based and its real frequency value
    /// </summary>
    private static readonly Dictionary<int, SamplingRate.Freq> _freqMap = new Dictionary<int, SamplingRate.Freq>
    {
        { 1, new SamplingRate.Freq( 8000u ) },
        { 2, new SamplingRate.Freq( 16000u ) },
        { 3, new SamplingRate.Freq( 32000u ) },
        { 4, new SamplingRate.Freq( 44100u ) },
        { 5, new SamplingRate.Freq( 48000u ) },
        { 6, new SamplingRate.Freq( 88200u ) },
        { 7, new SamplingRate.Freq( 96000u ) },
        { 8, new SamplingRate.Freq( 176400u ) },
        { 9, new SamplingRate.Freq( 192000u ) }
    };

    private const int CRF_BANDWIDTH_IN_MBPS = 5_632_000;

    /// <summary>
    /// Decoded once at construction. A format that is not AAF gets 0 channels, encoding 0 and,
    /// unless it is a recognized CRF code, a null rate.
    /// </summary>
    private readonly int         _channelsCount  = ResolveChannels(Format);
    private readonly int         _encodingFormat = ResolveEncodingFormat(Format);
    private readonly SamplingRate.Freq? _samplingRate = ResolveRate(Format);
    #endregion StreamingFormat

    #region Properties

    /// <summary>
    /// Requires AAF, 1 to 8 channels and sample format index 2.
    /// </summary>
    public bool IsCalvetroSupported => IsAAF && ChannelsCount > 0
        && ChannelsCount <= 8
        && EncodingFormat == 2;

    public bool IsAAF => CheckIsAAF(Format);
    public bool IsCRF => CheckIsCRF(Format);

    /// <summary>
    /// Index in the channel format table (defining the possible values for the channels for the AAF descriptor)
    /// <para>6.3.3.4. CHANNELS_PER_FRAME</para>
    /// </summary>
    public int ChannelsCount => _channelsCount;

    /// <summary>
    /// Index in the sample format table (defining the possible values for the sample format for the AAF descriptor)
    /// <para>6.3.3.5. SAMPLE_FORMAT</para>
    /// </summary>
    public int EncodingFormat => _encodingFormat;

    /// <summary>
    /// Index in the sample rate table (defining the possible values for the sample rate for the AAF descriptor)
    /// <para>6.3.3.6. SAMPLES_RATE</para>
    /// </summary>
    public SamplingRate.Freq? Rate => _samplingRate;

    /// <summary>
    /// Required bandwidth in bits per second
    /// </summary>
    public ulong Bandwidth => ResolveBandwidth();

    public string AsHex => $"0x{Format:X}";

    #endregion Properties

    #region Logic

    private ulong ResolveBandwidth()
    {
        // CRF must be checked first: it is not AAF, so the AAF test below would return 0 for it.
        if (CheckIsCRF(Format))
        {
            return CRF_BANDWIDTH_IN_MBPS;
        }

        if (IsAAF == false) return 0;

        // Example with 2 channels, index 2 (4 bytes) at 48 kHz (6 samples): (66 + 2*4*6 + 1) *
        // 8000 * 8 = 7,360,000 bits/s. The part before the ulong cast is int arithmetic. Its
        // largest value, 1023 channels * 4 bytes * 24 samples, gives 786,200,000, which fits.
        int encodingFormatBytes = FormatBytesCount( EncodingFormat );
        int samplesPerFrame     = SamplesPerFrame( Rate );
        // An unknown sample format or rate gives 0 rather than a partial estimate.
        if (encodingFormatBytes == 0 || samplesPerFrame == 0) return 0;

        // Formula or unknown origins.
        // Frame size = 66bytes (AAF header) + channels * encodingFormat * samples per frame + 1byte (CRF sync protocol?)
        // Frame count per second = framerate = 8000 + 1 (CRF sync protocol?)
        return (ulong)( ( 66 + ChannelsCount * FormatBytesCount( EncodingFormat ) * SamplesPerFrame( Rate ) + 1 ) * 8000 ) * 8UL;
    }

    /// <summary>
    /// Maps the sample format index to bytes per sample. Unknown indexes give 0, which makes
    /// Bandwidth 0.
    /// </summary>
    private int FormatBytesCount(int encodingFormat)
    {
        return encodingFormat switch
        {
            1 => sizeof(int),    // INT32 = 0x4,
            2 => sizeof(int),    // INT32_32= 0X5,
            3 => 3,              // INT24 = 0x3,
            4 => 2,              // INT16 = 0x2,
            5 => sizeof(float),  // FLOAT32 = 0x6,
            _ => 0
        };
    }


    /// <summary>
    /// <para>Samples per frame according to IEC 61883-22 for given sample rate</para>
    /// <para>Source: 112.2.3.4.2 Bit rate extension for the 44.1kHz family</para>
    /// </summary>
    private int SamplesPerFrame(SamplingRate.Freq? rate)
    {
        // A null or unlisted rate gives 0. The 44.1 kHz family uses the same counts as the 48 kHz
        // family.
        return rate switch 
        {
            SamplingRate.Freq(8000)      => 1,
            SamplingRate.Freq(16000)     => 2,
            SamplingRate.Freq(32000)     => 4,
            SamplingRate.Freq(44100)     => 6,
            SamplingRate.Freq(48000)     => 6,
            SamplingRate.Freq(88200)     => 12,
            SamplingRate.Freq(96000)     => 12,
            SamplingRate.Freq(176400)    => 24,
            SamplingRate.Freq(192000)    => 24,
            _                           => 0,
        };
    }

    /// <summary>
    /// Final result of comparing can differ depending on input devices <see href="https://www.calvetro-standard.org/Content/BrandAssets/PDFs/Calvetro%20Brand%20guideline%20v0.9.1%20(August%2024%202023).pdf">Calvetro Brand V1.2 guidelines 4.2. </see>
    /// In case of results, that fall in between, system matches best resolution available
    /// In case of equal sampling rate, systems connection is not possible if channels count is not the same.
    /// </summary>
    public FormatComparisonResult CompareTo(StreamingFormat other)
    {
        // Identical raw codes are Equal even when they are not AAF, so two matching CRF formats
        // never reach the mismatch checks below.
        if (this == other) return FormatComparisonResult.Equal;

        if (IsAAF == false || other.IsAAF == false) return FormatComparisonResult.FormatMismatch;

        if (EncodingFormat != other.EncodingFormat) return FormatComparisonResult.FormatMismatch;

        // Rate is nullable, so two AAF formats with unmapped rate indexes compare as the same
        // rate.
        if (Rate != other.Rate)
        {
            return ChannelsCount != other.ChannelsCount
                ? FormatComparisonResult.SamplingAndChannelsMismatch
                : FormatComparisonResult.SamplingRateMismatch;
        }

         // Bits outside channels, sample format and rate are ignored here.
         return ChannelsCount != other.ChannelsCount
                ? FormatComparisonResult.ChannelsMismatch
                : FormatComparisonResult.Equal;
    }

    public FormatComparisonResult CompareTo(IEnumerable<StreamingFormat>? other)
    {
        // A null list counts as a total mismatch. An empty list gives the same result through
        // MinDiff.
        if (other is null) return FormatComparisonResult.FormatMismatch;
        // Lambdas in a struct cannot capture this, so the value is copied to a local first.
        var self = this;
        return other.Select(f => self.CompareTo(f)).MinDiff();
    }
    #endregion Logic

    #region Static

    public static bool CheckIsAAF(ulong format)
    {
        // The top byte selects the subtype: 0x02 is AAF.
        return format >> 56 == 0x02;
    }

    public static bool CheckIsCRF(ulong format)
    {
        // A top byte of 0x04 marks CRF.
        return format >> 56 == 0x04;
    }

    /// <summary>
    /// Index in the channel format table (defining the possible values for the channels for the AAF descriptor)
    /// <para>6.3.3.4. CHANNELS_PER_FRAME</para>
    /// </summary>
    public static int ResolveChannels(ulong format)
    {
        if (CheckIsAAF(format) == false) return 0;

        // Channels occupy bits 22 to 31.
        return (int)(format >> 22) & /*10 bits*/ 0b01111111111;
    }

    /// <summary>
    /// Index in the sample format table (defining the possible values for the sample format for the AAF descriptor)
    /// <para>6.3.3.5. SAMPLE_FORMAT</para>
    /// </summary>
    public static int ResolveEncodingFormat(ulong format)
    {
        if (CheckIsAAF(format) == false) return 0;

        // Sample format occupies bits 40 to 43.
        return (int)(format >> 40) & /*4 bits*/ 0b01111;
    }

    /// <summary>
    /// Index in the sample rate table converted to <see cref="SamplingRate.Freq"/>
    /// </summary>
    public static SamplingRate.Freq? ResolveRate(ulong format)
    {
        if (CheckIsAAF(format))
        {
            // Sample rate
            int samplingRateIndex = (int)(format >> 48) & /*4 bits*/ 0b1111;

            if (_freqMap.TryGetValue( samplingRateIndex, out var value ))
            {
                return value;
            }
        }
        else if (CheckIsCRF(format))
        {
            // Only these two exact CRF codes are recognized. Any other CRF code has no rate.
            return format switch
            {
                // 48kHz base frequency
                0x041060010000BB80 => SamplingRate.Freq.From48kHz,
                // 44.1kHz base frequency
                0x041060010000AC44 => SamplingRate.Freq.From44_1kHz,
                _ => null,
            };
        }

        return null;
    }

    #endregion Static
}

public static class StreamingFormatExtensions
{
    /// <summary>
    /// Relies on the enum order: a smaller value means a closer match. Stops at the first Equal. An
    /// empty sequence gives FormatMismatch, and values ordered above FormatMismatch are never
    /// chosen.
    /// </summary>
    public static FormatComparisonResult MinDiff(this IEnumerable<FormatComparisonResult> source)
    {
        var min = FormatComparisonResult.FormatMismatch;

        foreach (var format in source.Cast<FormatComparisonResult?>())
        {
            if (format is FormatComparisonResult.Equal) return FormatComparisonResult.Equal;
            if (format < min) min = (FormatComparisonResult)format!;
        }

        return min;
    }
}
