/*
 * Wraps a sampling frequency in hertz as a comparable value with kHz display, a fixed table of
 * supported rates and shortcuts to common ones. Equality compares the stored uint, and ordering
 * goes through CompareTo on the same value.
 */
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Model.SamplingRate
{
    using System;
    using Newtonsoft.Json;

    public readonly record struct Freq : IComparable, IComparable<Freq>
    {
        private readonly uint _frequency;

        public Freq(uint Frequency)
        {
            _frequency = Frequency;
        }

        public uint Frequency { get => _frequency; init => _frequency = value; }

        [JsonIgnore]
        public double AsKHz => Math.Round(Frequency / 1000.0, 1);

        [JsonIgnore]
        public string AsKHzString => this == Freq.Empty ? " – " : AsKHz.ToString();

        public static IEnumerable<Freq> SupportedFrequencies => _supportedFrequencies.Values;

        /// <summary>
        /// Keys are the hertz values, so the shortcut properties below look up their instances by
        /// raw rate.
        /// </summary>
        private static readonly ImmutableDictionary<uint, Freq> _supportedFrequencies =
            new List<uint>
                {
                    8000,
                    16000,
                    32000,
                    44100,
                    48000,
                    88200,
                    96000,
                    176400,
                    192000,
                }
                .ToImmutableDictionary(f => f, f => new Freq(f));

        public static Freq Empty => new Freq(0);

        public static Freq From48kHz => _supportedFrequencies[48000];

        public static Freq From44_1kHz => _supportedFrequencies[44100];

        public static Freq From96kHz => _supportedFrequencies[96000];

        public static Freq From192kHz => _supportedFrequencies[192000];

        public int CompareTo(object obj)
        {
            if (obj is Freq other)
            {
                return CompareTo(other);
            }

            // Null or any non-Freq argument throws instead of returning an order.
            throw new ArgumentException($"Freq cannot compare to {obj}");
        }

        public int CompareTo(Freq other) => Frequency.CompareTo(other.Frequency);

        public static bool operator <(Freq x, Freq y) => x.CompareTo(y) < 0;

        public static bool operator >(Freq x, Freq y) => x.CompareTo(y) > 0;

        public static bool operator <=(Freq x, Freq y) => x.CompareTo(y) <= 0;

        public static bool operator >=(Freq x, Freq y) => x.CompareTo(y) >= 0;

        /// <summary>
        /// Exact divisibility, e.g. 88200 % 44100 is 0; passing Empty makes the modulo throw
        /// DivideByZeroException.
        /// </summary>
        public bool IsMultipleOf(Freq x) => Frequency % x.Frequency == 0;

        /// <summary>
        /// Enables positional patterns such as Freq(48000).
        /// </summary>
        public void Deconstruct(out uint Frequency)
        {
            Frequency = this.Frequency;
        }
    }
}
