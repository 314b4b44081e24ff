using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Net;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Transactions
{
    /// <summary>
    /// Uploads the voice recordings of a process, first for the driving status message and then for
    /// the notification content message. For each message with a local recording path, it stores
    /// the server-side path in RecordingFilePath, deletes the local file and clears the local path,
    /// so a later run skips messages that were already uploaded.
    /// </summary>
    public class UploadVoiceTransaction : ITransaction
    {
        public UploadVoiceTransaction(ProcessData processData)
        {
            ProcessData = processData;
            Client = new WebApiClient(processData.Driver.EmployeeId);
        }

        private ProcessData ProcessData { get; }
        private WebApiClient Client { get; }

        public async Task ExecuteAsync(CancellationToken token)
        {
            await UploadAsync(ProcessData.DrivingStatus);
            await UploadAsync(ProcessData.NotificationContent);
        }

        private async Task UploadAsync(TransmissionMessage transmissionMessage)
        {
            if (!string.IsNullOrEmpty(transmissionMessage.RecordingLocalFilePath))
            {
                var list = await Client.UploadVoiceRecordFileAsync<List<VoiceRecordEntity>>(
                    transmissionMessage.RecordingLocalFilePath, 
                    ProcessData.Seq, 
                    ProcessData.Driver.UserId, 
                    transmissionMessage.SagyoCode);

                // Only a single returned entry counts as success. Otherwise the local path stays
                // set, and a later run uploads the file again.
                if (list.Count == 1)
                {
                    transmissionMessage.RecordingFilePath = list[0].VoiceRecordFilepath;
                    // If the delete throws, the error is ignored and the local path is not
                    // cleared, so the same file is uploaded again on the next run.
                    try {
                        File.Delete(transmissionMessage.RecordingLocalFilePath);
                        transmissionMessage.RecordingLocalFilePath = string.Empty;
                    } catch {
                        // ignore
                    }
                }
            }
        }

        /// <summary>
        /// Maps the "voice_record_filepath" field of each JSON item in the upload response.
        /// </summary>
        [JsonObject]
        private class VoiceRecordEntity
        {
            [JsonProperty("voice_record_filepath")]
            public string VoiceRecordFilepath { get; set; }
        }
    }
}
