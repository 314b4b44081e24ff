/*
 * Sends every request as a POST to the configured API root and turns the reply body into typed
 * results. Each public method picks a path, either a table operation built from a type's
 * JsonObject id or a SpecialAction URL, and a body. The body goes as JSON through PostAsync or as
 * multipart through UploadAsync. Both end in SendAsync, which adds the company and user headers
 * and optional Basic credentials, and throws HttpProtocolException when the status is not a
 * success. Deserialize turns a blank reply into the type's default, so the list methods fall back
 * to an empty list. The static HttpClient and CorporationCode are shared by all instances.
 */
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Data.FaceDetect;
using BeltaRix.MobileTenko.Data.Master;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.Net
{
    /// <summary>
    /// Web API クライアント。
    /// 特殊アクションは "{Service}/{action}/" へ、テーブル操作は "{JsonObject の ID}/{操作}/" へ JSON を POST します。
    /// </summary>
    public class WebApiClient
    {
        /// <summary>法人コードのリクエストヘッダー名。</summary>
        public const string CorporationCodeHeader = "X-Corporation-Code";

        /// <summary>ユーザーIDのリクエストヘッダー名。</summary>
        public const string UserIdHeader = "X-User-Id";

        /// <summary>全インスタンスで共有する HTTP クライアント。</summary>
        private static readonly HttpClient HttpClient = new HttpClient();

        /// <summary>要求を行うユーザーの社員ID。</summary>
        private readonly string userId;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="userId">要求を行うユーザーの社員ID（ログイン前は空文字）</param>
        public WebApiClient(string userId)
        {
            // A null user id becomes an empty string, so SendAsync can add the X-User-Id header
            // with a non-null value.
            this.userId = userId ?? string.Empty;
        }

        /// <summary>
        /// 通信を許可された法人コード。すべての要求に付けて送ります。
        /// </summary>
        public static string CorporationCode { get; set; } = string.Empty;

        /// <summary>
        /// 特殊アクションを呼び出します。
        /// </summary>
        public async Task<List<TResult>> CallSpecialApiAsync<TParam, TResult>(SpecialAction action, TParam parameter)
        {
            // When the action takes a JSON array, the single parameter is wrapped in a one-item
            // list; otherwise it is sent as a bare object.
            object body = action.Request == SpecialAction.DataType.JsonArray ? new List<TParam> { parameter } : (object)parameter;
            var reply = await PostAsync(action.Url, body).ConfigureAwait(false);
            // A single-object reply is wrapped in a one-item list so callers still get a list. For
            // a blank reply that one item is default(TResult), e.g. null for a class.
            if (action.Response == SpecialAction.DataType.Json)
            {
                return new List<TResult> { Deserialize<TResult>(reply) };
            }
            return Deserialize<List<TResult>>(reply) ?? new List<TResult>();
        }

        /// <summary>条件に一致する行を取得します。</summary>
        public async Task<List<TEntity>> FindAsync<TParam, TEntity>(TParam parameter)
        {
            // The path, e.g. "{id}/find/", comes from the parameter type's JsonObject id, and a
            // blank reply gives an empty list.
            return Deserialize<List<TEntity>>(await PostAsync(TableUrl<TParam>("find"), parameter).ConfigureAwait(false)) ?? new List<TEntity>();
        }

        /// <summary>条件に一致する行の件数を取得します。</summary>
        public async Task<long> GetCountAsync<TParam>(TParam parameter)
        {
            // The reply must be a JSON array holding exactly one count, such as [42]. Single
            // throws when the array holds none or several, and a blank reply makes Deserialize
            // return null, which also throws here.
            return Deserialize<List<long>>(await PostAsync(TableUrl<TParam>("count"), parameter).ConfigureAwait(false)).Single();
        }

        /// <summary>行を登録します。</summary>
        public Task StoreAsync<TEntity>(TEntity entity)
        {
            // Here the path comes from the entity type itself, so TEntity must carry the
            // JsonObject id.
            return PostAsync(TableUrl<TEntity>("store"), entity);
        }

        /// <summary>行を登録、または主キーが一致する行を更新します。</summary>
        public Task StoreOrUpdateAsync<TParam, TEntity>(TParam parameter)
        {
            return PostAsync(TableUrl<TParam>("storeOrUpdate"), parameter);
        }

        /// <summary>複数の行を登録、または主キーが一致する行を更新します。</summary>
        public Task StoreOrUpdateAsync<TParam, TEntity>(List<TParam> parameters)
        {
            return PostAsync(TableUrl<TParam>("storeOrUpdate"), parameters);
        }

        /// <summary>行を更新し、更新後の行を返します。</summary>
        public async Task<TEntity> UpdateAsync<TParam, TEntity>(TParam parameter)
        {
            var rows = Deserialize<List<TEntity>>(await PostAsync(TableUrl<TParam>("update"), parameter).ConfigureAwait(false));
            // Only the first returned row is given back. A blank reply or an empty array gives
            // default(TEntity).
            return rows == null ? default : rows.FirstOrDefault();
        }

        /// <summary>複数の行を更新します。</summary>
        public Task UpdateAsync<TParam, TEntity>(List<TParam> parameters)
        {
            return PostAsync(TableUrl<TParam>("update"), parameters);
        }

        /// <summary>顔認証情報を登録し、登録された乗務員を返します。</summary>
        public Task<List<JomuinEntity>> UpdateAsync(FaceDetectParameter parameter)
        {
            return CallSpecialApiAsync<FaceDetectParameter, JomuinEntity>(SpecialAction.UpdateFaceDetect, parameter);
        }

        /// <summary>条件に一致する行を削除します。</summary>
        public Task DeleteAsync<TParam>(TParam parameter)
        {
            return PostAsync(TableUrl<TParam>("delete"), parameter);
        }

        /// <summary>点呼記録を登録します。</summary>
        public Task StoreTenkoKirokuAsync<T>(List<T> records)
        {
            // Roll-call records go as a JSON array to the fixed StoreTenkoData action path, not to
            // a table path.
            return PostAsync(SpecialAction.StoreTenkoData.Url, records);
        }

        /// <summary>顔画像を送り、顔認証で識別した乗務員を返します。</summary>
        public Task<T> UploadFaceDetectImageAsync<T>(string filePath)
        {
            return UploadOneAsync<T>(SpecialAction.FaceDetect, filePath, new Dictionary<string, string>());
        }

        /// <summary>登録用の顔画像を送り、顔検出の結果を返します。</summary>
        public Task<T> UploadOriginalFaceDetectImageAsync<T>(string filePath)
        {
            return UploadOneAsync<T>(SpecialAction.UploadFaceDetectImage, filePath, new Dictionary<string, string>());
        }

        /// <summary>アルコール測定時の顔画像を送り、識別した乗務員を返します。</summary>
        public Task<T> UploadAlcoholFaceDetectImageAsync<T>(string filePath, string alcoholCheckType)
        {
            // The check type travels as an extra multipart form field next to the file.
            var fields = new Dictionary<string, string> { { "alcohol_check_type", alcoholCheckType } };
            return UploadOneAsync<T>(SpecialAction.AlcoholFaceDetect, filePath, fields);
        }

        /// <summary>録音ファイルを送り、応答をそのまま返します。</summary>
        public async Task<T> UploadVoiceRecordFileAsync<T>(string localPath, long tenkoSeq, string userId, string sagyoCode)
        {
            var fields = new Dictionary<string, string>
            {
                { "tenko_seq", tenkoSeq.ToString() },
                { "user_id", userId },
                { "sagyo_code", sagyoCode },
            };
            // The reply is read as T directly, without the first-of-list handling that
            // UploadOneAsync applies.
            return Deserialize<T>(await UploadAsync(SpecialAction.UploadVoiceRecordFile, localPath, fields).ConfigureAwait(false));
        }

        /// <summary>
        /// テーブル操作のURL。リソース名はクラスの JsonObject 属性の ID です。
        /// </summary>
        private static string TableUrl<T>(string operation)
        {
            // The resource name is read by reflection from the JsonObject attribute, e.g.
            // [JsonObject("confirm_item")] with "find" gives "confirm_item/find/". A type without
            // an id throws before any request is sent.
            var id = typeof(T).GetCustomAttribute<JsonObjectAttribute>()?.Id;
            if (string.IsNullOrEmpty(id))
            {
                throw new InvalidOperationException($"{typeof(T).Name} にリソース名がありません。");
            }
            return $"{id}/{operation}/";
        }

        /// <summary>ファイルを送り、応答の1件目（応答が1件の JSON ならそれ）を返します。</summary>
        private async Task<T> UploadOneAsync<T>(SpecialAction action, string filePath, Dictionary<string, string> fields)
        {
            var reply = await UploadAsync(action, filePath, fields).ConfigureAwait(false);
            // For a list reply the first item is returned, or default(T) when the reply is blank
            // or the list is empty.
            return action.Response == SpecialAction.DataType.Json
                ? Deserialize<T>(reply)
                : (Deserialize<List<T>>(reply) ?? new List<T>()).FirstOrDefault();
        }

        private static T Deserialize<T>(string json)
        {
            // Blank or whitespace-only replies give default(T) without reaching the JSON parser.
            return string.IsNullOrWhiteSpace(json) ? default : JsonConvert.DeserializeObject<T>(json);
        }

        private Task<string> PostAsync(string path, object body)
        {
            var content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            return SendAsync(path, content);
        }

        private Task<string> UploadAsync(SpecialAction action, string filePath, Dictionary<string, string> fields)
        {
            var content = new MultipartFormDataContent();
            foreach (var field in fields)
            {
                // A null field value is sent as an empty string part, because StringContent needs
                // a string.
                content.Add(new StringContent(field.Value ?? string.Empty, Encoding.UTF8), field.Key);
            }
            // The whole file is read into memory and sent as the part named "file" under its own
            // file name. A missing file throws here, before any request is sent.
            content.Add(new ByteArrayContent(File.ReadAllBytes(filePath)), "file", Path.GetFileName(filePath));
            return SendAsync(action.Url, content);
        }

        /// <summary>
        /// 要求を送り、応答本文を返します。成功以外の応答は <see cref="HttpProtocolException"/> になります。
        /// </summary>
        private async Task<string> SendAsync(string path, HttpContent content)
        {
            var config = WebApiConfig.Load();
            var uri = new Uri(config.Url + path);
            using (var request = new HttpRequestMessage(HttpMethod.Post, uri) { Content = content })
            {
                // The headers are set on each request message rather than on the shared
                // HttpClient, so concurrent requests made for different user ids keep their own
                // values.
                request.Headers.Add(CorporationCodeHeader, CorporationCode ?? string.Empty);
                request.Headers.Add(UserIdHeader, userId);
                if (config.Authentication)
                {
                    // The Basic credential is the Base64 of "user:password" in UTF-8, as the HTTP
                    // Basic scheme defines.
                    var credential = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{config.UserName}:{config.Password}"));
                    request.Headers.Authorization = new AuthenticationHeaderValue("Basic", credential);
                }

                using (var response = await HttpClient.SendAsync(request).ConfigureAwait(false))
                {
                    // The body is read before the status check so that the text of an error reply
                    // can go into the exception message.
                    var reply = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new HttpProtocolException(ErrorMessage(reply, response.ReasonPhrase), uri, response.StatusCode);
                    }
                    return reply;
                }
            }
        }

        /// <summary>
        /// エラー応答の本文からメッセージを取り出します（{"message": "..."} または本文の文字列）。
        /// </summary>
        private static string ErrorMessage(string reply, string reasonPhrase)
        {
            if (string.IsNullOrWhiteSpace(reply))
            {
                return reasonPhrase;
            }
            try
            {
                // A JSON object with a message property gives that text. Other JSON, such as an
                // array or a bare string, falls through to the raw body.
                if (JToken.Parse(reply) is JObject error && error["message"] != null)
                {
                    return (string)error["message"];
                }
            }
            catch (JsonReaderException)
            {
            }
            // A body that is not JSON, e.g. an HTML error page, makes JToken.Parse throw. That
            // exception is caught, so the trimmed body becomes the message.
            return reply.Trim();
        }
    }
}
