using Xunit;
using static BeltaRixMobileTenko.Tests.CorpAuthTests;
using static BeltaRixMobileTenko.Tests.IdentificationTests;

namespace BeltaRixMobileTenko.Tests
{
    /// <summary>
    /// The breath alcohol check (step 0020) of a roll call before duty: driver 1001 logs in by face on a phone
    /// registered to the seed corporation (threshold 0.1 mg/L, the step required and stopping on a value out of
    /// range), with a server stand-in of each test's own.
    /// </summary>
    public class AlcoholCheckTests
    {
        /// <summary>Registers the phone, logs driver 1001 in and waits for the checker to ask for a breath.</summary>
        private static readonly string ToTheBreath = string.Format(Login, "pass9001") + Start("乗務前", EnrolledFace)
            + "wait よろしいですか\ntap はい\nwait 息を吹いてください 40\n";

        /// <summary>The camera's photo at the blowing moment and a breath with that much alcohol.</summary>
        private static string Blow(string value) => $"camera {EnrolledFace}\nblow {value}\n";

        [Fact]
        public void ABreathUnderTheThresholdIsStoredWithItsPhotoAndTheNextStepOpens()
        {
            using var server = new TenkoServerTests.Server();

            var (exitCode, screen) = Phone.Run(ToTheBreath + Blow("0.00") + "wait アルコールチェックが完了しました 30\ntap 次へ\nwait 免許証をかざして\nquit\n",
                Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 0.00", screen);
            var stored = server.Post("alcoholsokutei/find/", "{}");
            Assert.Contains("\"sokutei_chi\":0", stored);
            Assert.Contains("\"result\":\"OK\"", stored);
            Assert.Contains("\"imgPath\":\"http", stored);
        }

        [Fact]
        public void AnOverThresholdBreathWithSuspendOnOutOfRangeOffersARetryOrTheAbortOnly()
        {
            using var server = new TenkoServerTests.Server();

            var (exitCode, screen) = Phone.Run(ToTheBreath + Blow("0.25") + "wait 基準範囲外 30\ntap 再測定\nwait 息を吹いてください 40\n"
                + Blow("0.25") + "wait 基準範囲外 30\ntap 終了\nwait 点呼を中止しますか\nanswer はい\nwait 乗務前\nquit\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 再測定するか、点呼を終了して管理者に連絡してください。", screen);
            Assert.DoesNotContain("button: 次へ", screen);
            var stored = server.Post("alcoholsokutei/find/", "{}");
            Assert.Contains("\"sokutei_kaisu\":2", stored);
            Assert.Contains("\"result\":\"NG\"", stored);
            Assert.DoesNotContain("\"result\":\"OK\"", stored);
            // The aborted roll call is recorded as abnormal.
            Assert.Contains("\"tenko_kekka_kubun\":\"2\"", server.Post("tenkokiroku/find/", "{}"));
        }

        [Fact]
        public void AMeasurementTheServerDoesNotStoreOffersARetryOrTheAbortOnly()
        {
            using var server = new TenkoServerTests.Server();
            // Without the corporation's threshold the server refuses the result.
            server.Post("hojinalcoholsettei/delete/", "{\"hojin_code_match\":\"0001\"}");

            var (exitCode, screen) = Phone.Run(ToTheBreath + Blow("0.00") + "wait 登録が失敗しました 30\nanswer OK\nwait 再測定\nquit\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Contains("label: アルコール測定結果の登録が失敗しました。", screen);
            Assert.DoesNotContain("アルコールチェックが完了しました", screen);
            Assert.DoesNotContain("button: 次へ", screen);
        }

        [Fact]
        public void ACheckerThatDropsTheLinkEndsTheRequiredMeasurementWithTheCommunicationError()
        {
            using var server = new TenkoServerTests.Server();

            // Switching Bluetooth off drops the checker's link while it waits for a breath.
            var (exitCode, screen) = Phone.Run(ToTheBreath + "bluetooth off\nwait 予期せぬ切断 30\nquit\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 測定が失敗しました。 予期せぬ切断を検出しました。", screen);
            Assert.Contains("label: 再測定してください。", screen);
            Assert.DoesNotContain("button: 次へ", screen);
            Assert.DoesNotContain("button: スキップ", screen);
            Assert.Contains("\"sokutei_kekka_kubun\":\"3\"", server.Post("alcoholsokutei/find/", "{}"));
        }

        [Fact]
        public void AStepThatIsNotRequiredCanBeSkipped()
        {
            using var server = new TenkoServerTests.Server();
            server.Post("tenkojunbansettei/update/", "{\"hojin_code_match\":\"0001\",\"tenko_shubetsu_kubun_match\":\"1\",\"sagyo_code_match\":\"0020\",\"skip_kano_flag\":\"1\"}");

            var (exitCode, _) = Phone.Run(ToTheBreath + "tap スキップ\nwait 免許証をかざして\nquit\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Equal("[]", server.Post("alcoholsokutei/find/", "{}"));
        }
    }
}
