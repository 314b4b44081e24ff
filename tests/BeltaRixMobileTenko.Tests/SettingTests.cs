/*
 * Tests the settings pages, leaving the app, the update check and a notification start by running
 * the phone process and reading its transcript, the XML files it keeps in the data folder and its
 * log files. Registered is the shared opening that registers the phone and waits on the menu, so
 * appended steps begin there. The update tests write AppUpdateConfig.xml with LastCheck before a
 * start, because the app compares that recorded time with the clock. One of them keeps a single
 * process running with Phone.Start, feeding script chunks and using Until to wait for a log line
 * between chunks, so each check happens in a known order.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Xunit;
using static BeltaRixMobileTenko.Tests.CorpAuthTests;
using static BeltaRixMobileTenko.Tests.IdentificationTests;

namespace BeltaRixMobileTenko.Tests
{
    /// <summary>
    /// The menu's settings (設定, 管理者向け設定), leaving the app (終了), the update check on the menu and a start from a
    /// roll-call notification, on a phone registered to the seed corporation, with a server stand-in of each test's own.
    /// </summary>
    public class SettingTests
    {
        /// <summary>
        /// The closing wait on 乗務前 makes any appended step start from the menu.
        /// </summary>
        private static readonly string Registered = string.Format(Login, "pass9001") + "wait 乗務前\n";

        /// <summary>Manager 9001's enrolled face.</summary>
        private static readonly string ManagerFace = Path.Combine(AppContext.BaseDirectory, "seed-files", "faces", "0001-9001.png");

        /// <summary>Opens 管理者向け設定 from the menu, identifying the user by that photo.</summary>
        private static string AdminSettings(string photo)
        {
            // The photo decides who opens the page: the manager's face gets through, a driver's
            // face gets the authority dialog.
            return $"tap 設定\nwait 管理者向け設定\ntap 管理者向け設定\nwait 画面に顔を映してください\ncamera {photo}\nwait よろしいですか\ntap はい\n";
        }

        [Fact]
        public void TheCameraAndVideoChoicesAreSavedAndShownOnTheNextOpen()
        {
            using var server = new TenkoServerTests.Server();
            var data = Phone.DataFolder(server.Url);

            // The choices are made on the first visit; pick 4 and pick 6 set the pickers at items
            // 4 and 6, and the page is then left and reopened.
            var (exitCode, screen) = Phone.Run(Registered + "tap 設定\nwait カメラ\ntap カメラ\nwait 背面\ntap 背面\ntap OK\nwait ビデオ通話\n"
                + "tap ビデオ通話\nwait 解像度\npick 4 高\npick 6 1280×720\ntap OK\nwait カメラ\ntap 戻る\nwait 乗務前\n"
                + "tap 設定\nwait カメラ\ntap ビデオ通話\nwait 解像度\nquit\n", data);

            Assert.Equal(0, exitCode);
            // Cutting at the last 設定 header limits the checks to the reopened page, not the visit
            // where the choices were made.
            var reopened = screen.Substring(screen.LastIndexOf("==== 設定 ===="));
            Assert.Contains("cell: カメラ / 背面カメラを使用", reopened);
            Assert.Contains("cell: ビデオ通話 / フレームレート : 高  解像度 : 1280×720", reopened);
            Assert.Contains("picker: 高 [低 | 中 | 高]", reopened);
            // The file holds the words High and Rear, not the labels shown on screen.
            var config = File.ReadAllText(Path.Combine(data, "SystemConfig.xml"));
            Assert.Contains("<frameRate>High</frameRate>", config);
            Assert.Contains("<resolution>High</resolution>", config);
            Assert.Contains("<switching>Rear</switching>", config);
        }

        [Fact]
        public void AManagerSetsTheTerminalModeAndReleasingTheCorporationClearsItWithTheTerminalKeyAndToken()
        {
            using var server = new TenkoServerTests.Server();
            var data = Phone.DataFolder(server.Url);

            // The manager sets 設置型端末 with base 東営業所 and reopens to see it, then releases the
            // corporation: いいえ keeps it, はい leads to 法人認証.
            var (exitCode, screen) = Phone.Run(Registered + AdminSettings(ManagerFace) + "wait 端末の運用方法\ntap 端末の運用方法\nwait 拠点\n"
                + "tap 設置型端末\npick 6 東営業所\ntap OK\nwait 管理者向け設定\ntap 戻る\nwait カメラ\ntap 管理者向け設定\nwait 拠点 : 東営業所\n"
                + "tap 法人\nwait 法人解除\ntap 法人解除\nwait よろしいですか\nanswer いいえ\ntap 法人解除\nwait よろしいですか\nanswer はい\n"
                + "wait 法人認証\nquit\n", data);

            Assert.Equal(0, exitCode);
            Assert.Contains("cell: 端末の運用方法 / 携帯端末として利用", screen);
            Assert.Contains("cell: 端末の運用方法 / 設置型端末として利用 拠点 : 東営業所", screen);
            // Releasing empties the corporation code, returns the terminal type to Portable with
            // an empty base, and empties the terminal key and token in SystemInfo.xml.
            var config = File.ReadAllText(Path.Combine(data, "SystemConfig.xml"));
            Assert.Contains("<corporationCode></corporationCode>", config);
            Assert.Contains("<terminalType baseCode=\"\">Portable</terminalType>", config);
            var info = File.ReadAllText(Path.Combine(data, "SystemInfo.xml"));
            Assert.Contains("<TerminalKey></TerminalKey>", info);
            Assert.Contains("<FcmToken></FcmToken>", info);

            // The released phone registers again.
            Assert.Equal(0, Phone.Run(Registered + "quit\n", data).ExitCode);
            // The same data folder registers again to corporation 0001.
            Assert.Contains("<corporationCode>0001</corporationCode>", File.ReadAllText(Path.Combine(data, "SystemConfig.xml")));
        }

        [Fact]
        public void ADriverIsRefusedTheAdministratorSettings()
        {
            using var server = new TenkoServerTests.Server();

            // EnrolledFace is a driver's, so the dialog appears; answering OK lands back on 設定,
            // shown by カメラ.
            var (exitCode, screen) = Phone.Run(Registered + AdminSettings(EnrolledFace) + "wait 管理者権限\nanswer OK\nwait カメラ\nquit\n",
                Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Contains("[dialog] 情報 / この操作は管理者権限が必要です。", screen);
            Assert.DoesNotContain("==== 管理者向け設定 ====", screen);
        }

        [Fact]
        public void ExitAsksFirstAndThenClosesTheApp()
        {
            using var server = new TenkoServerTests.Server();

            // There is no quit: the script ends with the app closing itself after はい.
            var (exitCode, screen) = Phone.Run(Registered + "tap 終了\nwait 点呼を終了しますか\nanswer いいえ\nwait 乗務前\ntap 終了\n"
                + "wait 点呼を終了しますか\nanswer はい\nwait 乗務前\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            // After いいえ the next page shown is the app's top page.
            Assert.Contains("> answer いいえ\n==== 点呼＋ Ver.1.0 ====", screen);
            Assert.EndsWith("(the app has closed)", screen.TrimEnd());
        }

        [Fact]
        public void TheUpdateCheckWaitsTenMinutesAndARecordAheadOfTheClockIsReset()
        {
            using var server = new TenkoServerTests.Server();
            var data = Phone.DataFolder(server.Url);
            // Five minutes ago is within the ten-minute wait, so neither the start nor the return
            // from home checks.
            var fiveMinutesAgo = LastCheck(data, DateTime.Now.AddMinutes(-5));

            // A start and a return to the app within ten minutes of the last check.
            Assert.Equal(0, Phone.Run(Registered + "home\nopen\nwait 乗務前\nquit\n", data).ExitCode);
            // The record is unchanged, so no check wrote a new time.
            Assert.Contains($"<lastUpdate>{fiveMinutesAgo}</lastUpdate>", File.ReadAllText(Path.Combine(data, "AppUpdateConfig.xml")));

            // The clock was set back: the record is reset to now without a check.
            LastCheck(data, DateTime.Now.AddHours(1));
            // One second is taken off because the record keeps whole seconds: if now is 12:00:00.5
            // the reset may read 12:00:00, which is still after 11:59:59.5.
            var started = DateTime.Now.AddSeconds(-1);
            // No Registered here, as the data folder's phone is registered from the first run.
            Assert.Equal(0, Phone.Run("wait 乗務前\nquit\n", data).ExitCode);
            var reset = DateTime.ParseExact(LastCheckOf(data), "yyyyMMdd HHmmss", null);
            Assert.InRange(reset, started, DateTime.Now);
            // No アプリ更新 line means the reset was made without a check.
            Assert.DoesNotContain("アプリ更新", Log(data));
        }

        [Fact]
        public void EachUpdateCheckResultIsHandledAndALaterCheckIsNotHeldByAnEarlierOne()
        {
            using var server = new TenkoServerTests.Server();
            var data = Phone.DataFolder(server.Url);
            // Twenty minutes ago is past the ten-minute wait, so the first start checks.
            LastCheck(data, DateTime.Now.AddMinutes(-20));
            using var phone = Phone.Start(data);
            // Reading output asynchronously keeps the pipe drained while input is still being fed.
            var screen = phone.StandardOutput.ReadToEndAsync();

            // The first check finds no update; each later one finds one offered, the last check being ten minutes ago.
            phone.StandardInput.Write(Registered);
            // Waiting for the first result before rewinding keeps this write from racing the app's
            // own write of lastUpdate.
            Until(data, "アプリ更新 なし", phone);
            LastCheck(data, DateTime.Now.AddMinutes(-20));
            // update on makes later checks find an update; this one is cancelled.
            phone.StandardInput.Write("update on\nhome\nopen\nwait 新しいバージョン\nanswer キャンセル\nwait 乗務前\n");
            Until(data, "アプリ更新 キャンセル", phone);
            LastCheck(data, DateTime.Now.AddMinutes(-20));
            phone.StandardInput.Write("home\nopen\nwait 新しいバージョン\nanswer 更新\nwait 更新しました\nanswer OK\nwait 乗務前\nquit\n");
            // Closing input ends the script, and the process is awaited before the output task is
            // read.
            phone.StandardInput.Close();
            phone.WaitForExit();

            Assert.Equal(0, phone.ExitCode);
            Assert.Contains("[dialog] 情報 / 点呼＋ をバージョン:1.0 に更新しました。", screen.Result);
            Assert.Contains("アプリ更新 成功", Log(data));
        }

        [Fact]
        public void ANotificationStartsTheRollCallOnlyWhileTheAppRuns()
        {
            // --extra seq=1 starts the app as from a notification while it was not running; the
            // dialog is shown and 法人認証 never appears.
            var (exitCode, screen) = Phone.Run("wait 点呼を開始できません\nanswer OK\nwait 法人認証 10\n", null, "--extra", "seq=1");

            Assert.Equal(0, exitCode);
            Assert.Contains("[dialog] アプリを終了したため、点呼を開始できません", screen);
            Assert.DoesNotContain("法人認証", screen);

            (exitCode, screen) = Phone.Run("wait 法人認証\nnotification seq=1\nwait 法人認証\ntype 3 0001\nquit\n");

            Assert.Equal(0, exitCode);
            Assert.DoesNotContain("点呼を開始できません", screen);
            Assert.Contains("entry: 0001", screen);
        }

        /// <summary>Records the last update check at that time in the app's AppUpdateConfig.xml, and answers it as written.</summary>
        private static string LastCheck(string data, DateTime time)
        {
            // Same format LastCheckOf's caller parses with ParseExact.
            var text = time.ToString("yyyyMMdd HHmmss");
            // The whole file is replaced, including whatever the app had written.
            File.WriteAllText(Path.Combine(data, "AppUpdateConfig.xml"),
                $"<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<!-- -->\n<!-- -->\n<configuration ver=\"1.0\">\n  <lastUpdate>{text}</lastUpdate>\n</configuration>\n");
            return text;
        }

        /// <summary>
        /// Throws if the file or its lastUpdate element is missing.
        /// </summary>
        private static string LastCheckOf(string data) => XDocument.Load(Path.Combine(data, "AppUpdateConfig.xml")).Root.Element("lastUpdate").Value;

        /// <summary>The app's log.</summary>
        private static string Log(string data)
        {
            var logs = Path.Combine(data, "logs");
            // All log files are joined; an empty string before the folder exists lets Until poll
            // from the start.
            return Directory.Exists(logs) ? string.Concat(Directory.GetFiles(logs).Select(File.ReadAllText)) : string.Empty;
        }

        /// <summary>Waits until the app has logged the text (a minute at most, or while the phone runs).</summary>
        private static void Until(string data, string logged, Process phone)
        {
            var watch = Stopwatch.StartNew();
            while (!Log(data).Contains(logged))
            {
                // Fails once a minute has passed or the process has exited without logging the
                // text; polls every 200 ms.
                Assert.True(watch.Elapsed < TimeSpan.FromMinutes(1) && !phone.HasExited, $"the app did not log {logged}");
                Thread.Sleep(200);
            }
        }
    }
}
