// Stand-in for the back-end's special actions (the app's SpecialAction list) that take a JSON body: user
// lookup and password check, numbering, terminal keys, base details, the vehicle of the day, work contacts,
// safety instructions, call destinations and requests, notifications, the breath result and the roll-call
// record, each computed from the stored rows.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using static TenkoServer.TableStore;

namespace TenkoServer
{
    public sealed partial class Actions
    {
        /// <summary>The lists inside a roll-call record and the tables their rows go to.</summary>
        private static readonly (string Field, string Table)[] RecordChildren =
        {
            ("tenkokirokuanzenunkoshiji", "tenkokirokuanzenunkoshiji"),
            ("tenkokirokuunkoshiji", "tenkokirokuunkoshiji"),
            ("transmission_message", "tenkodentatsujiko"),
        };

        private readonly TableStore store;

        /// <summary>The folder of the stored files (photos, recordings, work-contact images).</summary>
        private readonly string files;

        public Actions(TableStore store, string files)
        {
            this.store = store;
            this.files = files;
        }

        /// <summary>The special actions the app calls, by URL ("{Service}/{action}").</summary>
        public Dictionary<string, Func<Call, JsonNode>> All()
        {
            return new Dictionary<string, Func<Call, JsonNode>>
            {
                { "ClientLogin/findUserList", FindUserList },
                { "ClientLogin/authUserPassword", AuthUserPassword },
                { "ClientLogin/getNextTenkoSeq", GetNextTenkoSeq },
                { "Tanmatsu/getNewTanmatsuKey", GetNewTanmatsuKey },
                { "TenkoKyoten/findKyotenShosai", call => Program.Reply(store.Select("kyotenshosai", call.Object)) },
                { "ClientTenko/getTenkoSyaban", call => Program.Reply(store.Select("tenkosyaban", call.Object)) },
                { "ClientTenko/getAnzenUnkoShijiData", GetAnzenUnkoShijiData },
                { "GyomuRenraku/findGyomuRenrakuSeq", FindGyomuRenrakuSeq },
                { "GyomuRenraku/findGyomuRenraku", FindGyomuRenraku },
                { "ClientTenko/findClientYobidashiUketsuke", FindClientYobidashiUketsuke },
                { "ClientTenko/storeTenkoYobidashiSakiSentaku", StoreTenkoYobidashiSakiSentaku },
                { "ClientTenko/getTenkoYobidashiJotai", GetTenkoYobidashiJotai },
                { "Notification/pushNotification", PushNotification },
                { "ClientSokutei/storeAlcoholCheckKekka", StoreAlcoholCheckKekka },
                { "ClientTenko/storeTenkoData", StoreTenkoData },
                { "ClientTenko/uploadVoiceRecordFile", UploadVoiceRecordFile },
                { "FaceDetect/updateCheck", UpdateCheck },
                { "FaceDetect/update", UpdateFace },
                { "FaceDetect/faceDetect", FaceDetect },
                { "AlcoholCheck/faceDetect", AlcoholFaceDetect },
            };
        }

        /// <summary>Users ("tenkouser": user_id = corporation code + employee id) without their passwords.</summary>
        private JsonNode FindUserList(Call call)
        {
            var users = Program.Reply(store.Select("tenkouser", call.Object));
            foreach (var user in users)
            {
                user.AsObject().Remove("password");
            }
            return users;
        }

        /// <summary>One row when the password is the user's; otherwise an error the app shows.</summary>
        private JsonNode AuthUserPassword(Call call)
        {
            var p = call.Object;
            var corporation = Text(p["hojin_code_match"]);
            var employee = Text(p["jomuin_id_match"]);
            var user = store.Select("tenkouser", new JsonObject
            {
                ["hojin_code_match"] = corporation,
                ["user_id_match"] = corporation + employee,
                ["sakujo_flag_match"] = "0",
            }).SingleOrDefault();
            if (user == null || Text(user["password"]) != Text(p["password_match"]))
            {
                throw new ApiException(401, "法人コード、社員IDまたはパスワードが違います。");
            }
            return new JsonArray(new JsonObject { ["hojin_code"] = corporation, ["jomuin_id"] = employee, ["password"] = "", ["message"] = "" });
        }

        /// <summary>The corporation's next roll-call number (counter "tenkoseq").</summary>
        private JsonNode GetNextTenkoSeq(Call call)
        {
            var corporation = Corporation(call.Object["hojin_code_match"]);
            var counter = store.Select("tenkoseq", new JsonObject { ["hojin_code_match"] = corporation }).FirstOrDefault()
                ?? store.Insert("tenkoseq", new JsonObject { ["hojin_code"] = corporation, ["tenko_seq"] = 0 }, call.User);
            counter["tenko_seq"] = (long)Number(counter["tenko_seq"]) + 1;
            return new JsonArray(Pick(counter, "hojin_code", "tenko_seq"));
        }

        /// <summary>A terminal key no terminal has had: corporation code + number, recorded in "tanmatsukeykanri".</summary>
        private JsonNode GetNewTanmatsuKey(Call call)
        {
            var corporation = Corporation(call.Object["hojin_code"]);
            var issued = store.Rows("tanmatsukeykanri");
            var used = issued.Concat(store.Rows("tanmatsu")).Select(row => Text(row["tanmatsu_key"])).ToHashSet();
            var number = issued.Count + 1;
            while (used.Contains($"{corporation}{number:D6}"))
            {
                number++;
            }
            var key = store.Insert("tanmatsukeykanri", new JsonObject
            {
                ["hojin_code"] = corporation,
                ["tanmatsu_key"] = $"{corporation}{number:D6}",
                ["unyo_mode_kubun"] = Text(call.Object["unyo_mode_kubun"]),
            }, call.User);
            return new JsonArray(Pick(key, "tanmatsu_key"));
        }

        /// <summary>The safety instructions in force: those of the latest operation day up to the one asked.</summary>
        private JsonNode GetAnzenUnkoShijiData(Call call)
        {
            var rows = store.Select("anzenunkoshijiex", call.Object);
            var latest = rows.Select(row => Text(row["unko_bi"])).DefaultIfEmpty(string.Empty).Max(StringComparer.Ordinal);
            return Program.Reply(rows.Where(row => Text(row["unko_bi"]) == latest).OrderBy(row => Number(row["anzen_unko_shiji_kubun"])));
        }

        /// <summary>Today's work contacts in groups of equal display order (hyoji_jun), each ordered by its branch number.</summary>
        private JsonNode FindGyomuRenrakuSeq(Call call)
        {
            var groups = TodaysContacts(call.Object)
                .Select(applied => applied.Contact)
                .GroupBy(contact => Number(contact["hyoji_jun"]))
                .OrderBy(group => group.Key)
                .Select(group => (JsonNode)new JsonArray(group
                    .OrderBy(contact => Number(contact["hyoji_jun_edaban"]))
                    .Select(contact => (JsonNode)Pick(contact, "gyomu_renraku_seq"))
                    .ToArray()));
            return new JsonArray(groups.ToArray());
        }

        /// <summary>
        /// The listed work contacts among today's, with how often each has been delivered to the driver or
        /// vehicle, and image paths as URLs.
        /// </summary>
        private JsonNode FindGyomuRenraku(Call call)
        {
            var listed = Text(call.Object["gyomu_renraku_seq_list"]).Split(',').Select(seq => seq.Trim()).ToList();
            var reply = new JsonArray();
            foreach (var (contact, delivery) in TodaysContacts(call.Object).Where(applied => listed.Contains(Text(applied.Contact["gyomu_renraku_seq"]))))
            {
                var row = contact.DeepClone().AsObject();
                var prefix = Text(contact["tsuchisaki_kubun"]) == "2" ? "sharyo_" : string.Empty;
                row[prefix + "renraku_count"] = delivery["renraku_count"]?.DeepClone();
                row[prefix + "cur_renraku_count"] = delivery["cur_renraku_count"]?.DeepClone();
                var image = Text(row["hyoji_gazou_path"]);
                if (image.Length > 0 && !Uri.IsWellFormedUriString(image, UriKind.Absolute))
                {
                    row["hyoji_gazou_path"] = FileUrl(call, image);
                }
                reply.Add(row);
            }
            return reply;
        }

        /// <summary>
        /// The work contacts ("gyomurenrakukakucho") of the corporation and call type in their period today, on
        /// today's weekday or day of the month, with the delivery row of their audience ("gyomurenrakusaki" for
        /// the driver, "gyomurenrakusakisharyo" for the vehicle) while it has deliveries left.
        /// </summary>
        private List<(JsonObject Contact, JsonObject Delivery)> TodaysContacts(JsonObject p)
        {
            var period = new JsonObject { ["sakujo_flag_match"] = "0" };
            foreach (var name in new[] { "hojin_code_match", "tenko_shubetsu_kubun_list", "kaishi_bi_to", "shuryo_bi_from" })
            {
                period[name] = p[name]?.DeepClone();
            }
            var weekday = p.Where(field => field.Key.EndsWith("_tsuchi_flag_match") && Text(field.Value) == "1")
                .Select(field => field.Key.Substring(0, field.Key.Length - "_match".Length))
                .FirstOrDefault();
            var day = Text(p["shitei_bi_match"]);
            return store.Select("gyomurenrakukakucho", period)
                .Where(contact => (weekday != null && Text(contact[weekday]) == "1") || (day.Length > 0 && Text(contact["shitei_bi"]) == day))
                .Select(contact => (Contact: contact, Delivery: Delivery(contact, p)))
                .Where(applied => applied.Delivery != null && Number(applied.Delivery["cur_renraku_count"]) < Number(applied.Delivery["renraku_count"]))
                .ToList();
        }

        private JsonObject Delivery(JsonObject contact, JsonObject p)
        {
            var byVehicle = Text(contact["tsuchisaki_kubun"]) == "2";
            var audience = Text(p[byVehicle ? "sharyo_no_match" : "jomuin_id_match"]);
            if (audience.Length == 0)
            {
                return null;
            }
            return store.Select(byVehicle ? "gyomurenrakusakisharyo" : "gyomurenrakusaki", new JsonObject
            {
                ["hojin_code_match"] = Text(contact["hojin_code"]),
                [byVehicle ? "sharyo_no_match" : "jomuin_id_match"] = audience,
                ["gyomu_renraku_seq_match"] = Text(contact["gyomu_renraku_seq"]),
                ["sakujo_flag_match"] = "0",
            }).FirstOrDefault();
        }

        /// <summary>The (corporation, base) pairs that take calls from the calling base for the call type.</summary>
        private JsonNode FindClientYobidashiUketsuke(Call call)
        {
            var pairs = store.Select("yobidashiuketsukeshosai", call.Object)
                .GroupBy(row => (Text(row["uketsuke_hojin_code"]), Text(row["uketsuke_kyoten_code"])))
                .Select(group => (JsonNode)Pick(group.First(), "yobidashi_hojin_code", "yobidashi_kyoten_code", "uketsuke_hojin_code", "uketsuke_kyoten_code"));
            return new JsonArray(pairs.ToArray());
        }

        /// <summary>Queues a call request ("yobidashiwork") with its waiting start and a room for the video call.</summary>
        private JsonNode StoreTenkoYobidashiSakiSentaku(Call call)
        {
            var values = Values(call.Object);
            var now = DateTime.Now;
            values["yobidashi_taiki_kaishi_bi"] = now.ToString("yyyyMMdd");
            values["yobidashi_taiki_kaishi_jikoku"] = now.ToString("HHmmss");
            if (Text(values["room_id"]).Length == 0)
            {
                values["room_id"] = $"{Text(values["hojin_code"])}-{Text(values["tenko_seq"])}";
            }
            if (Text(values["yobidashi_jotai_kubun"]).Length == 0)
            {
                values["yobidashi_jotai_kubun"] = "1";
            }
            return Program.Reply(new[] { store.StoreOrUpdate("yobidashiwork", values, call.User) });
        }

        /// <summary>The state of a queued call and its place among the calls waiting ("1") for the same base.</summary>
        private JsonNode GetTenkoYobidashiJotai(Call call)
        {
            var work = store.Select("yobidashiwork", call.Object).FirstOrDefault();
            if (work == null)
            {
                return new JsonArray();
            }
            var queue = store.Rows("yobidashiwork")
                .Where(row => Text(row["yobidashi_jotai_kubun"]) == "1"
                    && Text(row["uketsuke_hojin_code"]) == Text(work["uketsuke_hojin_code"])
                    && Text(row["uketsuke_kyoten_code"]) == Text(work["uketsuke_kyoten_code"]))
                .ToList();
            var state = Pick(work, "tenko_seq", "hojin_code", "room_id", "yobidashi_shudan_kubun", "yobidashi_jotai_kubun");
            state["junban"] = queue.IndexOf(work) + 1;
            return new JsonArray(state);
        }

        /// <summary>Records the notification (table "notification") in place of the push to the managers' terminals.</summary>
        private JsonNode PushNotification(Call call)
        {
            var notification = Pick(call.Object, "hojin_code", "tenko_seq", "notification_mode");
            store.Insert("notification", notification, call.User);
            Console.WriteLine($"push notification: {Json(notification)}");
            return new JsonArray();
        }

        /// <summary>
        /// Stores breath results ("alcoholsokutei"): the photo as a file (its URL in imgPath), and the verdict
        /// against the corporation's threshold ("hojinalcoholsettei"): result "NG" and sokutei_kekka_kubun "2"
        /// when the value is over it, else "OK" and "1"; a device error ("3") is stored without a verdict.
        /// </summary>
        private JsonNode StoreAlcoholCheckKekka(Call call)
        {
            var reply = new JsonArray();
            foreach (var p in call.Objects)
            {
                var values = Values(p);
                var corporation = Text(values["hojin_code"]);
                var photo = Text(values["jomuin_alcohol_check_ji_gazo"]);
                values.Remove("jomuin_alcohol_check_ji_gazo");
                if (photo.Length > 0)
                {
                    var bytes = Convert.FromBase64String(photo);
                    var name = $"{corporation}-{Text(values["tenko_seq"])}-{Text(values["sokutei_kaisu"])}{ImageExtension(bytes) ?? ".bin"}";
                    values["imgPath"] = SaveFile(call, "alcohol", name, bytes);
                }
                if (Text(values["sokutei_kekka_kubun"]) != "3")
                {
                    var over = Number(values["sokutei_chi"]) > Threshold(corporation);
                    values["result"] = over ? "NG" : "OK";
                    values["sokutei_kekka_kubun"] = over ? "2" : "1";
                }
                reply.Add(store.StoreOrUpdate("alcoholsokutei", values, call.User).DeepClone());
            }
            return reply;
        }

        private decimal Threshold(string corporation)
        {
            var setting = store.Select("hojinalcoholsettei", new JsonObject { ["hojin_code_match"] = corporation }).FirstOrDefault()
                ?? throw new ApiException(404, $"法人 {corporation} のアルコール基準値がありません。");
            return Number(setting["alcohol_nodo_kijun_sokutei_chi"]);
        }

        /// <summary>
        /// Stores roll-call records ("tenkokiroku"); their lists replace the record's rows in
        /// "tenkokirokuanzenunkoshiji", "tenkokirokuunkoshiji" and "tenkodentatsujiko" (transmission messages).
        /// </summary>
        private JsonNode StoreTenkoData(Call call)
        {
            var reply = new JsonArray();
            foreach (var p in call.Objects)
            {
                var values = Values(p);
                var lists = RecordChildren.Select(child => values[child.Field] as JsonArray ?? new JsonArray()).ToList();
                foreach (var child in RecordChildren)
                {
                    values.Remove(child.Field);
                }
                var record = store.StoreOrUpdate("tenkokiroku", values, call.User);
                var key = new JsonObject { ["tenko_seq_match"] = Text(record["tenko_seq"]), ["hojin_code_match"] = Text(record["hojin_code"]) };
                for (var i = 0; i < RecordChildren.Length; i++)
                {
                    store.Delete(RecordChildren[i].Table, key);
                    foreach (var item in lists[i].OfType<JsonObject>())
                    {
                        var row = Values(item);
                        row["tenko_seq"] = record["tenko_seq"].DeepClone();
                        row["hojin_code"] = record["hojin_code"].DeepClone();
                        store.Insert(RecordChildren[i].Table, row, call.User);
                    }
                }
                reply.Add(record.DeepClone());
            }
            return reply;
        }

        /// <summary>The corporation code of a request, which must be a corporation the server has.</summary>
        private string Corporation(JsonNode code)
        {
            var corporation = Text(code);
            if (store.Select("hojin", new JsonObject { ["hojin_code_match"] = corporation, ["sakujo_flag_match"] = "0" }).Count == 0)
            {
                throw new ApiException(404, $"法人コード {corporation} は登録されていません。");
            }
            return corporation;
        }

        /// <summary>A new object with copies of the named fields of a row.</summary>
        private static JsonObject Pick(JsonObject row, params string[] names)
        {
            var picked = new JsonObject();
            foreach (var name in names)
            {
                picked[name] = row[name]?.DeepClone();
            }
            return picked;
        }
    }
}
