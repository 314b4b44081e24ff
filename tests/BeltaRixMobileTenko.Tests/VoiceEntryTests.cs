using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xunit;
using static BeltaRixMobileTenko.Tests.CorpAuthTests;
using static BeltaRixMobileTenko.Tests.IdentificationTests;
using static BeltaRixMobileTenko.Tests.WorkContactTests;

namespace BeltaRixMobileTenko.Tests
{
    /// <summary>
    /// The driving status report (0070) and the message to the relief driver (0080) of a roll call before duty, typed
    /// or spoken, after driver 1001's face login, with a server stand-in of each test's own whose order keeps only them.
    /// </summary>
    public class VoiceEntryTests
    {
        /// <summary>Logs in, starts the roll call by face, runs the script on the two steps and ends the roll call.</summary>
        private static (int ExitCode, string Screen) Report(TenkoServerTests.Server server, string script)
            => Phone.Run(string.Format(Login, "pass9001") + Start("乗務前", EnrolledFace) + "wait よろしいですか\ntap はい\nwait 道路・運行の状況を\n"
                + script + "wait 点呼方法を選択\ntap 終了\nwait 点呼が完了しました\nquit\n", Phone.DataFolder(server.Url));

        private static TenkoServerTests.Server OnlyTheReports()
            => new TenkoServerTests.Server().Without("1", "0020", "0030", "0040", "0050", "0140", "0060", "0190");

        /// <summary>The stored messages of the roll call: step, text and recording's address.</summary>
        private static string[] Messages(TenkoServerTests.Server server)
            => Rows(server, "tenkodentatsujiko").Select(row => $"{row["sagyo_code"]} {row["message"]} {row["rec_file_path"]}").OrderBy(message => message).ToArray();

        [Fact]
        public async Task TheSpokenTextIsAppendedToTheTypedAndTheTextsAndRecordingsAreStoredWithTheRollCall()
        {
            using var server = OnlyTheReports();

            var (exitCode, screen) = Report(server, "type 9 晴れ。\ntap 6\nwait 録音中\nsay 渋滞なし\nwait 晴れ。渋滞なし\ntap 6\nwait 停止中\ntap 次へ\n"
                + "wait 交代運転者への通告内容を\ntap 6\nwait 録音中\nsay 交替なし\nwait 交替なし\ntap 6\nwait 停止中\ntap 次へ\n");

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 道路・運行状況の確認：\n  6. label: 晴れ。渋滞なし\n  7. label: 交替者への通告内容：\n  8. label: 交替なし", screen);
            // Each recording is uploaded under the roll call's number and its step, and its address stored with the text.
            var seq = Rows(server, "tenkokiroku").Single()["tenko_seq"];
            var voice = $"{server.Url}files/voice/00011001-{seq}-";
            Assert.Equal(new[] { $"0070 晴れ。渋滞なし {voice}0070.wav", $"0080 交替なし {voice}0080.wav" }, Messages(server));
            using var http = new System.Net.Http.HttpClient();
            var clip = await http.GetByteArrayAsync(voice + "0080.wav");
            // A WAV clip of the recording whose header counts all its bytes.
            Assert.Equal("RIFF", Encoding.ASCII.GetString(clip, 0, 4));
            Assert.Equal(clip.Length - 8, BitConverter.ToInt32(clip, 4));
        }

        [Fact]
        public void RecordingsKeptFromAnEarlierVisitToTheirStepAreStoredWhenTheStepIsLeftAgain()
        {
            using var server = OnlyTheReports();

            // Each step is opened again from the roll call's menu and left with 次へ, its recording untouched.
            var (exitCode, screen) = Report(server, "tap 6\nwait 録音中\nsay 渋滞なし\nwait 渋滞なし\ntap 6\nwait 停止中\ntap 次へ\n"
                + "wait 交代運転者への通告内容を\ntap 6\nwait 録音中\nsay 交替なし\nwait 交替なし\ntap 6\nwait 停止中\ntap 次へ\n"
                + "wait 点呼方法を選択\ntap 1\nwait 点呼項目一覧\ntap 5\nwait 道路・運行の状況を\ntap 次へ\n"
                + "wait 点呼方法を選択\ntap 1\nwait 点呼項目一覧\ntap 6\nwait 交代運転者への通告内容を\ntap 次へ\n");

            Assert.Equal(0, exitCode);
            var seq = Rows(server, "tenkokiroku").Single()["tenko_seq"];
            var voice = $"{server.Url}files/voice/00011001-{seq}-";
            Assert.Equal(new[] { $"0070 渋滞なし {voice}0070.wav", $"0080 交替なし {voice}0080.wav" }, Messages(server));
        }

        [Fact]
        public void TheCountdownStopsTheRecordingWhichPlaysAndADeletedRecordingAndItsTextAreNotStored()
        {
            using var server = OnlyTheReports();
            server.Post("tenkoseigyo/update/", "{\"hojin_code_match\":\"0001\",\"seigyo_code_match\":\"C0700\",\"suchi\":10}");

            var (exitCode, screen) = Report(server, "type 9 晴れ。\ntap 6\nwait 録音中\nwait 00:00 / 00:10 20\ntap 6\nwait 再生中\nwait 停止中 20\n"
                + "tap 10\nanswer はい\nwait 00:00 / 00:00\ntap 次へ\nwait 交代運転者への通告内容を\ntap 次へ\n");

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 残り \n  9. label: 10\n", screen);
            Assert.Contains("label: 停止中\n  8. label: 00:00 / 00:10\n  9. editor: 晴れ。\n", screen);
            Assert.Contains("label: 再生中\n", screen);
            // Nothing is left to store: an empty step holds no message.
            Assert.Empty(Messages(server));
        }
    }
}
