/*
 * Builds one roll-call record from the collected ProcessData and posts it through a WebApiClient,
 * then reports work-contact answers and delivery counts. ExecuteAsync first derives alcohol,
 * message and instruction flags, then assembles a TenkoKirokuEntityEx with its nested instruction
 * lists. It awaits StoreTenkoKirokuAsync and then UpdateWorkContacts, passing the same flattened
 * work-contact list to both. The calls run one after another, so if storing the record throws, no
 * work-contact update is sent. The nested entity classes define the JSON shape of the posted
 * record and its child rows.
 */
using Newtonsoft.Json;
using BeltaRix.MobileTenko.Data.Master;
using BeltaRix.MobileTenko.Data.Tran;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Net;
using BeltaRix.MobileTenko.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.Transactions
{
    /// <summary>
    /// Runs one store operation for a single ProcessData snapshot; both the client and the data are
    /// fixed at construction.
    /// </summary>
    public class StoreTransaction : ITransaction
    {
        /// <summary>
        /// The client is created with the store user's employee ID, not the driver's, so storeUser
        /// must not be null or construction fails at the EmployeeId access.
        /// </summary>
        public StoreTransaction(ProcessData processData, User storeUser)
        {
            ProcessData = processData;
            Client = new WebApiClient(storeUser.EmployeeId);
        }

        /// <summary>
        /// Shared by ExecuteAsync and UpdateWorkContacts; get-only, so every call within one
        /// instance reads the same data.
        /// </summary>
        private ProcessData ProcessData { get; }
        private WebApiClient Client { get; }

        /// <summary>
        /// Works in three steps: derive the flags from the measurement and messages, post the
        /// single record, then send the work-contact updates.
        /// </summary>
        public async Task ExecuteAsync(CancellationToken token)
        {
            // 測定結果
            string shukiobiUmuKubun = null;
            // Stays "2" when there is no alcohol measurement entry at all; it becomes "1" only
            // when the entry reports a device measurement.
            string deviceKubun = "2";
            // Empty rather than null, so the capture path field is never null even without a
            // measurement image.
            string alcoholCheckImagePath = string.Empty;
            // Stays null and is sent as null when no breath value was recorded.
            decimal? alcohol = null;

            // The key is checked first so that a missing entry is skipped instead of making the
            // indexer throw.
            if (ProcessData.MeasureResults.ContainsKey(Const.ActivityIds.AlcoholMeasurement))
            {
                var measure = ProcessData.MeasureResults[Const.ActivityIds.AlcoholMeasurement];

                if (measure.ContainsKey(MeasureResult.KeyAlcoholCheckImage))
                {
                    alcoholCheckImagePath = measure.GetValue<string>(MeasureResult.KeyAlcoholCheckImage);
                }

                if (measure.ContainsKey(MeasureResult.KeyBreathAlcohol))
                {
                    alcohol = measure.GetValue<decimal>(MeasureResult.KeyBreathAlcohol);
                }

                deviceKubun = (measure.IsDeviceMeasurement) ? "1" : "2";

                // Set only for a successful measurement; a failed one leaves it null. For example,
                // a success that is out of range gives "1", and a success within range gives "2".
                if (measure.IsSuccess)
                {
                    if (measure.IsOutOfRange)
                    {
                        shukiobiUmuKubun = "1";
                    }
                    else
                    {
                        shukiobiUmuKubun = "2";
                    }
                }
            }

            // Both flags default to "2" and flip to "1" if any message carries the matching
            // activity code; repeated messages change nothing. A null SagyoCode would throw on
            // Equals.
            string UnkoJokyoHokokuKubun = "2";
            string KotaijiTsukokuNaiyoKubun = "2";
            foreach (var msg in ProcessData.TransmissionMessages)
            {
                if (msg.SagyoCode.Equals(Const.ActivityIds.DrivingStatusEntry))
                {
                    UnkoJokyoHokokuKubun = "1";
                }
                else if (msg.SagyoCode.Equals(Const.ActivityIds.MessageEntry))
                {
                    KotaijiTsukokuNaiyoKubun = "1";
                }
            }

            // Flattened once here and reused for the ShijiJiko text and for UpdateWorkContacts, so
            // both see the same contacts.
            var workContacts = WorkContact.ToFlatList(ProcessData.WorkContacts);
            // Posts a list that always holds exactly one record. UnkoShijiKakuninKubun is "1" only
            // when every schedule has AllConfirmed true, and also when there are no schedules at
            // all, because All on an empty list is true. A KetsuatsuSeq or TaionSeq of 0 is sent
            // as an empty string rather than "0".
            await Client.StoreTenkoKirokuAsync(new List<TenkoKirokuEntityEx> {
                new TenkoKirokuEntityEx
                {
                    // Nullable caller fields are coerced to empty strings, except CallerAuthType,
                    // which stays null when there is no caller. ShijiJiko joins the non-empty
                    // ReportDescription values of image-only or text-and-image contacts with
                    // commas, for example "A", "" and "B" give "A,B". UnkoShijiList takes the
                    // confirmed instructions of all schedules. AnzenList converts each confirmed
                    // safe operation's key through CircledNumbers.ConvertToNumber and pads it to
                    // two digits, so 3 becomes "03".
                    TenkoSeq = ProcessData.Seq,
                    HojinCode = ProcessData.Driver.CorporationCode,
                    JomuinId = ProcessData.Driver.EmployeeId,
                    TenkoBi = ProcessData.Date,
                    JomuinName = ProcessData.Driver.Name,
                    // 点呼方法区分
                    TenkoHohoKubun = ProcessData.Approach.GetCode() ?? string.Empty,
                    // 点呼開始時刻
                    TenkoKaishiJikoku = ProcessData.StartTime,
                    // 点呼終了時刻
                    TenkoShuryoJikoku = ProcessData.EndTime,
                    // 事業所コード
                    KyotenCode = ProcessData.DriverBaseCode,
                    // 点呼種別区分
                    TenkoShubetsuKubun = ProcessData.CallType.GetCode(),
                    // 車輌No
                    SharyoNo = ProcessData.CarNumber ?? string.Empty,
                    // アルコール検知器使用有無区分
                    AlcoholKenchikiShiyoUmuKubun = deviceKubun,
                    // 酒気帯区分
                    ShukiobiUmuKubun = shukiobiUmuKubun,
                    // AL値
                    AlcoholcheckValue = alcohol,
                    // 免許保有区分
                    MenkyoCheckKubun = ProcessData.License.GetCode() ?? string.Empty,
                    // 健康状態区分
                    KenkoJotaiKubun = ProcessData.Health.GetCode() ?? string.Empty,
                    // 運行管理者法人コード
                    UnkoKanrishaHojinCode = ProcessData.Caller?.CorporationCode ?? string.Empty,
                    // 運行管理者組織コード
                    UnkoKanrishaKyotenCode = ProcessData.Caller?.PlaceCode ?? string.Empty,
                    // 運行管理者社員ID
                    UnkoKanrishaShainId = ProcessData.Caller?.EmployeeId ?? string.Empty,
                    // 運行管理者氏名
                    UnkoKanrishaName = ProcessData.Caller?.Name ?? string.Empty,
                    // 日常点検区分
                    NichijoTenkenKubun = ProcessData.Inspection.GetCode() ?? string.Empty,
                    // 休息期間区分
                    KyusokuKubun = ProcessData.Rest.GetCode() ?? string.Empty,
                    // 睡眠状態区分
                    SuiminJotaiKubun = ProcessData.SleepingCondition.GetCode() ?? string.Empty,
                    // 睡眠時間
                    SleepTime = ProcessData.SleepTime,
                    // 特記事項
                    Biko = ProcessData.Remarks ?? string.Empty,
                    // 清算書完了受信確認区分
                    UnkoJokyoHokokuKubun = UnkoJokyoHokokuKubun,
                    // 乗務中訂正受信確認区分
                    KotaijiTsukokuNaiyoKubun = KotaijiTsukokuNaiyoKubun,
                    // 運行指示書確認有無区分
                    UnkoShijiKakuninKubun = (ProcessData.OperationSchedules.All(os => os.AllConfirmed == true))? "1" : "2", 
                    // 点呼結果区分
                    TenkoKekkaKubun = ProcessData.Result.GetCode(),
                    // 血圧Seq
                    KetsuatsuSeq = ProcessData.KetsuatsuSeq == 0 ? string.Empty : ProcessData.KetsuatsuSeq.ToString(),
                    // 体温Seq
                    TaionSeq = ProcessData.TaionSeq == 0 ? string.Empty : ProcessData.TaionSeq.ToString(),
                    // 顔色判断撮影画像格納パス(ファイル名含む)
                    FacecheckCaptureFilepath = ProcessData.FaceImagePath ?? string.Empty,
                    // AL撮影画像格納パス(ファイル名含む)
                    AlcoholcheckCaptureFilepath = alcoholCheckImagePath,
                    // 顔色判断結果区分
                    FaceCheckKubun = ProcessData.FaceCheckKubun.GetCode() ?? string.Empty,
                    // 伝送文
                    TransmissionMessageList = ProcessData.TransmissionMessages,
                    ShijiJiko = workContacts.Where(x => x.ReportDescription != string.Empty && (x.Pattern == WorkContactPattern.ImageOnry || x.Pattern == WorkContactPattern.TextAndImage))
                                            .Aggregate(new StringBuilder(), (sb, x) => { sb.Append((sb.Length > 0) ? $",{x.ReportDescription}" : x.ReportDescription); return sb; })
                                            .ToString(),
                    DriverAuthType = ProcessData.Driver.AuthType.GetCode(),
                    CallerAuthType = ProcessData.Caller?.AuthType.GetCode(),
                    UnkoShijiList = ProcessData.OperationSchedules.SelectMany(os => os.Instructions.Where(i => i.Confirmed).Select(i =>
                        new TenkoKirokuUnkoShijiEntity
                        {
                            TenkoSeq = ProcessData.Seq,
                            HojinCode = ProcessData.Driver.CorporationCode,
                            NohinsakiCode = os.CustomerCode,
                            HaisoKubun = os.ServiceType.GetCode() ?? string.Empty,
                            UnkoShijiId = i.Key,
                            UnkoShijiNaiyo = i.Message,
                        }
                    )).ToList(),
                    AnzenList = ProcessData.SafeOperations.Where(x => x.Confirmed).Select(x =>
                        new TenkoKirokuAnzenUnkoShijiEntity
                        {
                            TenkoSeq = ProcessData.Seq,
                            HojinCode = ProcessData.Driver.CorporationCode,
                            AnzenUnkoShijiKubun = CircledNumbers.ConvertToNumber(x.Key).ToString("00"),
                            AnzenUnkoShijiNaiyo = x.Message,
                        }
                    ).ToList(),
                },
            });

            // 業務連絡
            await UpdateWorkContacts(workContacts);
        }

        /// <summary>
        /// Starts with Remarks, adds one space only when both remarks and contacts exist, then
        /// appends each contact's ToString with a 1-based index, separated by ";". For example,
        /// remarks "R" with two contacts gives "R " + first + ";" + second; null remarks start
        /// directly with the first contact.
        /// </summary>
        private string GetRemarks()
        {
            var sb = new StringBuilder();

            sb.Append(ProcessData.Remarks ?? string.Empty);

            if (ProcessData.WorkContacts.Count > 0)
            {
                if (sb.Length > 0)
                {
                    sb.Append(" ");
                }

                for (int i = 0; i < ProcessData.WorkContacts.Count; i++)
                {
                    // The separator goes before every contact except the first, so no trailing ";"
                    // is produced.
                    if (i > 0)
                    {
                        sb.Append(";");
                    }

                    sb.Append(ProcessData.WorkContacts[i].ToString(i + 1));
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Runs three independent blocks in a fixed order: selection results, driver delivery
        /// counts, then vehicle delivery counts. Each block sends only when it has matching
        /// contacts, and an exception in an earlier block stops the later ones.
        /// </summary>
        private async Task UpdateWorkContacts(List<WorkContact> workContacts)
        {
            // 業務連絡選択結果をWebAPI側へと送信する
            {
                // Only question and item-selection contacts carry answers; each one needs a
                // non-null Question, because SelectedAnswer is read from it.
                var results = workContacts.Where(x => x.Pattern == WorkContactPattern.Question ||
                                                x.Pattern == WorkContactPattern.ItemSelection).ToList();

                if (results.Count > 0)
                {
                    var parameters = new List<GyomuRenrakuSentakuKekkaParameter>();

                    foreach (var x in results)
                    {
                        parameters.Add(new GyomuRenrakuSentakuKekkaParameter
                        {
                            TenkoSeq = ProcessData.Seq,
                            HojinCode = ProcessData.Driver.CorporationCode,
                            GyomuRenrakuSeq = x.ContactSeq,
                            ChohyoShutsuryokuIchi = x.ReportOutputPosition,
                            ChohyoRetsuTitle = x.ReportColumnTitle,
                            SentakuKekka = x.Question.SelectedAnswer
                        });
                    }

                    // Uses store-or-update, unlike the two update-only calls below.
                    await Client.StoreOrUpdateAsync<GyomuRenrakuSentakuKekkaParameter, GyomuRenrakuSentakuKekkaEntity>(parameters);
                }
            }

            // 到達受信状況をWebAPI側へと送信する
            {
                // Contacts addressed to the driver are keyed by the driver's corporation code and
                // employee ID.
                var results = workContacts.Where(x => x.Destination == WorkContactDestination.Driver).ToList();

                if (results.Count > 0)
                {
                    var parameters = new List<GyomuRenrakuSakiParameter>();

                    // Each reported count is the current count plus one, for example 2 is sent as
                    // 3, so each run records one more delivery.
                    foreach (var x in results)
                    {
                        parameters.Add(new GyomuRenrakuSakiParameter
                        {
                            HojinCode = ProcessData.Driver.CorporationCode,
                            JomuinId = ProcessData.Driver.EmployeeId,
                            GyomuRenrakuSeq = x.ContactSeq,
                            CurRenrakuCount = x.CurrentContactCount + 1,
                        });
                    }

                    await Client.UpdateAsync<GyomuRenrakuSakiParameter, GyomuRenrakuSakiEntity>(parameters);
                }
            }

            // 到達受信状況(車輌)をWebAPI側へと送信する
            {
                // Contacts addressed to the vehicle are keyed by car number; here CarNumber is
                // passed as is and may be null, unlike in the main record where it becomes an
                // empty string.
                var results = workContacts.Where(x => x.Destination == WorkContactDestination.Vehicle).ToList();

                if (results.Count > 0)
                {
                    var parameters = new List<GyomuRenrakuSakiSharyoParameter>();

                    foreach (var x in results)
                    {
                        parameters.Add(new GyomuRenrakuSakiSharyoParameter
                        {
                            HojinCode = ProcessData.Driver.CorporationCode,
                            SharyoNo = ProcessData.CarNumber,
                            GyomuRenrakuSeq = x.ContactSeq,
                            CurRenrakuCount = x.CurrentContactCount + 1,
                        });
                    }

                    // Sends the vehicle delivery counts with the same plus-one rule as the driver
                    // block.
                    await Client.UpdateAsync<GyomuRenrakuSakiSharyoParameter, GyomuRenrakuSakiSharyoEntity>(parameters);
                }
            }
        }

        /// <summary>
        /// The posted record is serialized under the name "tenkokiroku". It extends the base
        /// parameter with the nested instruction lists, the transmitted messages, the auth types
        /// and the two sequence numbers as strings, so that a 0 sequence can be sent as empty.
        /// </summary>
        [JsonObject("tenkokiroku")]
        public class TenkoKirokuEntityEx : TenkoKirokuParameter
        {
            [JsonProperty("tenkokirokuanzenunkoshiji")]
            public List<TenkoKirokuAnzenUnkoShijiEntity> AnzenList { get; set; }

            [JsonProperty("tenkokirokuunkoshiji")]
            public List<TenkoKirokuUnkoShijiEntity> UnkoShijiList { get; set; }

            [JsonProperty("ketsuatsu_seq")]
            public string KetsuatsuSeq { get; set; }

            [JsonProperty("taion_seq")]
            public string TaionSeq { get; set; }

            [JsonProperty("transmission_message")]
            public List<TransmissionMessage> TransmissionMessageList { get; set; }

            [JsonProperty("driver_authtype")]
            public string DriverAuthType { get; set; }

            [JsonProperty("caller_authtype")]
            public string CallerAuthType { get; set; }
        }

        /// <summary>
        /// One confirmed safe-operation instruction row, keyed by the parent record's roll-call
        /// sequence and corporation code; its string fields default to empty.
        /// </summary>
        public class TenkoKirokuAnzenUnkoShijiEntity
        {
            [JsonProperty("tenko_seq")]
            public long TenkoSeq { get; set; }

            [JsonProperty("hojin_code")]
            public string HojinCode { get; set; } = string.Empty;

            [JsonProperty("anzen_unko_shiji_kubun")]
            public string AnzenUnkoShijiKubun { get; set; } = string.Empty;

            [JsonProperty("anzen_unko_shiji_naiyo")]
            public string AnzenUnkoShijiNaiyo { get; set; } = string.Empty;
        }

        /// <summary>
        /// One confirmed instruction row from a schedule, carrying that schedule's customer code
        /// and service type code alongside the instruction key and message.
        /// </summary>
        public class TenkoKirokuUnkoShijiEntity
        {
            [JsonProperty("tenko_seq")]
            public long TenkoSeq { get; set; }

            [JsonProperty("hojin_code")]
            public string HojinCode { get; set; } = string.Empty;

            [JsonProperty("nohinsaki_code")]
            public string NohinsakiCode { get; set; } = string.Empty;

            [JsonProperty("haiso_kubun")]
            public string HaisoKubun { get; set; } = string.Empty;

            [JsonProperty("unko_shiji_id")]
            public string UnkoShijiId { get; set; } = string.Empty;

            [JsonProperty("unko_shiji_naiyo")]
            public string UnkoShijiNaiyo { get; set; } = string.Empty;
        }
    }
}
