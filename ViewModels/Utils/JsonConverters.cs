/*
 * Converters for Newtonsoft.Json. ReadOnlySetConverter writes an IReadOnlySet<T> as a plain JSON
 * array and reads it back into a frozen set. TeachingTipEnumConverter reads enum names the way
 * StringEnumConverter does, but returns the default TeachingTip value when reading fails.
 */
using System.Collections.Frozen;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ViewModels.Teaching;

namespace ViewModels.Utils;

public static class JsonConverters
{
    public class ReadOnlySetConverter<T> : JsonConverter<IReadOnlySet<T>>
    {
        public override IReadOnlySet<T>? ReadJson(JsonReader reader, Type objectType, IReadOnlySet<T>? existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // Reading through IEnumerable<T> accepts any JSON array. A JSON null gives null, which
            // the null-conditional below passes through.
            var items = serializer.Deserialize<IEnumerable<T>>(reader);

            // ToFrozenSet drops duplicates: [1, 1, 2] becomes a set of two items.
            return items?.ToFrozenSet();
        }

        public override void WriteJson(JsonWriter writer, IReadOnlySet<T>? value, JsonSerializer serializer)
        {
            // Serializing as IEnumerable<T> writes a JSON array whatever the concrete set type is.
            serializer.Serialize(writer, value, typeof(IEnumerable<T>));
        }
    }

    public class TeachingTipEnumConverter : StringEnumConverter
    {
        public override object ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
        {
            // Every exception is caught, including one for an unknown enum name, so reading never
            // throws from here.
            try
            {
                var readedValue = base.ReadJson(reader, objectType, existingValue, serializer);

                return readedValue;
            }
            catch
            {
                return default(TeachingTip); // backward compatiblity. in case we delete an enum value
            }
        }
    }
}
