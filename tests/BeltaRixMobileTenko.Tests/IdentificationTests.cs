using System;
using System.IO;
using System.Linq;
using Xunit;
using static BeltaRixMobileTenko.Tests.CorpAuthTests;

namespace BeltaRixMobileTenko.Tests
{
    /// <summary>
    /// Identifying the driver at the start of a roll call (face, then password or licence card) and logging in,
    /// on a phone registered to the seed corporation, with a server stand-in of each test's own.
    /// </summary>
    public class IdentificationTests
    {
        /// <summary>Driver 1001's enrolled photo in the seed.</summary>
        internal static readonly string EnrolledFace = Path.Combine(AppContext.BaseDirectory, "seed-files", "faces", "0001-1001.png");

        /// <summary>An image that is no driver's enrolled photo.</summary>
        internal static readonly string UnknownFace = Path.Combine(AppContext.BaseDirectory, "seed-files", "work-contact", "notice.png");

        [Fact]
        public void AnEnrolledFaceLogsTheDriverInAndOpensTheFirstStep()
        {
            using var server = new TenkoServerTests.Server();

            var (exitCode, screen) = Phone.Run(string.Format(Login, "pass9001") + Start("乗務前", EnrolledFace)
                + "wait よろしいですか\ntap はい\nwait アルコールチェック\nquit\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 運転 一郎 さんでよろしいですか？", screen);
            Assert.Contains("tool: 運転 一郎", screen);
            Assert.Contains("\"tenko_seq\":1", server.Post("tenkoseq/find/", "{}"));
        }

        [Fact]
        public void AfterTheRetriesOfC0101ADriversPasswordLogsInAndAManagersIsRefused()
        {
            using var server = new TenkoServerTests.Server();
            RetryCount(server, 1);

            // One retry: the first failure offers 再認証, the second the driver ID and the licence.
            var (exitCode, screen) = Phone.Run(string.Format(Login, "pass9001") + Start("乗務後", UnknownFace)
                + $"wait 再認証\ntap 再認証\nwait 画面に顔を映してください\ncamera {UnknownFace}\nwait 乗務員ID認証\ntap 乗務員ID認証\nwait 認証情報\n"
                + "type 4 9001\ntype 6 pass9001\ntap 確定\nwait 現在乗務員以外利用できません。\nanswer OK\n"
                + "type 4 1002\ntype 6 pass1002\ntap 確定\nwait アルコールチェック\nquit\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Contains("button: 免許証認証", screen);
            Assert.Contains("tool: 運転 次郎", screen);
            // The refused manager took no roll-call number.
            Assert.Contains("\"tenko_seq\":1", server.Post("tenkoseq/find/", "{}"));
        }

        [Fact]
        public void ALicenceCardFindsTheDriversWithItsIssueAndExpiryDates()
        {
            using var server = new TenkoServerTests.Server();
            RetryCount(server, 0);
            var data = Phone.DataFolder(server.Url);
            // Driver 1001's dates in the seed.
            var (issued, expiry) = ("20210315", DateTime.Today.AddDays(30).ToString("yyyyMMdd"));
            var byLicence = Start("乗務前", UnknownFace) + "wait 免許証認証\ntap 免許証認証\nwait 免許証をかざして\ncard ";

            var (exitCode, screen) = Phone.Run(string.Format(Login, "pass9001")
                + byLicence + Card(data, "20200101", expiry) + "\nwait 存在しません\ntap 中止\nwait 点呼を中止しますか\nanswer はい\n"
                + byLicence + Card(data, issued, expiry) + "\nwait よろしいですか\nquit\n", data);

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 免許証情報がマスタ上に存在しません。 免許証情報を登録してください。", screen);
            Assert.Contains("label: 運転 一郎 さんでよろしいですか？", screen);

            server.Post("jomuin/update/", $"{{\"hojin_code_match\":\"0001\",\"jomuin_id_match\":\"1002\",\"kofu_nengappi\":\"{issued}\",\"yuko_kigen\":\"{expiry}\"}}");
            (exitCode, screen) = Phone.Run(byLicence + Card(data, issued, expiry)
                + "\nwait 乗務員を選択\ntap 運転 次郎\nwait よろしいですか\ntap はい\nwait アルコールチェック\nquit\n", data);

            Assert.Equal(0, exitCode);
            Assert.Contains("button: 運転 一郎", screen);
            Assert.Contains("tool: 運転 次郎", screen);
        }

        /// <summary>From the menu, starts a roll call of the type and shows the camera the photo.</summary>
        internal static string Start(string callType, string photo)
        {
            return $"wait 乗務前\ntap {callType}\nwait 画面に顔を映してください\ncamera {photo}\n";
        }

        internal static void RetryCount(TenkoServerTests.Server server, int count)
        {
            server.Post("tenkoseigyo/update/", $"{{\"hojin_code_match\":\"0001\",\"seigyo_code_match\":\"C0101\",\"suchi\":{count}}}");
        }

        /// <summary>A licence card file: its issuer data record (tag 45) holds the issue and expiry dates.</summary>
        internal static string Card(string data, string issued, string expiry)
        {
            string Hex(string date) => string.Join(" ", Enumerable.Range(0, 4).Select(i => date.Substring(i * 2, 2)));
            var path = Path.Combine(data, $"card-{issued}.txt");
            File.WriteAllText(path, "00 A4 00 00 : 90 00\n00 A4 02 0C 02 2F 01 : 90 00\n"
                + $"00 B0 00 00 11 : 45 0B 00 00 00 {Hex(issued)} {Hex(expiry)} 90 00\n");
            return path;
        }
    }
}
