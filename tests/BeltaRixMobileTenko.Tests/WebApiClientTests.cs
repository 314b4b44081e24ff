/*
 * Checks how WebApiClient builds its requests and reads the replies, against a loopback server
 * shared by the collection: which path each call posts to, whether the body is an object or a
 * one-element array, which headers carry the corporation code and the caller's user ID, and how an
 * error status becomes an HttpProtocolException. The constructor runs before each test, clearing
 * the recorded requests and resetting the reply to an empty array, so each test sees only its own
 * requests and sets its own reply before calling.
 */
using System.IO;
using System.Net;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Data.ClientLogin;
using BeltaRix.MobileTenko.Data.ClientSokutei;
using BeltaRix.MobileTenko.Data.Master;
using BeltaRix.MobileTenko.Net;
using Xunit;

namespace BeltaRixMobileTenko.Tests
{
    /// <summary>
    /// Every class in this collection gets the same LoopbackServer fixture, and xUnit does not run
    /// them in parallel with one another.
    /// </summary>
    [Collection(WebApiCollection.Name)]
    public class WebApiClientTests
    {
        private readonly LoopbackServer server;

        public WebApiClientTests(LoopbackServer server)
        {
            this.server = server;
            // Needed because the assertions use Assert.Single, which would fail on requests left
            // over from an earlier test on the shared server.
            server.Requests.Clear();
            // The default empty array lets a test that sets no reply, such as the alcohol one,
            // still get a readable response.
            server.Reply = path => (200, "[]");
        }

        [Fact]
        public async Task SpecialActionPostsTheParameterToItsServiceUrlWithTheCallersHeaders()
        {
            server.Reply = path => (200, "[{\"user_id\":\"0001E042\",\"user_name\":\"運転 太郎\"}]");
            // Set on the type rather than passed to the client, while the user ID comes from the
            // constructor argument; both show up as separate headers.
            WebApiClient.CorporationCode = "0001";

            var users = await new WebApiClient("E042").CallSpecialApiAsync<TenkoUserParameter, TenkoUserEntity>(
                SpecialAction.FindUserList, new TenkoUserParameter { UserIdMatch = "0001E042" });

            var request = Assert.Single(server.Requests);
            Assert.Equal("/ClientLogin/findUserList/", request.Path);
            // FindUserList sends the parameter as a bare object, in contrast to the array checked
            // in the next test.
            Assert.StartsWith("{", request.Body);
            Assert.Contains("\"user_id_match\":\"0001E042\"", request.Body);
            Assert.Equal("0001", request.Headers[WebApiClient.CorporationCodeHeader]);
            Assert.Equal("E042", request.Headers[WebApiClient.UserIdHeader]);
            Assert.Equal("運転 太郎", Assert.Single(users).UserName);
        }

        [Fact]
        public async Task JsonArrayRequestWrapsTheParameterInAnArray()
        {
            await new WebApiClient("E042").CallSpecialApiAsync<AlcoholSokuteiParameter, AlcoholSokuteiEntity>(
                SpecialAction.StoreAlcoholCheckKekka, new AlcoholSokuteiParameter { JomuinId = "E042" });

            var request = Assert.Single(server.Requests);
            Assert.Equal("/ClientSokutei/storeAlcoholCheckKekka/", request.Path);
            // StoreAlcoholCheckKekka wraps the same kind of parameter in a one-element array, so
            // the body opens with "[{".
            Assert.StartsWith("[{", request.Body);
        }

        [Fact]
        public async Task JsonResponseIsReadAsOneObject()
        {
            // The reply is one object rather than an array, and the upload returns a single entity
            // built from it.
            server.Reply = path => (200, "{\"hojin_code\":\"0001\",\"jomuin_id\":\"E042\"}");
            var photo = Path.GetTempFileName();
            File.WriteAllBytes(photo, new byte[] { 1, 2, 3 });

            // An empty user ID is enough for the face upload; only the path and the parsed entity
            // are checked.
            var driver = await new WebApiClient(string.Empty).UploadFaceDetectImageAsync<JomuinEntity>(photo);

            Assert.Equal("/FaceDetect/faceDetect/", Assert.Single(server.Requests).Path);
            Assert.Equal("E042", driver.JomuinId);
        }

        [Fact]
        public async Task TableCallsGoToTheResourceOfTheParameterClass()
        {
            // The reply is picked by path, so the count call gets "[3]" and the update gets a
            // one-row array.
            server.Reply = path => (200, path.EndsWith("/count/") ? "[3]" : "[{\"sharyo_no\":\"0123\"}]");
            var client = new WebApiClient("E042");

            var count = await client.GetCountAsync(new SharyoParameter { SharyoNoMatch = "0123" });
            var updated = await client.UpdateAsync<SharyoParameter, SharyoEntity>(new SharyoParameter { SharyoNoMatch = "0123" });

            Assert.Equal(3, count);
            Assert.Equal("0123", updated.SharyoNo);
            // Both paths come from the parameter class: SharyoParameter leads to /sharyo/count/
            // and /sharyo/update/.
            Assert.Equal(new[] { "/sharyo/count/", "/sharyo/update/" }, server.Requests.ConvertAll(r => r.Path));
        }

        [Fact]
        public async Task ErrorStatusThrowsWithTheServersMessage()
        {
            // A JSON body's message field becomes the exception's Message, and the status and
            // request URI are carried along with it.
            server.Reply = path => (401, "{\"message\":\"パスワードが違います。\"}");
            var client = new WebApiClient("E042");

            var error = await Assert.ThrowsAsync<HttpProtocolException>(() =>
                client.FindAsync<SharyoParameter, SharyoEntity>(new SharyoParameter()));
            Assert.Equal("パスワードが違います。", error.Message);
            Assert.Equal(HttpStatusCode.Unauthorized, error.HttpStatusCode);
            Assert.EndsWith("/sharyo/find/", error.Uri.AbsolutePath);

            // A body that is not JSON is used as the message unchanged.
            server.Reply = path => (500, "内部エラー");
            error = await Assert.ThrowsAsync<HttpProtocolException>(() =>
                client.FindAsync<SharyoParameter, SharyoEntity>(new SharyoParameter()));
            Assert.Equal("内部エラー", error.Message);
        }
    }
}
