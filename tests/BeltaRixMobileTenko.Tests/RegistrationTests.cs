/*
 * Runs the phone app as a scripted process through face and licence registration, then checks the
 * screen transcript and the driver row the server has stored. Each test joins Authenticate's lines
 * to steps of its own menu item and runs them with Phone.Run on a data folder that points at the
 * test's own server. It then reads the driver back with server.Post on jomuin/find/. Scripts are
 * newline-separated commands such as wait, tap, type, camera, card and answer, ending in quit.
 */
using System;
using System.IO;
using Xunit;
using static BeltaRixMobileTenko.Tests.CorpAuthTests;
using static BeltaRixMobileTenko.Tests.IdentificationTests;

namespace BeltaRixMobileTenko.Tests
{
    /// <summary>
    /// Registering a driver's face (顔登録) and licence (免許証登録) from the menu after the driver's password
    /// (本人確認), on a phone registered to the seed corporation, with a server stand-in of each test's own.
    /// </summary>
    public class RegistrationTests
    {
        /// <summary>Registers the phone, opens the menu item and gives the driver's ID and password.</summary>
        private static string Authenticate(string menu, string employeeId, string password)
        {
            // Login, from CorpAuthTests, is filled with the password pass9001; the menu item is
            // then opened, the ID goes into item 4 and the password into item 6 of the 認証情報 page,
            // and the trailing newline lets callers append their steps directly.
            return string.Format(Login, "pass9001") + $"wait 乗務前\ntap {menu}\nwait 認証情報\ntype 4 {employeeId}\ntype 6 {password}\ntap 確定\n";
        }

        [Fact]
        public void ADriversNewPhotoIsEnrolledAndThenIdentifiesTheDriverInARollCall()
        {
            // Each test builds and disposes its own server, so a face enrolled here is not seen by
            // another test.
            using var server = new TenkoServerTests.Server();

            // UnknownFace is enrolled for driver 1002 and then used as the photo of a 乗務前 roll
            // call, so reaching よろしいですか with 運転 次郎 shows the new photo now identifies that driver.
            var (exitCode, screen) = Phone.Run(Authenticate("顔登録", "1002", "pass1002")
                + $"wait 撮影\ncamera {UnknownFace}\ntap 撮影\nwait として登録しますか\ntap 登録\nwait として登録しました\ntap 確認\n"
                + Start("乗務前", UnknownFace) + "wait よろしいですか\nquit\n", Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 運転 次郎　さん", screen);
            Assert.Contains("label: 運転 次郎 さんでよろしいですか？", screen);
            // The find reply is matched as raw JSON text, so this depends on the key order and
            // spacing of the server's output.
            Assert.Contains("\"face_ninsho_joho\":\"faces/0001-1002.face\"", server.Post("jomuin/find/", "{\"jomuin_id_match\":\"1002\"}"));
        }

        [Fact]
        public void APhotoWithoutAFaceCannotBeRegisteredAndIsTakenAgain()
        {
            using var server = new TenkoServerTests.Server();
            var data = Phone.DataFolder(server.Url);
            var noFace = Path.Combine(data, "no-face.txt");
            // A text file handed to the camera holds no face, so the app offers 再撮影 rather than
            // 登録.
            File.WriteAllText(noFace, "no image");

            var (exitCode, screen) = Phone.Run(Authenticate("顔登録", "1002", "pass1002")
                + $"wait 撮影\ncamera {noFace}\ntap 撮影\nwait 登録できない画像です。\ntap 再撮影\nwait 画面に顔が映るように\nquit\n", data);

            Assert.Equal(0, exitCode);
            Assert.DoesNotContain("button: 登録", screen);
            // The empty value shows nothing was stored, and that seed driver 1002 has no face
            // before the test.
            Assert.Contains("\"face_ninsho_joho\":\"\"", server.Post("jomuin/find/", "{\"jomuin_id_match\":\"1002\"}"));
        }

        [Fact]
        public void ARegisteredLicenceIsStoredAndPassesTheLicenceCheck()
        {
            using var server = new TenkoServerTests.Server();
            // Step 0020 is taken out of the 乗務前 order, as the script expects the licence prompt
            // directly after the driver is confirmed.
            server.Order("1", "0020", 0);
            var data = Phone.DataFolder(server.Url);
            // Three years from today keeps the licence valid whenever the test runs, in the same
            // yyyyMMdd form the row stores.
            var expiry = DateTime.Today.AddYears(3).ToString("yyyyMMdd");
            // Card takes the data folder, issue date and expiry, and its result is what the
            // script's card command presents, once at registration and once at the check.
            var card = Card(data, "20240110", expiry);

            var (exitCode, screen) = Phone.Run(Authenticate("免許証登録", "1001", "pass1001")
                + $"wait 免許証をかざして\ncard {card}\nwait として登録しますか\ntap 登録\nwait として登録しました\ntap 確認\n"
                + Start("乗務前", EnrolledFace) + $"wait よろしいですか\ntap はい\nwait 免許証をかざして\ncard {card}\nwait 免許証の確認が完了しました 30\nquit\n", data);

            Assert.Equal(0, exitCode);
            // The issue date is shown reformatted with 年, 月 and 日.
            Assert.Contains("label: 2024年01月10日", screen);
            Assert.Contains($"\"kofu_nengappi\":\"20240110\",\"yuko_kigen\":\"{expiry}\"", server.Post("jomuin/find/", "{\"jomuin_id_match\":\"1001\"}"));
        }

        [Fact]
        public void AnExpiredLicenceIsWarnedOfAtRegistration()
        {
            using var server = new TenkoServerTests.Server();
            var data = Phone.DataFolder(server.Url);

            // An expiry of yesterday makes the licence expired; the script stops at the
            // confirmation without registering.
            var (exitCode, screen) = Phone.Run(Authenticate("免許証登録", "1002", "pass1002")
                + $"wait 免許証をかざして\ncard {Card(data, "20150401", DateTime.Today.AddDays(-1).ToString("yyyyMMdd"))}\nwait として登録しますか\nquit\n", data);

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 有効期限を過ぎています。", screen);
            // The warning does not remove 登録, so an expired licence can still be registered.
            Assert.Contains("button: 登録", screen);
        }

        [Fact]
        public void AWrongPasswordIsRefusedOnThePageAndItsStopAsksFirst()
        {
            using var server = new TenkoServerTests.Server();

            // Driver 1001's password given for 1002 is refused on the page; the first 中止 is
            // answered いいえ and returns to 認証情報, the second, answered はい, returns to the menu.
            var (exitCode, screen) = Phone.Run(Authenticate("顔登録", "1002", "pass1001")
                + "wait 違います\ntap 中止\nwait 中止しますか？\nanswer いいえ\nwait 認証情報\ntap 中止\nwait 中止しますか？\nanswer はい\nwait 乗務前\nquit\n",
                Phone.DataFolder(server.Url));

            Assert.Equal(0, exitCode);
            Assert.Contains("label: 法人コード、社員IDまたはパスワードが違います。", screen);
            Assert.DoesNotContain("==== 顔登録 ====", screen);
        }
    }
}
