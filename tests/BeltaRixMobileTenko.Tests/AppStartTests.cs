using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Host;
using Android.OS;
using BeltaRix.MobileTenko;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Permissions;
using Xamarin.Essentials;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace BeltaRixMobileTenko.Tests
{
    [Collection(WebApiCollection.Name)]
    public class AppStartTests
    {
        /// <summary>Hosts the Forms app as the Android part's main activity does, with every permission granted.</summary>
        [Activity(MainLauncher = true)]
        public class HostActivity : FormsAppCompatActivity
        {
            protected override void OnCreate(Bundle savedInstanceState)
            {
                base.OnCreate(savedInstanceState);
                Forms.Init(this, savedInstanceState);
                Xamarin.Forms.DependencyService.Register<ITenkoPermission, GrantedPermission>();
                LoadApplication(new App());
            }
        }

        public class GrantedPermission : ITenkoPermission
        {
            public Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(PermissionStatus.Granted);

            public Task<PermissionStatus> RequestAsync() => Task.FromResult(PermissionStatus.Granted);
        }

        [Fact]
        public void AnUnregisteredTerminalStartsAtCorporationAuthentication()
        {
            var dataFolder = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory("tenko-app").FullName);
            try
            {
                SystemConfig.CorporationCode = string.Empty;
                DeviceConfig.CreateDefaultConfig();
                DeviceConfig.Save();
                var screen = new StringWriter();
                var exitCode = -1;
                var phone = new Thread(() => exitCode = Launcher.Run(typeof(HostActivity), new StringReader("wait 法人コード\nquit\n"), screen));
                phone.Start();

                Assert.True(phone.Join(TimeSpan.FromSeconds(60)), screen.ToString());
                Assert.Equal(0, exitCode);
                Assert.Contains("==== 法人認証 ====", screen.ToString());
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataFolder);
            }
        }
    }
}
