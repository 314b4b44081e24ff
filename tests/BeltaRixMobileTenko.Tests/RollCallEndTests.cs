using System.Linq;
using Xunit;
using static BeltaRixMobileTenko.Tests.CorpAuthTests;
using static BeltaRixMobileTenko.Tests.FormStepsTests;
using static BeltaRixMobileTenko.Tests.IdentificationTests;
using static BeltaRixMobileTenko.Tests.WorkContactTests;

namespace BeltaRixMobileTenko.Tests
{
    /// <summary>
    /// The end of a roll call: the summary, closing it or a telephone roll call, and the side menu, after driver
    /// 1001's face login, with a server stand-in of each test's own whose order keeps only the identification and
    /// the vehicle code (0040) or the form steps of the form-step tests.
    /// </summary>
    public class RollCallEndTests
    {
        /// <summary>
        /// Logs in, starts the roll call of the call type with the camera's photo (driver 1001's face unless given),
        /// identifies the driver (by confirming the face unless given) and enters vehicle code 5678.
        /// </summary>
        internal static string ThroughTheVehicleCode(string callType, string photo = null, string identification = "wait よろしいですか\ntap はい\n")
            => string.Format(Login, "pass9001") + Start(callType, photo ?? EnrolledFace) + identification + "wait 車輌コードを入力\ntype 6 5678\ntap 次へ\n";

        internal static TenkoServerTests.Server OnlyTheVehicleCode(string callType)
            => new TenkoServerTests.Server().Without(callType, "0020", "0030", "0050", "0140", "0060", "0190", "0070", "0080");

        [Fact]
        public void ClosingStoresTheRollCallAsNormalWithTheManagerAndConfirmingReturnsToTheMenu()
        {
            using var server = OnlyTheVehicleCode("1");

            var (exitCode, screen) = Phone.Run(ThroughTheVehicleCode("乗務前") + "wait 点呼方法を選択\ntap 終了\nwait 点呼が完了しました\ntap 確認\nwait 点呼を選択してください\nquit\n",
                Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 車輌番号：\n  6. label: 5678\n  7. label: 点呼方法を選択してください。", screen);
            Assert.Equal(new[] { "乗務前点呼", "点呼終了", "点呼＋ Ver.1.0" }, Pages(screen).SkipWhile(title => title != "乗務前点呼"));
            var record = Rows(server, "tenkokiroku").Single();
            Assert.Equal("1 5678 1 9001", $"{record["tenko_shubetsu_kubun"]} {record["sharyo_no"]} {record["tenko_kekka_kubun"]} {record["unko_kanrisha_shain_id"]}");
            Assert.Empty(Rows(server, "yobidashiwork"));
        }

        /// <summary>
        /// Without a manager of the driver's base a telephone roll call also queues a call request to the base; that
        /// corporation does not allow closing either, so the summary offers no close button.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ATelephoneRollCallIsStoredAsNormalAndQueuesACallRequestOnlyWhenNoManagerIsAssigned(bool managerAssigned)
        {
            using var server = OnlyTheVehicleCode("2");
            if (!managerAssigned)
            {
                server.Post("kyotenkanrishasettei/delete/", "{\"hojin_code_match\":\"0001\"}");
                server.Post("hojinshosai/update/", "{\"hojin_code_match\":\"0001\",\"hojin_shosai_kubun_match\":\"0490\",\"mojiretsu_1\":\"0\"}");
            }

            var (exitCode, screen) = Phone.Run(ThroughTheVehicleCode("乗務後") + "wait 点呼方法を選択\ntap 電話\nwait 運行管理者の承諾を受けてください\nquit\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Equal(managerAssigned, screen.Contains("点呼\n 10. button: 終了"));
            Assert.Contains("==== 電話点呼 ====", screen);
            var record = Rows(server, "tenkokiroku").Single();
            Assert.Equal("2 2 1", $"{record["tenko_shubetsu_kubun"]} {record["tenko_hoho_kubun"]} {record["tenko_kekka_kubun"]}");
            var requests = Rows(server, "yobidashiwork").Select(row => $"{row["tenko_seq"]} {row["shain_id"]} {row["uketsuke_kyoten_code"]} {row["yobidashi_shudan_kubun"]}");
            Assert.Equal(managerAssigned ? new string[0] : new[] { $"{record["tenko_seq"]} 1001 001 2" }, requests);
        }

        [Fact]
        public void TheSideMenuReopensAFinishedStepOrTheNextDueOneButNoLaterOne()
        {
            using var server = OnlyTheFormSteps("1");

            var (exitCode, screen) = Phone.Run(ThroughTheVehicleCode("乗務前") + "wait 睡眠時間 または\n"
                + "tap 点呼項目一覧\nwait 点呼項目一覧\ntap 車輌点検確認\ntap 本人確認\ntap 車輌コード入力\nwait 車輌コードを入力\n"
                + "tap 点呼項目一覧\nwait 点呼項目一覧\ntap 体調確認\nwait 睡眠時間 または\nquit\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Contains("item: 車輌コード入力 / ✔\n  6. item: 体調確認\n  7. item: 車輌点検確認", screen);
            Assert.Equal(new[] { "車輌コード入力", "睡眠時間入力", "点呼項目一覧", "車輌コード入力", "点呼項目一覧", "睡眠時間入力" },
                Pages(screen).SkipWhile(title => title != "車輌コード入力"));
            // The reopened step shows what was entered.
            Assert.Contains("entry: 5678\n  7. button: 次へ\n> wait 車輌コードを入力\n> tap 点呼項目一覧", screen);
        }
    }
}
