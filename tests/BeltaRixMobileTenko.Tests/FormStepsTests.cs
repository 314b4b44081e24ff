using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static BeltaRixMobileTenko.Tests.CorpAuthTests;
using static BeltaRixMobileTenko.Tests.IdentificationTests;

namespace BeltaRixMobileTenko.Tests
{
    /// <summary>
    /// The form steps of a roll call: vehicle code (0040), health self-report (0050), vehicle inspection (0140) and
    /// safety instructions (0190), after driver 1001's face login on a phone registered to the seed corporation,
    /// with a server stand-in of each test's own whose order for the call type keeps only these steps.
    /// </summary>
    public class FormStepsTests
    {
        internal static TenkoServerTests.Server OnlyTheFormSteps(string callType)
            => new TenkoServerTests.Server().Without(callType, "0020", "0030", "0060", "0070", "0080");

        /// <summary>The titles of the pages in the order they were shown, each once in a row.</summary>
        internal static string[] Pages(string screen)
        {
            var titles = Regex.Matches(screen, "^==== (.+) ====$", RegexOptions.Multiline).Select(m => m.Groups[1].Value).ToList();
            return titles.Where((title, i) => i == 0 || titles[i - 1] != title).ToArray();
        }

        [Fact]
        public void TheDriverFillsInTheStepsInTheServersOrderAndTheSummaryShowsTheAnswers()
        {
            using var server = OnlyTheFormSteps("1");
            // The corporation pads codes with zeros.
            server.Post("hojinshosai/update/", "{\"hojin_code_match\":\"0001\",\"hojin_shosai_kubun_match\":\"0210\",\"suchi_1\":1}");

            var (exitCode, screen) = Phone.Run(string.Format(Login, "pass9001") + Start("乗務前", EnrolledFace)
                + "wait よろしいですか\ntap はい\nwait 車輌コードを入力\ntype 6\ntap 次へ\ntype 6 56\ntap 次へ\n"
                + "wait 睡眠時間 または\npick 7 7\ntap 確定\nwait 本日の体調\ntap 良好\nwait 休息\ntap 適切\nwait 出発の承認\ntap いいえ\n"
                + "wait 安全運行指示\ntap 5\ntap 7\ntap 7\ntap 確認\ntap 7\ntap 確認\nwait 点呼方法を選択\nquit\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Equal(new[] { "車輌コード入力", "睡眠時間入力", "体調確認", "休息確認", "車輌点検確認", "安全運行指示確認", "乗務前点呼" },
                Pages(screen).SkipWhile(title => title != "車輌コード入力"));
            // An empty code, and an instruction left unticked, keep the step from finishing.
            Assert.Contains("'次へ' is disabled", screen);
            Assert.Contains("'確認' is disabled", screen);
            Assert.Contains("entry: 00000056", screen);
            var summary = screen.Substring(screen.LastIndexOf("==== 乗務前点呼 ===="));
            foreach (var answer in new[] { "00000056", "7 時間", "良好", "適切", "未承認", "確認済み" })
            {
                Assert.Contains("label: " + answer + "\n", summary);
            }
        }

        [Fact]
        public void ACallTypesOwnOrderSkipsTheInstructionsWhenThereAreNoneAndTheSummaryShowsASleepConditionWithoutHours()
        {
            using var server = OnlyTheFormSteps("3");
            server.Order("3", "0140", 3);
            server.Post("anzenunkoshijiex/delete/", "{\"hojin_code_match\":\"0001\"}");

            var (exitCode, screen) = Phone.Run(string.Format(Login, "pass9001") + Start("中間", EnrolledFace)
                + "wait よろしいですか\ntap はい\nwait 出発の承認\ntap はい\nwait 車輌コードを入力\ntap 次へ\n"
                + "wait 睡眠時間 または\npick 11 不足\ntap 確定\nwait 本日の体調\ntap 運行不可\nwait 休息\ntap 不足\nwait 点呼方法を選択\nquit\n",
                Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Equal(new[] { "車輌点検確認", "車輌コード入力", "睡眠時間入力", "体調確認", "休息確認", "中間点呼" },
                Pages(screen).SkipWhile(title => title != "車輌点検確認"));
            var summary = screen.Substring(screen.LastIndexOf("==== 中間点呼 ===="));
            Assert.DoesNotContain("睡眠時間：", summary);
            foreach (var answer in new[] { "1234", "睡眠状態：", "不足", "運行不可", "承認済み", "なし" })
            {
                Assert.Contains("label: " + answer + "\n", summary);
            }
        }
    }
}
