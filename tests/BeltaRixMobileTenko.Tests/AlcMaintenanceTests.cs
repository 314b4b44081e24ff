using System;
using Xunit;
using static BeltaRixMobileTenko.Tests.CorpAuthTests;
using static BeltaRixMobileTenko.Tests.IdentificationTests;

namespace BeltaRixMobileTenko.Tests
{
    /// <summary>
    /// The alcohol-checker maintenance from the menu (アルコールチェッカー保守): driver 1001 identified by face checks
    /// the SC-502's power and outside, a clean breath and a breath with alcohol, on a phone registered to the seed
    /// corporation, with a server stand-in of each test's own.
    /// </summary>
    public class AlcMaintenanceTests
    {
        /// <summary>Registers the phone, identifies driver 1001 and ticks the power check.</summary>
        private static readonly string ToTheChecks = string.Format(Login, "pass9001") + Start("アルコールチェッカー保守", EnrolledFace)
            + "wait よろしいですか\ntap はい\nwait 電源は入りますか\ntap 電源は入りますか\n";

        /// <summary>Starts the measurement on the check page and waits for the checker to ask for a breath.</summary>
        private const string ToTheBreath = "wait 測定開始\ntap 測定開始\nwait 息を吹いてください 40\n";

        /// <summary>Measures a breath with that much alcohol (mg/L).</summary>
        private static string Measure(string value) => ToTheBreath + $"blow {value}\n";

        [Fact]
        public void BothChecksAsExpectedAreStoredAsPassedWithTheNamedDevice()
        {
            using var server = new TenkoServerTests.Server();

            var (exitCode, screen) = Phone.Run(ToTheChecks + "tap 外面に損傷\ntap 次へ\n" + Measure("0.00") + "wait 正常な結果 30\ntap 次へ\n"
                + Measure("0.15") + "wait 正常な結果 30\ntap 次へ\nwait 完了\ntype 4 CHECKER-A\ntap 完了\nwait 乗務前\nquit\n",
                Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 0.15", screen);
            // No name is registered for the checker yet.
            Assert.Contains("entry: ()", screen);
            Assert.Contains("label: 異常値確認： 正常", screen);
            var stored = server.Post("alcmenterireki/find/", "{}");
            Assert.Contains("\"kishu_name\":\"SOCIAC_NEO\",", stored);
            Assert.Contains("\"device_name\":\"CHECKER-A\",\"kyoten_code\":\"001\",\"tenkensha_code\":\"1001\",\"result\":\"1\",\"power\":\"1\",\"damage\":\"1\",\"normal_detection\":\"1\",\"abnormal_detection\":\"1\"", stored);
        }

        [Fact]
        public void FailedChecksAreStoredAsAbnormalAndARenameReachesTheEarlierRecords()
        {
            using var server = new TenkoServerTests.Server();
            var yesterday = DateTime.Today.AddDays(-1).ToString("yyyyMMdd");
            server.Post("alcmenterireki/store/", "{\"hojin_code\":\"0001\",\"kishu_name\":\"SOCIAC_NEO\",\"device_id\":\"00000000-0000-0000-0000-c0a8502502a1\","
                + $"\"jisshi_bi\":\"{yesterday}\",\"jisshi_jikoku\":\"090000\",\"device_name\":\"CHECKER-A\"}}");

            // Alcohol in the clean breath, measured again; then none in the breath with alcohol. The outside is not ticked.
            var (exitCode, screen) = Phone.Run(ToTheChecks + "tap 次へ\n" + Measure("0.01") + "wait アルコールを検知しました 30\ntap 再測定\n"
                + Measure("0.00") + "wait 正常な結果 30\ntap 次へ\n" + Measure("0.00") + "wait 検知できませんでした 30\ntap 次へ\n"
                + "wait 完了\ntype 4 CHECKER-B\ntap 完了\nwait 乗務前\nquit\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 再測定するか、異常として点検を続けてください。", screen);
            Assert.Contains("entry: CHECKER-A", screen);
            Assert.Contains("label: 損傷確認： 異常", screen);
            Assert.Contains("label: 正常値確認： 正常", screen);
            Assert.Contains("label: 異常値確認： 異常", screen);
            var stored = server.Post("alcmenterireki/find/", "{}");
            Assert.Contains("\"result\":\"0\",\"power\":\"1\",\"damage\":\"0\",\"normal_detection\":\"1\",\"abnormal_detection\":\"0\"", stored);
            Assert.DoesNotContain("CHECKER-A", stored);
        }

        [Fact]
        public void AFailedMeasurementOffersOnlyARetryAndStoppingAsksFirstAndStoresNothing()
        {
            using var server = new TenkoServerTests.Server();

            // Switching Bluetooth off drops the checker's link while it waits for a breath.
            var (exitCode, screen) = Phone.Run(ToTheChecks + "tap 次へ\n" + ToTheBreath + "bluetooth off\n"
                + "wait 再測定 30\ntap 中止\nwait 中止しますか\nanswer いいえ\ntap 中止\nwait 中止しますか\nanswer はい\nwait 乗務前\nquit\n",
                Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            var failed = screen.Substring(screen.IndexOf("label: 測定が失敗しました。 予期せぬ切断を検出しました。"));
            Assert.Contains("label: 再測定してください。", failed);
            Assert.DoesNotContain("button: 次へ", failed);
            Assert.Contains("アルコールチェッカー保守を中止しますか？", failed);
            Assert.Equal("[]", server.Post("alcmenterireki/find/", "{}"));
        }
    }
}
