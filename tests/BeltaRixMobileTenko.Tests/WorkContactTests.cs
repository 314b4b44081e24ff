/*
 * Drives the work-contact step of a pre-duty roll call through the phone script runner, against a
 * fresh server whose step order keeps only that step, then reads the server's tables to check what
 * was stored. Rows is also used by other test classes through using static. The first test walks
 * the five seeded contacts, including wrong answers that interrupt the step and return to it, and
 * checks the stored answers, delivery counts and the roll call's instruction text. The second test
 * clears the deliveries and adds eleven contacts through a local helper; only four of them match
 * today, the call type, the driver and the vehicle, and the last one is answered wrongly to abort
 * the roll call.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Xunit;
using static BeltaRixMobileTenko.Tests.CorpAuthTests;
using static BeltaRixMobileTenko.Tests.FormStepsTests;
using static BeltaRixMobileTenko.Tests.IdentificationTests;

namespace BeltaRixMobileTenko.Tests
{
    /// <summary>
    /// The work contact step (0060) of a roll call before duty, after driver 1001's face login on a phone registered
    /// to the seed corporation, with a server stand-in of each test's own whose order keeps only this step.
    /// </summary>
    public class WorkContactTests
    {
        /// <summary>
        /// Confirms the start prompt with はい and waits for the first work contact page; both tests
        /// use it right after the face start.
        /// </summary>
        private const string Contacts = "wait よろしいですか\ntap はい\nwait 業務連絡\n";

        /// <summary>
        /// Removes every other step code from the order, so the roll call goes straight from the
        /// prompt to the work contacts and then back to the menu.
        /// </summary>
        private static TenkoServerTests.Server OnlyTheWorkContacts()
            => new TenkoServerTests.Server().Without("1", "0020", "0030", "0040", "0050", "0140", "0190", "0070", "0080");

        /// <summary>The rows of a table of the seed corporation.</summary>
        internal static JsonArray Rows(TenkoServerTests.Server server, string table)
            => JsonNode.Parse(server.Post(table + "/find/", "{\"hojin_code_match\":\"0001\"}")).AsArray();

        [Fact]
        public void TheDriverReadsAndAnswersTheContactsOfTheDayAndTheAnswersAndDeliveriesAreStored()
        {
            using var server = OnlyTheWorkContacts();

            // After each wrong answer a 不正解 page appears, and 戻る returns to the same contact, so
            // only the corrected answer is stored.
            var (exitCode, screen) = Phone.Run(string.Format(Login, "pass9001") + Start("乗務前", EnrolledFace) + Contacts
                + "wait (1 / 5)\ntap 確認\nwait (2 / 5)\ntap 確認\nwait (3 / 5)\ntap いいえ\nwait 不正解\ntap 戻る\nwait (3 / 5)\ntap はい\n"
                + "wait (4 / 5)\ntap 6\ntap 10\ntap 確認\ntap 12\ntap 確認\nwait 不正解\ntap 戻る\nwait (4 / 5)\ntap 9\ntap 確認\n"
                + "wait (5 / 5)\ntap 確認\nwait 点呼方法を選択\ntap 終了\nwait 点呼が完了しました\nquit\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            // Each wrong answer adds a 業務連絡中断 page and repeats its contact's count, and the walk
            // ends with the roll call menu and the closing page.
            Assert.Equal(new[] { "業務連絡 (1 / 5)", "業務連絡 (2 / 5)", "業務連絡 (3 / 5)", "業務連絡中断", "業務連絡 (3 / 5)", "業務連絡 (4 / 5)",
                "業務連絡中断", "業務連絡 (4 / 5)", "業務連絡 (5 / 5)", "乗務前点呼", "点呼終了" }, Pages(screen).SkipWhile(title => !title.StartsWith("業務連絡")));
            Assert.Contains($"image: {server.Url}files/work-contact/notice.png", screen);
            Assert.Contains($"image: {server.Url}files/work-contact/tire-check.png", screen);
            // Every choice of the selection needs an answer.
            Assert.Contains("'確認' is disabled", screen);
            // The roll call summary marks the step as confirmed once all five contacts are
            // answered.
            Assert.Contains("label: 業務連絡：\n  6. label: 確認済み", screen);

            // The answers as corrected, the question's and each choice's.
            Assert.Equal(new[] { "3:はい", "4:良", "5:良", "6:良" }, Rows(server, "gyomurenrakusentakukekka")
                .Select(row => $"{row["gyomu_renraku_seq"]}:{row["sentaku_kekka"]}").OrderBy(answer => answer));
            // One more delivery of each contact shown, to the driver or to the vehicle.
            Assert.Equal(new[] { "1", "2", "3", "4", "5", "6" }, Rows(server, "gyomurenrakusaki")
                .Where(row => (string)row["jomuin_id"] == "1001" && (int)row["cur_renraku_count"] == 1).Select(row => row["gyomu_renraku_seq"].ToString()));
            // The seeded vehicle delivery is counted once, just like the driver deliveries.
            Assert.Equal(1, (int)Rows(server, "gyomurenrakusakisharyo").Single()["cur_renraku_count"]);
            // The roll call's instruction text is the three titles joined by commas, in the order
            // they are shown.
            Assert.Equal("構内の速度制限,タイヤ点検の手順,1234号車の車検", (string)Rows(server, "tenkokiroku").Single()["shiji_jiko"]);
        }

        [Fact]
        public void OnlyTheContactsForTodayTheCallTypeTheDriverAndTheVehicleAreShownAndAWrongAnswerCanAbortTheRollCall()
        {
            using var server = OnlyTheWorkContacts();
            // Removing every seeded delivery means only the contacts added below have a recipient,
            // so no seeded contact is shown.
            server.Post("gyomurenrakusaki/delete/", "{\"hojin_code_match\":\"0001\"}");
            server.Post("gyomurenrakusakisharyo/delete/", "{\"hojin_code_match\":\"0001\"}");
            var today = DateTime.Today;
            var days = new[] { "sun", "mon", "tue", "wed", "thu", "fri", "sat" };
            // Incremented before use, so the first contact is 101; it also sets hyoji_jun, which
            // makes the display order follow the order of the calls.
            var seq = 100;
            // The defaults describe a contact for today's pre-duty call to driver 1001, with a
            // date range spanning today and every weekday flagged, so each argument changes
            // exactly one filter.
            void Contact(string title, string pattern = "1", string from = "20240101", string to = "20991231", string weekday = null, string day = "",
                string callType = "1", string driver = "1001", string vehicle = null)
            {
                seq++;
                var contact = new JsonObject
                {
                    ["hojin_code"] = "0001", ["gyomu_renraku_seq"] = seq, ["tenko_shubetsu_kubun"] = callType, ["gazo_hyoji_keishiki_kubun"] = pattern,
                    ["tsuchisaki_kubun"] = vehicle == null ? "1" : "2", ["gyomu_renraku_title"] = title, ["gamen_hyoji_naiyo"] = "はい;いいえ",
                    ["seikaichi"] = "はい", ["hyoji_jun"] = seq, ["hyoji_jun_edaban"] = 1, ["kaishi_bi"] = from, ["shuryo_bi"] = to, ["shitei_bi"] = day,
                };
                foreach (var name in days)
                {
                    // With weekday null all seven flags are "1", and with one day's name only that
                    // flag is. "none" matches no name, so all flags are "0" and shitei_bi alone
                    // picks the day, as for 今日の日付.
                    contact[name + "_tsuchi_flag"] = weekday == null || weekday == name ? "1" : "0";
                }
                server.Post("gyomurenrakukakucho/store/", contact.ToJsonString());
                // The delivery row goes to the driver table or the vehicle table depending on
                // whether vehicle is given, with cur_renraku_count starting at 0.
                server.Post(vehicle == null ? "gyomurenrakusaki/store/" : "gyomurenrakusakisharyo/store/",
                    $"{{\"hojin_code\":\"0001\",{(vehicle == null ? $"\"jomuin_id\":\"{driver}\"" : $"\"sharyo_no\":\"{vehicle}\"")},\"gyomu_renraku_seq\":{seq},\"renraku_count\":1,\"cur_renraku_count\":0}}");
            }
            Contact("今日の曜日", weekday: days[(int)today.DayOfWeek]);
            Contact("今日の日付", weekday: "none", day: today.ToString("dd"));
            // The roll call's vehicle is 1234, so this contact is shown while the one for 5678 is
            // not.
            Contact("この車輌", vehicle: "1234");
            // Pattern "3" with a range that starts and ends today.
            Contact("今日から今日まで", "3", today.ToString("yyyyMMdd"), today.ToString("yyyyMMdd"));
            Contact("昨日まで", to: today.AddDays(-1).ToString("yyyyMMdd"));
            Contact("明日から", from: today.AddDays(1).ToString("yyyyMMdd"));
            Contact("明日の曜日", weekday: days[(int)today.AddDays(1).DayOfWeek]);
            Contact("明日の日付", weekday: "none", day: today.AddDays(1).ToString("dd"));
            // Call type "2" does not match the 乗務前 roll call this script starts.
            Contact("乗務後", callType: "2");
            Contact("他の運転者", driver: "1002");
            Contact("他の車輌", vehicle: "5678");

            // The fourth contact is answered いいえ, and the script then waits for the call selection
            // screen that follows the abort.
            var (exitCode, screen) = Phone.Run(string.Format(Login, "pass9001") + Start("乗務前", EnrolledFace) + Contacts
                + "wait (1 / 4)\ntap 確認\nwait (2 / 4)\ntap 確認\nwait (3 / 4)\ntap 確認\nwait (4 / 4)\ntap いいえ\nwait 不正解\ntap 6\n"
                + "wait 点呼を選択してください\nquit\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            // Takes the titles in element 5 from the first contact up to the 不正解 page; Distinct
            // drops a title that is drawn more than once on the same page.
            var titles = Regex.Matches(screen, @"^  5\. label: (.+)$", RegexOptions.Multiline).Select(m => m.Groups[1].Value)
                .SkipWhile(title => title != "今日の曜日").TakeWhile(title => !title.StartsWith("不正解")).Distinct();
            // Contacts 101 to 104 appear in order. The other seven are left out, one by each
            // filter: an end date of yesterday, a start date of tomorrow, tomorrow's weekday,
            // tomorrow's day, the after-duty call type, another driver and another vehicle.
            Assert.Equal(new[] { "今日の曜日", "今日の日付", "この車輌", "今日から今日まで" }, titles);
            // The page's 中止 stores the roll call as abnormal.
            Assert.Equal("2", (string)Rows(server, "tenkokiroku").Single()["tenko_kekka_kubun"]);
        }
    }
}
