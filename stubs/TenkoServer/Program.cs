// Stand-in for the app's back-end Web API server: an ASP.NET Core minimal API on 127.0.0.1 speaking the
// protocol of the app's WebApiClient (special actions at "{Service}/{action}/", table calls at
// "{JsonObject id}/{operation}/", errors as {"message": ...}), with its data seeded from seed.json.
//   dotnet run --project stubs/TenkoServer -- --port 5080
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Logging;

namespace TenkoServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Create(args).Run();
        }

        /// <summary>
        /// Builds the server. Option: --port (default 5080; 0 takes a free port). The tables and the uploaded
        /// files last as long as the process.
        /// </summary>
        public static WebApplication Create(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            builder.WebHost.UseUrls($"http://127.0.0.1:{builder.Configuration.GetValue("port", 5080)}");
            var files = Directory.CreateTempSubdirectory("tenko-server").FullName;
            CopySeedFiles(files);

            var store = TableStore.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));
            var actions = new Actions(store, files);
            var app = builder.Build();

            app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(files), RequestPath = "/files", ServeUnknownFileTypes = true });
            foreach (var action in actions.All())
            {
                app.MapPost($"/{action.Key}/", context => AnswerAsync(context, store, action.Value));
            }
            app.MapPost("/{table}/{operation}/", context => AnswerAsync(context, store, call =>
                Table(store, (string)context.Request.RouteValues["table"], (string)context.Request.RouteValues["operation"], call)));
            return app;
        }

        /// <summary>Rows as a reply: copies, since a row stays in its table.</summary>
        public static JsonArray Reply(IEnumerable<JsonObject> rows)
        {
            return new JsonArray(rows.Select(row => (JsonNode)row.DeepClone()).ToArray());
        }

        /// <summary>The generic table calls: find, count, store, update, storeOrUpdate, delete.</summary>
        private static JsonNode Table(TableStore store, string table, string operation, Call call)
        {
            var parameters = call.Objects;
            switch (operation)
            {
                case "find":
                    return Reply(parameters.SelectMany(p => store.Select(table, p)));
                case "count":
                    return new JsonArray(parameters.Sum(p => store.Select(table, p).Count));
                case "store":
                    return Reply(parameters.Select(p => store.Insert(table, TableStore.Values(p), call.User)));
                case "update":
                    return Reply(parameters.SelectMany(p => store.Update(table, p, call.User)));
                case "storeOrUpdate":
                    return Reply(parameters.Select(p => store.StoreOrUpdate(table, TableStore.Values(p), call.User)));
                case "delete":
                    return Reply(parameters.SelectMany(p => store.Delete(table, p)));
                default:
                    throw new ApiException(404, $"{operation}: 操作がありません。");
            }
        }

        /// <summary>
        /// Runs one call at a time against the store and writes its reply; an error becomes its status with
        /// {"message": ...}.
        /// </summary>
        private static async Task AnswerAsync(HttpContext context, TableStore store, Func<Call, JsonNode> action)
        {
            var status = StatusCodes.Status200OK;
            JsonNode reply;
            try
            {
                var call = await Call.ReadAsync(context);
                lock (store)
                {
                    reply = action(call);
                }
            }
            catch (Exception e)
            {
                status = (e as ApiException)?.Status ?? StatusCodes.Status500InternalServerError;
                if (status == StatusCodes.Status500InternalServerError)
                {
                    Console.Error.WriteLine($"{context.Request.Path}: {e}");
                }
                reply = new JsonObject { ["message"] = e.Message };
            }
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            await context.Response.WriteAsync(TableStore.Json(reply));
        }

        /// <summary>Puts the files the seed names (work-contact images, enrolled faces) into the files folder.</summary>
        private static void CopySeedFiles(string files)
        {
            var seedFiles = Path.Combine(AppContext.BaseDirectory, "seed-files");
            foreach (var source in Directory.EnumerateFiles(seedFiles, "*", SearchOption.AllDirectories))
            {
                var target = Path.Combine(files, Path.GetRelativePath(seedFiles, source));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(source, target);
            }
        }
    }

    /// <summary>One request as the actions read it: the JSON body or the uploaded file and form fields, and the caller.</summary>
    public sealed class Call
    {
        public JsonNode Body { get; private set; }

        public IFormCollection Form { get; private set; }

        public byte[] Upload { get; private set; }

        public string UploadName { get; private set; }

        /// <summary>X-Corporation-Code: the corporation the app is registered to.</summary>
        public string CorporationCode { get; private set; }

        /// <summary>X-User-Id: the acting user's employee id, empty before login.</summary>
        public string EmployeeId { get; private set; }

        /// <summary>The server's own address, ending in "/".</summary>
        public string BaseUrl { get; private set; }

        /// <summary>The audit user: the user id as the app forms it (corporation + employee id), or empty.</summary>
        public string User => EmployeeId.Length == 0 ? string.Empty : CorporationCode + EmployeeId;

        public JsonObject Object => Body.AsObject();

        /// <summary>The body's objects: the one object, or each element of an array.</summary>
        public List<JsonObject> Objects => Body is JsonArray array ? array.Select(node => node.AsObject()).ToList() : new List<JsonObject> { Object };

        public static async Task<Call> ReadAsync(HttpContext context)
        {
            var request = context.Request;
            var call = new Call
            {
                CorporationCode = request.Headers["X-Corporation-Code"].ToString(),
                EmployeeId = request.Headers["X-User-Id"].ToString(),
                BaseUrl = $"{request.Scheme}://{request.Host}/",
            };
            if (request.HasFormContentType)
            {
                call.Form = await request.ReadFormAsync();
                var file = call.Form.Files["file"] ?? throw new ApiException(400, "ファイルがありません。");
                using (var stream = new MemoryStream())
                {
                    await file.CopyToAsync(stream);
                    call.Upload = stream.ToArray();
                }
                call.UploadName = file.FileName;
            }
            else
            {
                call.Body = await JsonNode.ParseAsync(request.Body) ?? throw new ApiException(400, "要求の本文がありません。");
            }
            return call;
        }

        /// <summary>A form field of an upload, empty when absent.</summary>
        public string Field(string name)
        {
            return Form[name].ToString();
        }
    }
}
