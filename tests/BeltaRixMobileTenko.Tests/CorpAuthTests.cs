/*
 * Drives the phone through corporation authentication against a server of each test's own, then
 * checks what the app saved in its data folder and what the server recorded. A successful login
 * saves the corporation code and a terminal key that the server also holds. A wrong password or a
 * failed terminal registration leaves the code empty and writes no SystemInfo.xml. Other test
 * classes reuse the Login script and fill in its password with string.Format.
 */
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace BeltaRixMobileTenko.Tests
{
    /// <summary>
    /// Registering the terminal to a corporation on the first start (法人認証), on the phone with a server
    /// stand-in of each test's own.
    /// </summary>
    public class CorpAuthTests
    {
        /// <summary>
        /// Waits for the 法人認証 page, types 0001, 9001 and the {0} password through type commands 3,
        /// 5 and 7, then taps ログイン.
        /// </summary>
        internal const string Login = "wait 法人認証\ntype 3 0001\ntype 5 9001\ntype 7 {0}\ntap ログイン\n";

        [Fact]
        public void AManagerRegistersTheTerminalAndTheNextStartOpensTheMenuWithThePlan()
        {
            using var server = new TenkoServerTests.Server();
            server.Post("hojinshosai/update/", "{\"hojin_code_match\":\"0001\",\"hojin_shosai_kubun_match\":\"0470\",\"mojiretsu_1\":\"2\"}");
            var data = Phone.DataFolder(server.Url);

            var (exitCode, screen) = Phone.Run(string.Format(Login, "pass9001") + "wait 乗務前\nquit\n", data);

            Assert.Equal(0, exitCode);
            Assert.Contains("==== 点呼＋ Lite版 Ver.1.0 ====", screen);
            Assert.Equal("0001", Setting(data, "SystemConfig.xml", "corporationCode"));
            // The terminal key the phone saved must match the one the server stored both in the
            // terminal master and in its history.
            var terminalKey = Setting(data, "SystemInfo.xml", "TerminalKey");
            Assert.Contains($"\"tanmatsu_key\":\"{terminalKey}\"", server.Post("tanmatsu/find/", "{\"hojin_code_match\":\"0001\"}"));
            Assert.Contains($"\"tanmatsu_key\":\"{terminalKey}\"", server.Post("tanmatsujohorireki/find/", "{}"));

            (exitCode, screen) = Phone.Run("wait 乗務前\nquit\n", data);

            // A second run on the same data folder must reach the menu without showing corporation
            // authentication again.
            Assert.Equal(0, exitCode);
            Assert.DoesNotContain("法人認証", screen);
        }

        [Fact]
        public void AWrongPasswordShowsTheServersMessageAndSavesNothing()
        {
            using var server = new TenkoServerTests.Server();
            var data = Phone.DataFolder(server.Url);

            var (exitCode, screen) = Phone.Run(string.Format(Login, "wrong") + "wait 違います\nquit\n", data);

            Assert.Equal(0, exitCode);
            Assert.Contains("1. label: 法人コード、社員IDまたはパスワードが違います。", screen);
            // An empty corporationCode and no SystemInfo.xml mean the refused login saved nothing.
            Assert.Equal(string.Empty, Setting(data, "SystemConfig.xml", "corporationCode"));
            Assert.False(File.Exists(Path.Combine(data, "SystemInfo.xml")));
        }

        [Fact]
        public void AFailedTerminalRegistrationClearsTheCorporationCode()
        {
            using var server = new TenkoServerTests.Server();
            // The users stay, but the corporation is no longer registered, so no terminal key is issued.
            server.Post("hojin/update/", "{\"hojin_code_match\":\"0001\",\"sakujo_flag\":\"1\"}");
            var data = Phone.DataFolder(server.Url);

            // The script acknowledges the registration error dialog with OK before quitting.
            var (exitCode, screen) = Phone.Run(string.Format(Login, "pass9001") + "wait 端末マスタの登録が失敗しました。\nanswer OK\nquit\n", data);

            Assert.Equal(0, exitCode);
            // The credentials were accepted, but the corporation code is empty again after the
            // terminal registration fails, and the server holds no terminal.
            Assert.Equal(string.Empty, Setting(data, "SystemConfig.xml", "corporationCode"));
            Assert.False(File.Exists(Path.Combine(data, "SystemInfo.xml")));
            Assert.Equal("[]", server.Post("tanmatsu/find/", "{}"));
        }

        /// <summary>
        /// Reads the text of one child element of an XML file in the data folder; a missing file
        /// makes XElement.Load throw, and a missing element makes .Value throw
        /// NullReferenceException.
        /// </summary>
        private static string Setting(string data, string file, string name)
        {
            return XElement.Load(Path.Combine(data, file)).Element(name).Value;
        }
    }
}
