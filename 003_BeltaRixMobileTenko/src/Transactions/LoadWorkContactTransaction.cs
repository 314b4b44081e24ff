/*
 * Loads today's work contacts for the driver into ProcessData.WorkContacts using two web API calls
 * made through one shared client. ExecuteAsync first clears the list and stops early when the
 * activity manager reports that the work-contact activity is not scheduled for the current call
 * type. FindGyomuRenrakuSeq then returns the matching sequence numbers grouped into lists, and
 * those numbers, flattened and comma-joined, select the full records in a second query built with
 * the same filters. CreateWorkContacts walks the groups in order and nests item-selection contacts
 * under one parent per group. The activity manager is resolved lazily from the Prism container,
 * and failures reach the caller wrapped in ApplicationException.
 */
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Data.GyomuRenraku;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Net;
using Prism.DryIoc;
using Prism.Ioc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Transactions
{
    /// <summary>
    /// 業務連絡をロードするトランザクション。
    /// </summary>
    public class LoadWorkContactTransaction : ITransaction
    {
        /// <summary>
        /// Backing field for ActivityManager; stays null until the first access, then caches the
        /// resolved instance.
        /// </summary>
        private IActivityManager activityManager;

        /// <summary>
        /// 業務連絡ロードトランザクションを初期化します。
        /// </summary>
        /// <param name="processData">運転前点呼などの処理で持ち回るデータ。</param>
        /// <param name="user">ユーザー。</param>
        public LoadWorkContactTransaction(ProcessData processData, User user)
        {
            ProcessData = processData;
            // A single client built from the logged-in user's employee id serves both queries in
            // ExecuteAsync.
            Client = new WebApiClient(user.EmployeeId);
        }

        /// <summary>
        /// 運転前点呼などの処理で持ち回るデータ。
        /// </summary>
        public ProcessData ProcessData { get; }

        /// <summary>
        /// Web API クライアント。
        /// </summary>
        private WebApiClient Client { get; }

        /// <summary>
        /// 活動マネージャ。アクセス時に取得する。
        /// </summary>
        private IActivityManager ActivityManager
        {
            get
            {
                if (activityManager == null)
                {
                    // Resolution works only when the running application is a PrismApplication;
                    // any other application type throws on every access because nothing is cached.
                    if (Application.Current is PrismApplication app)
                    {
                        activityManager = app.Container.Resolve<IActivityManager>();
                    }
                    else
                    {
                        throw new InvalidOperationException("活動マネージャが取得できません。");
                    }
                }
                return activityManager;
            }
        }

        /// <summary>
        /// トランザクションの処理を実行します。
        /// </summary>
        /// <param name="token">トランザクションの中止に使用するキャンセルトークン。</param>
        /// <returns>トランザクションの完了を表すタスク。</returns>
        public async Task ExecuteAsync(CancellationToken token)
        {
            try
            {
                // Clearing happens before the schedule check, so an unscheduled activity, an empty
                // result or an exception all leave WorkContacts empty rather than holding stale
                // entries.
                ProcessData.WorkContacts.Clear();
                // スケジュールに未登録なら終了
                if (!ActivityManager.IsScheduled(ProcessData.CallType, ActivityIds.WorkContact))
                {
                    return;
                }
                var seqList = await FindGyomuRenrakuSeq();
                // No groups means no second query is made.
                if (seqList.Count == 0)
                {
                    return;
                }
                // Flattens the groups in order, for example groups [5, 7] and [9] become the
                // strings 5, 7 and 9.
                List<string> list = new List<string>();
                for (int i = 0; i < seqList.Count; i++)
                {
                    for (int j = 0; j < seqList[i].Count; j++)
                    {
                        list.Add(seqList[i][j].GyomuRenrakuSeq.ToString());
                    }
                }
                // Joined into one comma-separated string, so the example above becomes "5,7,9".
                var seq = string.Join(",", list);
                var today = DateTime.Today;
                var date = string.Format("{0:yyyyMMdd}", today);
                // Uses SystemConfig.CorporationCode rather than the driver's corporation code,
                // puts today's date string into both KaishiBiTo and ShuryoBiFrom, and sets
                // ShiteiBiMatch to the two-digit day of the month, e.g. "05" on the fifth.
                GyomuRenrakuKakuchoExParameter parameter = new GyomuRenrakuKakuchoExParameter()
                {
                    HojinCodeMatch = SystemConfig.CorporationCode,
                    GyomuRenrakuSeqList = seq,
                    TenkoShubetsuKubunList = ProcessData.CallType.GetCode(),
                    KaishiBiTo = date,
                    ShuryoBiFrom = date,
                    ShiteiBiMatch = string.Format("{0:dd}", today),
                    JomuinIdMatch = ProcessData.Driver.EmployeeId,
                };
                // DayOfWeek has exactly seven values, so exactly one weekday flag is set to true
                // and the other six keep their default values.
                if (today.DayOfWeek == DayOfWeek.Monday)
                {
                    parameter.MonTsuchiFlagMatch = true;
                }
                else if (today.DayOfWeek == DayOfWeek.Tuesday)
                {
                    parameter.TueTsuchiFlagMatch = true;
                }
                else if (today.DayOfWeek == DayOfWeek.Wednesday)
                {
                    parameter.WedTsuchiFlagMatch = true;
                }
                else if (today.DayOfWeek == DayOfWeek.Thursday)
                {
                    parameter.ThuTsuchiFlagMatch = true;
                }
                else if (today.DayOfWeek == DayOfWeek.Friday)
                {
                    parameter.FriTsuchiFlagMatch = true;
                }
                else if (today.DayOfWeek == DayOfWeek.Saturday)
                {
                    parameter.SatTsuchiFlagMatch = true;
                }
                else if (today.DayOfWeek == DayOfWeek.Sunday)
                {
                    parameter.SunTsuchiFlagMatch = true;
                }
                // Here the car number is sent only when present; in FindGyomuRenrakuSeq the
                // initializer already assigns it, so that query carries it even when null or
                // empty.
                if (!string.IsNullOrEmpty(ProcessData.CarNumber))
                {
                    parameter.SharyoNoMatch = ProcessData.CarNumber;
                }
                var gyomuRenrakuList = await Client.CallSpecialApiAsync<GyomuRenrakuKakuchoExParameter, GyomuRenrakuKakuchoExEntity>(SpecialAction.FindGyomuRenraku, parameter);
                // The grouping comes from seqList; gyomuRenrakuList only supplies each record's
                // content.
                ProcessData.WorkContacts.AddRange(CreateWorkContacts(seqList, gyomuRenrakuList));
            }
            catch (Exception ex)
            {
                // Every failure, including an InvalidOperationException from ActivityManager and
                // an already wrapped exception from FindGyomuRenrakuSeq, becomes an
                // ApplicationException with the original as its InnerException.
                throw new ApplicationException("業務連絡情報取得が失敗しました。", ex);
            }
        }

        /// <summary>
        /// 業務連絡Seqを取得します。
        /// </summary>
        /// <returns>業務連絡Seqリスト。</returns>
        private async Task<List<List<GyomuRenrakuSeqEntity>>> FindGyomuRenrakuSeq()
        {
            try
            {
                var today = DateTime.Today;
                var date = string.Format("{0:yyyyMMdd}", today);
                // Same filter fields and weekday logic as the second query in ExecuteAsync, minus
                // the sequence list, so both queries select by the same date, call type, driver
                // and car.
                GyomuRenrakuSeqParameter parameter = new GyomuRenrakuSeqParameter()
                {
                    HojinCodeMatch = SystemConfig.CorporationCode,
                    TenkoShubetsuKubunList = ProcessData.CallType.GetCode(),
                    KaishiBiTo = date,
                    ShuryoBiFrom = date,
                    ShiteiBiMatch = string.Format("{0:dd}", today),
                    JomuinIdMatch = ProcessData.Driver.EmployeeId,
                    SharyoNoMatch = ProcessData.CarNumber,
                };
                if (today.DayOfWeek == DayOfWeek.Monday)
                {
                    parameter.MonTsuchiFlagMatch = true;
                }
                else if (today.DayOfWeek == DayOfWeek.Tuesday)
                {
                    parameter.TueTsuchiFlagMatch = true;
                }
                else if (today.DayOfWeek == DayOfWeek.Wednesday)
                {
                    parameter.WedTsuchiFlagMatch = true;
                }
                else if (today.DayOfWeek == DayOfWeek.Thursday)
                {
                    parameter.ThuTsuchiFlagMatch = true;
                }
                else if (today.DayOfWeek == DayOfWeek.Friday)
                {
                    parameter.FriTsuchiFlagMatch = true;
                }
                else if (today.DayOfWeek == DayOfWeek.Saturday)
                {
                    parameter.SatTsuchiFlagMatch = true;
                }
                else if (today.DayOfWeek == DayOfWeek.Sunday)
                {
                    parameter.SunTsuchiFlagMatch = true;
                }
                if (!string.IsNullOrEmpty(ProcessData.CarNumber))
                {
                    parameter.SharyoNoMatch = ProcessData.CarNumber;
                }
                // The API returns a list of groups, each one a List of GyomuRenrakuSeqEntity;
                // ExecuteAsync relies on this nesting to rebuild the groups later.
                return await Client.CallSpecialApiAsync<GyomuRenrakuSeqParameter, List<GyomuRenrakuSeqEntity>>(SpecialAction.FindGyomuRenrakuSeq, parameter);
            }
            catch (Exception ex)
            {
                // ExecuteAsync wraps this exception again, so the caller sees two nested
                // ApplicationException layers for a failure here.
                throw new ApplicationException("業務連絡情報Seqの取得が失敗しました。", ex);
            }
        }

        /// <summary>
        /// 業務連絡モデルのリストを作成します。
        /// </summary>
        /// <param name="seqList">業務連絡Seqリスト。</param>
        /// <param name="gyomuRenrakuList">業務連絡拡張リスト。</param>
        /// <returns>業務連絡モデルのリスト。</returns>
        private List<WorkContact> CreateWorkContacts(List<List<GyomuRenrakuSeqEntity>> seqList, List<GyomuRenrakuKakuchoExEntity> gyomuRenrakuList)
        {
            List<WorkContact> workContacts = new List<WorkContact>();
            for (int i = 0; i < seqList.Count; i++)
            {
                // The parent is reset for each group, so each group yields at most one top-level
                // item-selection contact.
                WorkContact parent = null;
                for (int j = 0; j < seqList[i].Count; j++)
                {
                    // Find returns the first record with a matching sequence number, or null; a
                    // sequence number with no record is skipped silently.
                    var gyomuRenraku = gyomuRenrakuList.Find(x => x.GyomuRenrakuSeq == seqList[i][j].GyomuRenrakuSeq);
                    if (gyomuRenraku != null)
                    {
                        var workContact = WorkContact.ToWorkContact(gyomuRenraku);
                        if (workContact.Pattern == WorkContactPattern.ItemSelection)
                        {
                            // The first item-selection contact in a group goes into the result and
                            // gets an Items list whose first entry is a copy of itself, not the
                            // object itself.
                            if (parent == null)
                            {
                                workContacts.Add(workContact);
                                workContact.Items = new List<WorkContact>();
                                workContact.Items.Add(workContact.Copy());
                                parent = workContact;
                            }
                            else
                            {
                                // Later item-selection contacts in the same group are reachable
                                // only through the parent's Items. Example: group [A selection, B
                                // other, C selection] gives top-level [A, B] and A.Items = [copy
                                // of A, C].
                                parent.Items.Add(workContact);
                            }
                        }
                        else
                        {
                            // Every other pattern is added at the top level in sequence order,
                            // however many appear in the group.
                            workContacts.Add(workContact);
                        }
                    }
                }
            }
            return workContacts;
        }
    }
}
