/*
 * Starts the phone process on a data folder that is either empty or already holds a config file,
 * and checks which config files the launcher leaves in that folder.
 */
using System.IO;
using Xunit;

namespace BeltaRixMobileTenko.Tests
{
    public class AppStartTests
    {
        [Fact]
        public void TheLauncherOpensCorporationAuthenticationOnAFreshInstall()
        {
            // A new temp folder holds no config, so the assertions below show that the launcher
            // wrote the default WebApiConfig.xml (port 5080) and a DeviceConfig.xml into it.
            var data = Directory.CreateTempSubdirectory("tenko-phone").FullName;

            var (exitCode, screen) = Phone.Run("wait 法人コード\nquit\n", data);

            Assert.Equal(0, exitCode);
            Assert.Contains("==== 法人認証 ====", screen);
            Assert.Contains("<url>http://127.0.0.1:5080/</url>", File.ReadAllText(Path.Combine(data, "WebApiConfig.xml")));
            Assert.True(File.Exists(Path.Combine(data, "DeviceConfig.xml")));
        }

        [Fact]
        public void AConfigFileAlreadyInTheDataFolderIsKept()
        {
            var data = Directory.CreateTempSubdirectory("tenko-phone").FullName;
            var webApiConfig = Path.Combine(data, "WebApiConfig.xml");
            // Seeds the folder with the bundled WebApiConfig.xml changed to port 5081, so a kept
            // file can be told apart from a fresh copy of the default.
            File.WriteAllText(webApiConfig, File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "Assets", "WebApiConfig.xml")).Replace("5080", "5081"));

            var (exitCode, _) = Phone.Run("wait 法人コード\nquit\n", data);

            Assert.Equal(0, exitCode);
            // Port 5081 still being there shows the launcher did not overwrite the existing file.
            Assert.Contains("<url>http://127.0.0.1:5081/</url>", File.ReadAllText(webApiConfig));
        }
    }
}
