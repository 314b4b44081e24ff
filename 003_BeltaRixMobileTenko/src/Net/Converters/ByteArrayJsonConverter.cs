/*
 * Converts byte arrays to and from Base64 strings in JSON, with JSON null mapped to null in both
 * directions.
 */
using System;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Net.Converters
{
    /// <summary>
    /// バイト配列を Base64 文字列で送受信するコンバーターです。
    /// </summary>
    public class ByteArrayJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(byte[]);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            var text = reader.Value as string;
            // An empty string reads as a zero-length array rather than null, so only a JSON null
            // gives null. Any other text must be valid Base64, or FromBase64String throws
            // FormatException.
            return string.IsNullOrEmpty(text) ? new byte[0] : Convert.FromBase64String(text);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }
            writer.WriteValue(Convert.ToBase64String((byte[])value));
        }
    }
}
