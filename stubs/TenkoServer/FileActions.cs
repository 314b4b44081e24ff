// Stand-in for the back-end's upload actions and its face recognition service: uploads are stored as files
// (served under /files/), a face counts as found in any image file, and a face is recognised when the
// photo has the same bytes as a driver's enrolled photo.
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using static TenkoServer.TableStore;

namespace TenkoServer
{
    public sealed partial class Actions
    {
        /// <summary>Leading bytes of the image files the camera may deliver, with their extensions.</summary>
        private static readonly (byte[] Magic, string Extension)[] ImageTypes =
        {
            (new byte[] { 0xFF, 0xD8, 0xFF }, ".jpg"),
            (new byte[] { 0x89, 0x50, 0x4E, 0x47 }, ".png"),
            (new byte[] { 0x47, 0x49, 0x46, 0x38 }, ".gif"),
            (new byte[] { 0x42, 0x4D }, ".bmp"),
        };

        /// <summary>Stores a recording (form fields tenko_seq, user_id, sagyo_code) and answers its URL.</summary>
        private JsonNode UploadVoiceRecordFile(Call call)
        {
            var name = $"{call.Field("user_id")}-{call.Field("tenko_seq")}-{call.Field("sagyo_code")}{Path.GetExtension(call.UploadName)}";
            return new JsonArray(new JsonObject { ["voice_record_filepath"] = SaveFile(call, "voice", name, call.Upload) });
        }

        /// <summary>
        /// Face check of an enrolment photo of the calling driver: one face in an image file, none otherwise.
        /// A photo with a face is kept as the driver's candidate for FaceDetect/update.
        /// </summary>
        private JsonNode UpdateCheck(Call call)
        {
            if (call.EmployeeId.Length == 0)
            {
                throw new ApiException(400, "顔画像を登録する乗務員が指定されていません。");
            }
            var found = ImageExtension(call.Upload) != null;
            var url = found ? SaveFile(call, "faces", $"{call.CorporationCode}-{call.EmployeeId}.check", call.Upload) : string.Empty;
            var faces = found ? new JsonNode[] { new JsonObject { ["faceId"] = call.User } } : new JsonNode[0];
            return new JsonArray(new JsonObject
            {
                ["fileName"] = call.UploadName,
                ["detectCount"] = faces.Length,
                ["detectResult"] = new JsonArray(faces),
                ["url"] = url,
                ["key"] = string.Empty,
            });
        }

        /// <summary>Enrols the driver's checked photo as their face (jomuin.face_ninsho_joho) and answers the driver.</summary>
        private JsonNode UpdateFace(Call call)
        {
            var driver = call.Object["DriverData"].AsObject();
            var corporation = Text(driver["hojin_code"]);
            var employee = Text(driver["jomuin_id"]);
            var candidate = Path.Combine(files, "faces", $"{corporation}-{employee}.check");
            if (!File.Exists(candidate))
            {
                throw new ApiException(400, "登録する顔画像が確認されていません。");
            }
            var enrolled = $"faces/{corporation}-{employee}.face";
            File.Move(candidate, Path.Combine(files, enrolled), true);
            var row = store.StoreOrUpdate("jomuin", new JsonObject
            {
                ["hojin_code"] = corporation,
                ["jomuin_id"] = employee,
                ["face_ninsho_joho"] = enrolled,
            }, call.User);
            return Program.Reply(new[] { row });
        }

        /// <summary>Face login: the corporation's driver whose enrolled photo this is, with the stored photo's URL.</summary>
        private JsonNode FaceDetect(Call call)
        {
            var driver = EnrolledDriver(call)
                ?? throw new ApiException(404, "登録されている顔と一致する乗務員がいません。");
            var reply = driver.DeepClone().AsObject();
            reply["filePath"] = SaveFile(call, "faces/login", $"{Text(driver["jomuin_id"])}-{Guid.NewGuid():N}{ImageExtension(call.Upload)}", call.Upload);
            return reply;
        }

        /// <summary>
        /// Photo taken with the breath test, stored always; its URL is answered when the check type passes:
        /// "1" none, "2" a face in the photo, "3" the photo recognised as a driver (who is answered too).
        /// </summary>
        private JsonNode AlcoholFaceDetect(Call call)
        {
            var type = call.Field("alcohol_check_type");
            var driver = type == "3" ? EnrolledDriver(call) : null;
            var passed = type == "1" || (type == "2" && ImageExtension(call.Upload) != null) || driver != null;
            var url = SaveFile(call, "alcohol-face", $"{call.CorporationCode}-{Guid.NewGuid():N}{ImageExtension(call.Upload) ?? ".bin"}", call.Upload);
            return new JsonObject
            {
                ["hojin_code"] = driver == null ? string.Empty : Text(driver["hojin_code"]),
                ["jomuin_id"] = driver == null ? string.Empty : Text(driver["jomuin_id"]),
                ["faceimage_file_path"] = passed ? url : string.Empty,
            };
        }

        /// <summary>The calling corporation's driver whose enrolled photo has the uploaded bytes, or null.</summary>
        private JsonObject EnrolledDriver(Call call)
        {
            return store.Select("jomuin", new JsonObject { ["hojin_code_match"] = call.CorporationCode, ["sakujo_flag_match"] = "0" })
                .Where(row => Text(row["face_ninsho_joho"]).Length > 0)
                .FirstOrDefault(row =>
                {
                    var photo = Path.Combine(files, Text(row["face_ninsho_joho"]));
                    return File.Exists(photo) && File.ReadAllBytes(photo).SequenceEqual(call.Upload);
                });
        }

        /// <summary>The extension of an image file by its leading bytes, or null when the bytes are no image.</summary>
        private static string ImageExtension(byte[] bytes)
        {
            return ImageTypes.FirstOrDefault(type => bytes.Take(type.Magic.Length).SequenceEqual(type.Magic)).Extension;
        }

        /// <summary>Stores a file under the files folder and answers its URL.</summary>
        private string SaveFile(Call call, string folder, string name, byte[] bytes)
        {
            Directory.CreateDirectory(Path.Combine(files, folder));
            File.WriteAllBytes(Path.Combine(files, folder, name), bytes);
            return FileUrl(call, $"{folder}/{name}");
        }

        /// <summary>The URL of a file in the files folder.</summary>
        private static string FileUrl(Call call, string path)
        {
            return $"{call.BaseUrl}files/{Uri.EscapeDataString(path).Replace("%2F", "/")}";
        }
    }
}
