using System;
using Xunit;
using static BeltaRixMobileTenko.Tests.CorpAuthTests;
using static BeltaRixMobileTenko.Tests.IdentificationTests;

namespace BeltaRixMobileTenko.Tests
{
    /// <summary>
    /// The driver's licence check (step 0030) of a roll call before duty: driver 1001 logs in by face on a phone
    /// registered to the seed corporation and holds a licence card to the phone, with a server stand-in of each
    /// test's own whose order takes the breath check out, so that the licence check follows the login.
    /// </summary>
    public class LicenceCheckTests
    {
        /// <summary>Registers the phone, logs driver 1001 in and holds the card of the path to the phone.</summary>
        private static readonly string ToTheCard = string.Format(Login, "pass9001") + Start("乗務前", EnrolledFace)
            + "wait よろしいですか\ntap はい\nwait 免許証をかざして\ncard ";

        /// <summary>
        /// Gives driver 1001 a licence issued on 2021-03-15 that expires on the date, and returns the data folder
        /// of a phone pointed at the server and the path of the card file of that licence.
        /// </summary>
        private static (string Data, string Card) Licence(TenkoServerTests.Server server, DateTime expiry)
        {
            server.Order("1", "0020", 0);
            server.Post("jomuin/update/", $"{{\"hojin_code_match\":\"0001\",\"jomuin_id_match\":\"1001\",\"kofu_nengappi\":\"20210315\",\"yuko_kigen\":\"{expiry:yyyyMMdd}\"}}");
            var data = Phone.DataFolder(server.Url);
            return (data, Card(data, "20210315", expiry.ToString("yyyyMMdd")));
        }

        [Fact]
        public void TheDriversValidLicenceIsConfirmedAndTheNextStepOpens()
        {
            using var server = new TenkoServerTests.Server();
            // A day after the two months in which the renewal is due.
            var (data, card) = Licence(server, DateTime.Today.AddMonths(2).AddDays(1));

            var (exitCode, screen) = Phone.Run(ToTheCard + card + "\nwait 免許証の確認 30\ntap 次へ\nwait 車輌コード\nquit\n", data);

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 免許証の確認が完了しました。", screen);
            Assert.Contains("label: 2021年03月15日", screen);
            Assert.DoesNotContain("有効期限が近づいています", screen);
        }

        [Fact]
        public void ALicenceExpiringWithinTwoMonthsWarnsToRenewIt()
        {
            using var server = new TenkoServerTests.Server();
            var (data, card) = Licence(server, DateTime.Today.AddMonths(2));

            var (exitCode, screen) = Phone.Run(ToTheCard + card + "\nwait 免許証の確認 30\ntap 次へ\nwait 車輌コード\nquit\n", data);

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 有効期限が近づいています。 免許を更新してください。", screen);
        }

        [Fact]
        public void AnExpiredLicenceWithSuspendOnOutOfRangeOffersARetryOrTheAbortOnly()
        {
            using var server = new TenkoServerTests.Server();
            var (data, card) = Licence(server, DateTime.Today.AddDays(-1));

            var (exitCode, screen) = Phone.Run(ToTheCard + card + "\nwait 有効期限を過ぎて 30\ntap 終了\nwait 点呼を中止しますか\nanswer はい\nwait 乗務前\nquit\n", data);

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 有効期限を過ぎています。 点呼を終了して、管理者に連絡してください。", screen);
            Assert.Contains("button: 再読取", screen);
            Assert.DoesNotContain("button: 次へ", screen);
            Assert.Contains("\"tenko_kekka_kubun\":\"2\"", server.Post("tenkokiroku/find/", "{}"));
        }

        [Fact]
        public void ARequiredCheckOffersOnlyTheRetryForAnotherDriversCardAndForNoCard()
        {
            using var server = new TenkoServerTests.Server();
            var (data, _) = Licence(server, DateTime.Today.AddYears(2));
            server.Post("tenkojunbansettei/update/", "{\"hojin_code_match\":\"0001\",\"tenko_shubetsu_kubun_match\":\"1\",\"sagyo_code_match\":\"0030\",\"skip_kano_flag\":\"0\"}");

            // Driver 1002's licence, then no card within the 15 s the reader waits.
            var (exitCode, screen) = Phone.Run(ToTheCard + Card(data, "20230610", DateTime.Today.AddYears(2).ToString("yyyyMMdd"))
                + "\nwait 一致しません 30\ntap 再読取\nwait 免許証をかざして\nwait タイムアウト 30\nquit\n", data);

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 交付年月日、または有効期間の末日が登録のものと一致しません。", screen);
            Assert.Contains("label: 免許証の読取がタイムアウトしました。", screen);
            Assert.DoesNotContain("button: 次へ", screen);
            Assert.DoesNotContain("button: スキップ", screen);
        }
    }
}
