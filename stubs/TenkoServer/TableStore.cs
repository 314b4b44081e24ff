// Stand-in for the back-end's database and its generic table access: rows kept as JSON objects per table
// (named by the app's [JsonObject] ids), selected by the parameter's suffix rules, written with the audit
// columns, loaded from seed.json; they last as long as the process.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace TenkoServer
{
    public sealed class TableStore
    {
        /// <summary>Condition suffixes; "_unmatch" before "_match", which it ends with.</summary>
        private static readonly string[] Suffixes = { "_unmatch", "_match", "_from", "_to", "_list", "_include", "_prefix" };

        /// <summary>Paging and sorting fields every parameter carries; they neither select nor write.</summary>
        private static readonly string[] Ignored = { "fetch_size", "page_index", "sort_type" };

        /// <summary>Primary keys of the tables that are written by key ([DataObjectField(primaryKey: true)] on the entity).</summary>
        private static readonly Dictionary<string, string[]> Keys = new Dictionary<string, string[]>
        {
            { "tanmatsu", new[] { "tanmatsu_key" } },
            { "tanmatsujohorireki", new[] { "hojin_code", "tanmatsu_key", "shori_bi", "shori_jikoku" } },
            { "jomuin", new[] { "hojin_code", "jomuin_id" } },
            { "alcmenterireki", new[] { "hojin_code", "kishu_name", "device_id", "jisshi_bi" } },
            { "tenkokirokuwork", new[] { "tenko_seq", "hojin_code" } },
            { "yobidashiwork", new[] { "tenko_seq", "hojin_code", "kyoten_code", "shain_id" } },
            { "gyomurenrakusentakukekka", new[] { "tenko_seq", "hojin_code", "gyomu_renraku_seq" } },
            { "gyomurenrakusaki", new[] { "hojin_code", "jomuin_id", "gyomu_renraku_seq" } },
            { "gyomurenrakusakisharyo", new[] { "hojin_code", "sharyo_no", "gyomu_renraku_seq" } },
            { "tenkokiroku", new[] { "tenko_seq", "hojin_code" } },
            { "alcoholsokutei", new[] { "tenko_seq", "hojin_code", "sokutei_kaisu" } },
        };

        /// <summary>JSON text as written: Japanese left readable.</summary>
        private static readonly JsonSerializerOptions ReplyOptions = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        private readonly Dictionary<string, List<JsonObject>> tables = new Dictionary<string, List<JsonObject>>();

        /// <summary>
        /// Loads the seed, where a string value "{today}",
        /// "{today+N}" or "{today-N}" becomes that date as yyyyMMdd.
        /// </summary>
        public static TableStore Load(string seedFile)
        {
            var store = new TableStore();
            var text = File.ReadAllText(seedFile);
            var root = JsonNode.Parse(text, null, new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip }).AsObject();
            foreach (var table in root)
            {
                var rows = store.Rows(table.Key);
                foreach (var row in table.Value.AsArray())
                {
                    var copy = row.DeepClone().AsObject();
                    ResolveDates(copy);
                    copy["sakujo_flag"] ??= "0";
                    rows.Add(copy);
                }
            }
            return store;
        }

        /// <summary>The row list of a table; a table the server has never seen starts empty.</summary>
        public List<JsonObject> Rows(string table)
        {
            if (!tables.TryGetValue(table, out var rows))
            {
                rows = new List<JsonObject>();
                tables[table] = rows;
            }
            return rows;
        }

        /// <summary>Rows meeting every condition of the parameter (no condition: every row).</summary>
        public List<JsonObject> Select(string table, JsonObject parameter)
        {
            var conditions = Conditions(parameter);
            return Rows(table).Where(row => Matches(row, conditions)).ToList();
        }

        /// <summary>Adds a row; a row with the same primary key is refused.</summary>
        public JsonObject Insert(string table, JsonObject values, string user)
        {
            if (Keys.ContainsKey(table) && FindByKey(table, values) != null)
            {
                throw new ApiException(409, $"{table}: すでに登録されています。");
            }
            var row = values.DeepClone().AsObject();
            Stamp(row, user, true);
            Rows(table).Add(row);
            return row;
        }

        /// <summary>Updates the row with the primary key of the values, or adds one.</summary>
        public JsonObject StoreOrUpdate(string table, JsonObject values, string user)
        {
            var row = FindByKey(table, values);
            if (row == null)
            {
                return Insert(table, values, user);
            }
            Write(row, values, user);
            return row;
        }

        /// <summary>
        /// Writes the plain fields into the rows the conditions select; with no condition the primary key
        /// among the plain fields selects the row.
        /// </summary>
        public List<JsonObject> Update(string table, JsonObject parameter, string user)
        {
            var values = Values(parameter);
            var conditions = Conditions(parameter);
            if (conditions.Count == 0)
            {
                conditions = KeyColumns(table).Select(column => (column, "_match", Text(values[column]))).ToList();
            }
            var rows = Rows(table).Where(row => Matches(row, conditions)).ToList();
            foreach (var row in rows)
            {
                Write(row, values, user);
            }
            return rows;
        }

        /// <summary>Removes the rows selected by the conditions and the plain fields; nothing when there are none.</summary>
        public List<JsonObject> Delete(string table, JsonObject parameter)
        {
            var conditions = Conditions(parameter);
            conditions.AddRange(Values(parameter).Select(field => (field.Key, "_match", Text(field.Value))));
            if (conditions.Count == 0)
            {
                return new List<JsonObject>();
            }
            var rows = Rows(table).Where(row => Matches(row, conditions)).ToList();
            Rows(table).RemoveAll(rows.Contains);
            return rows;
        }

        /// <summary>The plain fields of a parameter that have a value: the values to write.</summary>
        public static JsonObject Values(JsonObject parameter)
        {
            var values = new JsonObject();
            foreach (var field in parameter.Where(f => f.Value != null && Suffix(f.Key) == null && !Ignored.Contains(f.Key)))
            {
                values[field.Key] = field.Value.DeepClone();
            }
            return values;
        }

        /// <summary>
        /// A field as text for comparing: missing or null is "", a JSON flag is "1"/"0" (the converters'
        /// form), a number is its JSON text.
        /// </summary>
        public static string Text(JsonNode node)
        {
            if (node is JsonValue value)
            {
                if (value.TryGetValue(out bool flag))
                {
                    return flag ? "1" : "0";
                }
                if (value.TryGetValue(out string text))
                {
                    return text;
                }
            }
            return node == null ? string.Empty : node.ToJsonString();
        }

        /// <summary>A number field (text or JSON number); missing or blank is 0.</summary>
        public static decimal Number(JsonNode node)
        {
            var text = Text(node);
            return text.Length == 0 ? 0 : decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>The JSON text of a reply.</summary>
        public static string Json(JsonNode node)
        {
            return node.ToJsonString(ReplyOptions);
        }

        private static string Suffix(string name)
        {
            return Suffixes.FirstOrDefault(name.EndsWith);
        }

        private static List<(string Column, string Suffix, string Value)> Conditions(JsonObject parameter)
        {
            return parameter
                .Where(field => field.Value != null && Suffix(field.Key) != null)
                .Select(field =>
                {
                    var suffix = Suffix(field.Key);
                    return (field.Key.Substring(0, field.Key.Length - suffix.Length), suffix, Text(field.Value));
                })
                .ToList();
        }

        private static bool Matches(JsonObject row, List<(string Column, string Suffix, string Value)> conditions)
        {
            return conditions.All(condition => Holds(Text(row[condition.Column]), condition.Suffix, condition.Value));
        }

        private static bool Holds(string actual, string suffix, string expected)
        {
            switch (suffix)
            {
                case "_match":
                    return actual == expected;
                case "_unmatch":
                    return actual != expected;
                case "_from":
                    return Compare(actual, expected) >= 0;
                case "_to":
                    return Compare(actual, expected) <= 0;
                case "_list":
                    return expected.Split(',').Select(item => item.Trim()).Contains(actual);
                case "_include":
                    return actual.Contains(expected, StringComparison.Ordinal);
                default:
                    return actual.StartsWith(expected, StringComparison.Ordinal);
            }
        }

        /// <summary>Numbers compare as numbers; other text (dates yyyyMMdd, codes) in ordinal order.</summary>
        private static int Compare(string actual, string expected)
        {
            var style = NumberStyles.Float;
            var culture = CultureInfo.InvariantCulture;
            if (decimal.TryParse(actual, style, culture, out var a) && decimal.TryParse(expected, style, culture, out var b))
            {
                return a.CompareTo(b);
            }
            return string.CompareOrdinal(actual, expected);
        }

        private static string[] KeyColumns(string table)
        {
            if (!Keys.TryGetValue(table, out var columns))
            {
                throw new ApiException(400, $"{table}: 主キーが定められていない表は条件なしで更新できません。");
            }
            return columns;
        }

        private JsonObject FindByKey(string table, JsonObject values)
        {
            var columns = KeyColumns(table);
            if (columns.Any(column => Text(values[column]).Length == 0))
            {
                throw new ApiException(400, $"{table}: 主キー {string.Join(", ", columns)} を指定してください。");
            }
            return Rows(table).FirstOrDefault(row => columns.All(column => Text(row[column]) == Text(values[column])));
        }

        private void Write(JsonObject row, JsonObject values, string user)
        {
            foreach (var field in values)
            {
                row[field.Key] = field.Value?.DeepClone();
            }
            Stamp(row, user, false);
        }

        /// <summary>Fills the audit columns: who (from the request headers) and when.</summary>
        private void Stamp(JsonObject row, string user, bool added)
        {
            var now = DateTime.Now;
            if (added)
            {
                row["toroku_user_id"] = user;
                row["toroku_bi"] = now.ToString("yyyyMMdd");
                row["toroku_jikoku"] = now.ToString("HHmmss");
            }
            row["koshin_user_id"] = user;
            row["koshin_bi"] = now.ToString("yyyyMMdd");
            row["koshin_jikoku"] = now.ToString("HHmmss");
            row["koshin_counter"] = added ? 0 : (long)Number(row["koshin_counter"]) + 1;
            if (Text(row["sakujo_flag"]).Length == 0)
            {
                row["sakujo_flag"] = "0";
            }
        }

        private static void ResolveDates(JsonObject row)
        {
            foreach (var field in row.ToList())
            {
                var match = Regex.Match(Text(field.Value), @"^\{today([+-]\d+)?\}$");
                if (field.Value is JsonValue && match.Success)
                {
                    var days = match.Groups[1].Success ? int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture) : 0;
                    row[field.Key] = DateTime.Today.AddDays(days).ToString("yyyyMMdd");
                }
            }
        }
    }

    /// <summary>An error reply: the status and the message the app shows (body {"message": ...}).</summary>
    public sealed class ApiException : Exception
    {
        public ApiException(int status, string message)
            : base(message)
        {
            Status = status;
        }

        public int Status { get; }
    }
}
