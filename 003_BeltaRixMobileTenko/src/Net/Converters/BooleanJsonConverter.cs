/*
 * Reads JSON flags sent as booleans, integers or strings into bool or bool?, and writes them back
 * as the strings "1" and "0". Json.NET calls CanConvert to pick it for a property, then ReadJson
 * or WriteJson for each value.
 */
using System;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Net.Converters
{
    /// <summary>
    /// フラグ項目を "1"/"0" で送受信するコンバーターです。
    /// 読み込みは true/false、"true"/"false"、1/0 も受け付けます。
    /// </summary>
    public class BooleanJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(bool) || objectType == typeof(bool?);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            switch (reader.TokenType)
            {
                case JsonToken.Null:
                    // A JSON null gives null for bool? but false for a plain bool, which cannot
                    // hold null.
                    return objectType == typeof(bool?) ? (object)null : false;
                case JsonToken.Boolean:
                    return (bool)reader.Value;
                case JsonToken.Integer:
                    // Any non-zero integer counts as true, e.g. 2 or -1.
                    return Convert.ToInt64(reader.Value) != 0;
                case JsonToken.String:
                    var text = ((string)reader.Value).Trim();
                    if (text.Length == 0)
                    {
                        return objectType == typeof(bool?) ? (object)null : false;
                    }
                    // After trimming, only "1" and "true" in any letter case are true, so " TRUE "
                    // gives true while "yes" or "2" give false.
                    return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase);
                default:
                    throw new JsonSerializationException($"フラグに変換できません。({reader.TokenType})");
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }
            writer.WriteValue((bool)value ? "1" : "0");
        }
    }
}
