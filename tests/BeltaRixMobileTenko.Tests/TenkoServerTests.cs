/*
 * Runs the TenkoServer program in-process and calls it through the app's WebApiClient, checking
 * find filters, the password error, issued numbers and keys, and the breath threshold. The nested
 * Server is also what other test classes build: it starts on port 0 in its constructor and takes
 * its Url from the one bound address. As an IClassFixture one Server serves every test of this
 * class, so rows stored by one test remain for the others. The constructor points the process-wide
 * WebApiConfig Url at that server and Dispose points it back at the LoopbackServer's Url.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Data.ClientLogin;
using BeltaRix.MobileTenko.Data.ClientSokutei;
using BeltaRix.MobileTenko.Data.Master;
using BeltaRix.MobileTenko.Data.Tanmatsu;
using BeltaRix.MobileTenko.Net;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace BeltaRixMobileTenko.Tests
{
    /// <summary>
    /// The back-end stand-in (stubs/TenkoServer) with its seed, started in-process on a free loopback port and
    /// driven through the app's WebApiClient. The client's address is a process-wide setting, so these tests
    /// share the Web API collection and hand the address back to the loopback server afterwards.
    /// </summary>
    [Collection(WebApiCollection.Name)]
    public class TenkoServerTests : IClassFixture<TenkoServerTests.Server>, IDisposable
    {
        /// <summary>
        /// Supplied by xUnit through the Web API collection.
        /// </summary>
        private readonly LoopbackServer loopback;

        /// <summary>
        /// xUnit builds the class once per test, so each test has its own client.
        /// </summary>
        private readonly WebApiClient client = new WebApiClient("1001");

        public TenkoServerTests(Server server, LoopbackServer loopback)
        {
            this.loopback = loopback;
            WebApiConfig.Load().Url = server.Url;
            // CorporationCode is static, shared by every client in the process.
            WebApiClient.CorporationCode = "0001";
        }

        public void Dispose()
        {
            WebApiConfig.Load().Url = loopback.Url;
        }

        [Fact]
        public async Task FindSelectsRowsByTheParameterSuffixes()
        {
            // From alone keeps only 1002; adding To with an earlier From keeps only 1001, showing
            // each suffix bounds its own side.
            Assert.Equal(new[] { "1002" }, await Drivers(new JomuinParameter { KofuNengappiFrom = "20220101" }));
            Assert.Equal(new[] { "1001" }, await Drivers(new JomuinParameter { KofuNengappiFrom = "20000101", KofuNengappiTo = "20220101" }));
            Assert.Equal(new[] { "1002" }, await Drivers(new JomuinParameter { JomuinNameInclude = "次郎" }));
            // List takes comma-separated values with spaces after the commas.
            Assert.Equal(new[] { "1001", "1002" }, await Drivers(new JomuinParameter { JomuinIdList = "1001, 1002" }));
            Assert.Equal(4, (await client.FindAsync<MeishoParameter, MeishoEntity>(new MeishoParameter { MeishoKubunPrefix = "U3" })).Count);

            // Match and Unmatch combine: calls from base 001 to any base but 001 leave only 002.
            var otherBases = await client.FindAsync<YobidashiUketsukeShosaiParameter, YobidashiUketsukeShosaiEntity>(
                new YobidashiUketsukeShosaiParameter { YobidashiKyotenCodeMatch = "001", UketsukeKyotenCodeUnmatch = "001" });
            Assert.Equal("002", Assert.Single(otherBases).UketsukeKyotenCode);

            // Store or update keeps the count at four if the class's shared server already holds
            // 1999.
            await client.StoreOrUpdateAsync<JomuinParameter, JomuinEntity>(
                new JomuinParameter { HojinCode = "0001", JomuinId = "1999", JomuinName = "退職 三郎", SakujoFlag = true });
            // SakujoFlagMatch false drops the deleted 1999; an empty parameter keeps it, giving
            // four.
            Assert.Equal(new[] { "1001", "1002", "9001" }, await Drivers(new JomuinParameter { SakujoFlagMatch = false }));
            Assert.Equal(4, (await Drivers(new JomuinParameter())).Count);
        }

        [Fact]
        public async Task WrongPasswordIsAnErrorWithTheServersMessage()
        {
            var login = new UserAuthParameter { HojinCodeMatch = "0001", JomuinIdMatch = "1001", PasswordMatch = "pass1001" };
            var user = await client.CallSpecialApiAsync<UserAuthParameter, UserAuthEntity>(SpecialAction.AuthUserPassword, login);
            Assert.Equal("1001", Assert.Single(user).JomuinId);

            login.PasswordMatch = "pass1002";
            // The failure comes back as HttpProtocolException carrying the server's message and
            // status 401.
            var error = await Assert.ThrowsAsync<HttpProtocolException>(() =>
                client.CallSpecialApiAsync<UserAuthParameter, UserAuthEntity>(SpecialAction.AuthUserPassword, login));
            Assert.Equal("法人コード、社員IDまたはパスワードが違います。", error.Message);
            Assert.Equal(HttpStatusCode.Unauthorized, error.HttpStatusCode);
        }

        [Fact]
        public async Task RollCallNumbersAndTerminalKeysAreNewOnEveryCall()
        {
            var seq = new TenkoSeqParameter { HojinCodeMatch = "0001" };
            var first = (await client.CallSpecialApiAsync<TenkoSeqParameter, TenkoSeqEntity>(SpecialAction.GetNextTenkoSeq, seq)).Single();
            var second = (await client.CallSpecialApiAsync<TenkoSeqParameter, TenkoSeqEntity>(SpecialAction.GetNextTenkoSeq, seq)).Single();
            // Each call advances the number by one.
            Assert.Equal(first.TenkoSeq + 1, second.TenkoSeq);

            var keys = new List<string>();
            for (var i = 0; i < 3; i++)
            {
                // A new parameter each time, so no key from the last call is carried over.
                var key = new TanmatsuKeyParameter { HojinCode = "0001", UnyoModeKubun = "52" };
                keys.Add((await client.CallSpecialApiAsync<TanmatsuKeyParameter, TanmatsuKeyEntity>(SpecialAction.GetNewTanmatsuKey, key)).Single().TanmatsuKey);
            }
            // Three distinct non-empty keys.
            Assert.Equal(3, keys.Distinct().Count(key => key.Length > 0));
        }

        [Fact]
        public async Task BreathValueOverTheCorporationsThresholdIsNG()
        {
            // 0.10 passes, so a value equal to the threshold counts as OK; 0.11 is over it.
            var atThreshold = await StoreBreath(1, 0.10m);
            var over = await StoreBreath(2, 0.11m);

            Assert.Equal(("OK", "1"), (atThreshold.Result, atThreshold.SokuteiKekkaKubun));
            Assert.Equal(("NG", "2"), (over.Result, over.SokuteiKekkaKubun));
            // The measurement's image is stored under a .jpg path.
            Assert.EndsWith(".jpg", over.ImgPath);
        }

        private async Task<List<string>> Drivers(JomuinParameter parameter)
        {
            // Sets the corporation on the caller's parameter, then maps the found drivers to their
            // IDs.
            parameter.HojinCodeMatch = "0001";
            return (await client.FindAsync<JomuinParameter, JomuinEntity>(parameter)).ConvertAll(driver => driver.JomuinId);
        }

        private async Task<AlcoholSokuteiEntity> StoreBreath(int count, decimal value)
        {
            // Every measurement uses roll call 900; the count tells the two stores apart.
            var measurement = new AlcoholSokuteiParameter
            {
                TenkoSeq = 900,
                HojinCode = "0001",
                JomuinId = "1001",
                SokuteiKaisu = count,
                SokuteiKekkaKubun = "0",
                SokuteiChi = value,
                JomuinAlcoholCheckJiGazo = new byte[] { 0xFF, 0xD8, 0xFF, 0xE0 },
            };
            return (await client.CallSpecialApiAsync<AlcoholSokuteiParameter, AlcoholSokuteiEntity>(SpecialAction.StoreAlcoholCheckKekka, measurement)).Single();
        }

        /// <summary>The server with its seed on a port the system chooses.</summary>
        public sealed class Server : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system choose a free port, so servers of several tests can run at
            /// once.
            /// </summary>
            private readonly WebApplication app = TenkoServer.Program.Create(new[] { "--port", "0" });

            public Server()
            {
                // Blocks until the server listens, so Url is known when the constructor returns.
                app.StartAsync().GetAwaiter().GetResult();
                // The trailing slash lets paths such as jomuin/find/ be appended directly.
                Url = app.Urls.Single() + "/";
            }

            public string Url { get; }

            /// <summary>Posts JSON to one of the server's paths (a table's find/ or update/, for example) and answers its reply.</summary>
            public string Post(string path, string json)
            {
                using var http = new System.Net.Http.HttpClient();
                var response = http.PostAsync(Url + path, new System.Net.Http.StringContent(json, Encoding.UTF8, "application/json")).Result;
                // A non-success status throws, so a refused seed change fails the test.
                return response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().Result;
            }

            /// <summary>Gives a step of the seed corporation's roll calls of a call type its place in the order (0: not scheduled).</summary>
            public void Order(string callType, string step, int order)
            {
                // Doubled braces are literal braces in the interpolated JSON; shori_jun is sent as
                // a number.
                Post("tenkojunbansettei/update/", $"{{\"hojin_code_match\":\"0001\",\"tenko_shubetsu_kubun_match\":\"{callType}\",\"sagyo_code_match\":\"{step}\",\"shori_jun\":{order}}}");
            }

            /// <summary>Takes the steps out of the seed corporation's order for the call type.</summary>
            public Server Without(string callType, params string[] steps)
            {
                foreach (var step in steps)
                {
                    Order(callType, step, 0);
                }
                // Returning the server lets callers chain Without onto new Server().
                return this;
            }

            public void Dispose()
            {
                // Blocks until the server has stopped.
                app.StopAsync().GetAwaiter().GetResult();
            }
        }
    }
}
