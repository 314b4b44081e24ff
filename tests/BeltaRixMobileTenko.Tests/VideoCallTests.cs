using System;
using System.Diagnostics;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using static BeltaRixMobileTenko.Tests.FormStepsTests;
using static BeltaRixMobileTenko.Tests.IdentificationTests;
using static BeltaRixMobileTenko.Tests.RollCallEndTests;
using static BeltaRixMobileTenko.Tests.WorkContactTests;

namespace BeltaRixMobileTenko.Tests
{
    /// <summary>
    /// The video call from the summary of a roll call before duty (ビデオ通話), with a server stand-in of each test's
    /// own whose order keeps only the identification and the vehicle code. The seed lets base 001 call its own base
    /// (telephone 2, IT 3) and base 002 (IT 3); the tests change those rows and play the manager's side through the
    /// server's tables: taking the call in yobidashiwork, the final result in tenkokirokuwork.
    /// </summary>
    public class VideoCallTests
    {
        private const string VideoCall = "wait 点呼方法を選択\ntap ビデオ\n";

        /// <summary>Base 001's call destinations before duty that take the calls of the given approach instead.</summary>
        private static void Destination(TenkoServerTests.Server server, string uketsukeKyotenCode, string tenkoHohoKubun)
            => server.Post("yobidashiuketsukeshosai/update/", "{\"yobidashi_kyoten_code_match\":\"001\",\"tenko_shubetsu_kubun_match\":\"1\","
                + $"\"uketsuke_kyoten_code_match\":\"{uketsukeKyotenCode}\",\"tenko_hoho_kubun_match\":\"3\",\"tenko_hoho_kubun\":\"{tenkoHohoKubun}\"}}");

        private static void NoDestination(TenkoServerTests.Server server, string uketsukeKyotenCode)
            => server.Post("yobidashiuketsukeshosai/delete/", $"{{\"yobidashi_kyoten_code_match\":\"001\",\"tenko_shubetsu_kubun_match\":\"1\",\"uketsuke_kyoten_code_match\":\"{uketsukeKyotenCode}\"}}");

        /// <summary>Waits, as the manager's side watches the server, for a row of the table that matches.</summary>
        private static JsonNode Await(TenkoServerTests.Server server, string table, Func<JsonNode, bool> match)
        {
            for (var watch = Stopwatch.StartNew(); watch.Elapsed.TotalMinutes < 2; Thread.Sleep(200))
            {
                var row = Rows(server, table).FirstOrDefault(match);
                if (row != null)
                {
                    return row;
                }
            }
            throw new TimeoutException(table);
        }

        private static JsonNode WaitingCall(TenkoServerTests.Server server, string shainId)
            => Await(server, "yobidashiwork", row => (string)row["shain_id"] == shainId && (string)row["yobidashi_jotai_kubun"] == "1");

        /// <summary>Takes the call after a while, as a manager would, so that the driver sees the waiting order first.</summary>
        private static void Take(TenkoServerTests.Server server, JsonNode call)
        {
            Thread.Sleep(3000);
            server.Post("yobidashiwork/update/", $"{{\"tenko_seq_match\":{call["tenko_seq"]},\"yobidashi_jotai_kubun\":\"2\"}}");
        }

        [Fact]
        public async Task TheManagerTakesTheCallToTheOneDestinationAndTheFinalResultEndsIt()
        {
            using var server = OnlyTheVehicleCode("1");
            // Only base 002 takes the calls: one approach (IT) with one destination, called without a choice.
            NoDestination(server, "001");
            var manager = Task.Run(() =>
            {
                Take(server, WaitingCall(server, "1001"));
                // Once the driver's half reports the call connected, the manager's half gives the final result.
                var work = Await(server, "tenkokirokuwork", row => (int)JsonNode.Parse((string)row["jomuin_gawa_data"])["webrtc_status"] == 4);
                var managers = JsonNode.Parse((string)work["unko_kanri_sha_gawa_data"]);
                managers["final_result"] = 1;
                server.Post("tenkokirokuwork/update/", new JsonObject { ["tenko_seq_match"] = work["tenko_seq"].DeepClone(), ["unko_kanri_sha_gawa_data"] = managers.ToJsonString() }.ToJsonString());
            });

            var (exitCode, screen) = Phone.Run(ThroughTheVehicleCode("乗務前") + VideoCall + "wait web page 60\n"
                + "page initialized\npage localPlayed:true\npage ws message : accept\npage ICE connection Status has changed to connected\n"
                + "wait 点呼が完了しました 60\ntap 確認\nwait 点呼を選択してください\nquit\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            await manager;
            Assert.Equal(new[] { "乗務前点呼", "点呼呼出中", "乗務前点呼", "点呼終了", "点呼＋ Ver.1.0" }, Pages(screen).SkipWhile(title => title != "乗務前点呼"));
            Assert.Contains("label: 順番まであと 1 人です。", screen);
            Assert.Contains("web page: https://webrtc.example/webrtc.html", screen);
            Assert.Contains("roomId = '0001-1';\ndocument.getElementById('remote-user').innerText = '相手側：管理 花子';", screen);
            var call = Rows(server, "yobidashiwork").Single();
            Assert.Equal("1 1001 002 3", $"{call["tenko_seq"]} {call["shain_id"]} {call["uketsuke_kyoten_code"]} {call["yobidashi_shudan_kubun"]}");
            Assert.True((bool)JsonNode.Parse((string)Rows(server, "tenkokirokuwork").Single()["jomuin_gawa_data"])["is_driver_complete"]);
        }

        /// <summary>
        /// Face to face and IT: the driver chooses IT, then base 002 of its two destinations, which takes remote calls
        /// (5), and waits behind another driver's call until the manager takes that; 中止 withdraws the call. Without a
        /// destination no call starts.
        /// </summary>
        [Fact]
        public async Task TheDriverChoosesTheApproachAndTheBaseWaitsInTurnAndStopsOrWithoutADestinationCannotCall()
        {
            using var server = OnlyTheVehicleCode("1");
            Destination(server, "002", "5");
            server.Post("yobidashiwork/store/", "{\"tenko_seq\":90,\"hojin_code\":\"0001\",\"kyoten_code\":\"002\",\"shain_id\":\"1002\",\"uketsuke_hojin_code\":\"0001\",\"uketsuke_kyoten_code\":\"002\",\"yobidashi_jotai_kubun\":\"1\"}");
            JsonNode waiting = null;
            var manager = Task.Run(() =>
            {
                waiting = WaitingCall(server, "1001");
                Take(server, WaitingCall(server, "1002"));
            });

            var (exitCode, screen) = Phone.Run(ThroughTheVehicleCode("乗務前") + VideoCall + "wait 点呼方法選択\nwait IT/遠隔\ntap IT/遠隔\nwait 呼出先を選択\ntap 東営業所\n"
                + "wait 順番まであと 1 人\ntap 中止\nwait 呼出を中止しますか\nanswer はい\nwait 点呼方法を選択\nquit\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            await manager;
            Assert.Contains("label: 点呼方法を選択してください。\n  2. button: 対面\n  3. button: IT/遠隔\n", screen);
            Assert.Contains("label: 呼出先を選択してください。\n  4. button: 本社営業所\n  5. button: 東営業所\n", screen);
            Assert.Contains("label: 順番まであと 2 人です。", screen);
            Assert.Equal("002 5", $"{waiting["uketsuke_kyoten_code"]} {waiting["yobidashi_shudan_kubun"]}");
            Assert.Equal(new[] { "1002" }, Rows(server, "yobidashiwork").Select(row => (string)row["shain_id"]));
            Assert.Empty(Rows(server, "tenkokirokuwork"));

            NoDestination(server, "001");
            NoDestination(server, "002");
            (exitCode, screen) = Phone.Run(ThroughTheVehicleCode("乗務前") + VideoCall + "wait 呼び出し先が登録されていません\nanswer OK\nwait 点呼方法を選択\nquit\n",
                Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.DoesNotContain("点呼呼出中", screen);
        }

        /// <summary>
        /// A base that takes remote calls (5): a driver identified by face calls it remotely, one who logged in by
        /// password is called by IT (3).
        /// </summary>
        [Theory]
        [InlineData(true, "5")]
        [InlineData(false, "3")]
        public void ARemoteDestinationIsCalledRemotelyOnlyAfterAFaceLogin(bool byFace, string yobidashiShudanKubun)
        {
            using var server = OnlyTheVehicleCode("1");
            NoDestination(server, "002");
            Destination(server, "001", "5");
            RetryCount(server, 0);
            var byPassword = "wait 乗務員ID認証\ntap 乗務員ID認証\nwait 認証情報\ntype 4 1001\ntype 6 pass1001\ntap 確定\n";

            var (exitCode, screen) = Phone.Run((byFace ? ThroughTheVehicleCode("乗務前") : ThroughTheVehicleCode("乗務前", UnknownFace, byPassword))
                + VideoCall + "wait 遠隔\ntap 遠隔\nwait 順番まであと\nquit\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 点呼方法を選択してください。\n  2. button: 対面\n  3. button: 遠隔\n", screen);
            Assert.Equal(yobidashiShudanKubun, (string)Rows(server, "yobidashiwork").Single()["yobidashi_shudan_kubun"]);
        }
    }
}
