using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Data.Master;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Net;
using BeltaRix.MobileTenko.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.Core
{
    /// <summary>
    /// 活動の管理クラス
    /// </summary>
    public class ActivityManager : IActivityManager
    {
        /// <summary>
        /// 活動のコレクション
        /// </summary>
        private class ActivityCollection : KeyedCollection<string, IActivity>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="ActivityCollection"/> class.
            /// </summary>
            public ActivityCollection() : base(StringComparer.InvariantCulture)
            {
            }

            /// <summary>
            /// 活動コードをキーに返す
            /// </summary>
            /// <param name="item">活動インスタンス</param>
            /// <returns>活動コード</returns>
            protected override string GetKeyForItem(IActivity item)
            {
                return item.Id;
            }
        }

        /// <summary>
        /// Gets the current call type.
        /// </summary>
        public CallTypes CurrentCallType { get; private set; }

        /// <summary>
        /// Gets activity collection
        /// </summary>
        private ActivityCollection Activities { get; } = new ActivityCollection();

        /// <summary>
        /// Initializes an activity.
        /// </summary>
        public async Task Initialize()
        {
            // The order of steps comes from the server: each row gives one activity its sequence
            // number, whether it can be skipped, and whether it halts on an out-of-range
            // measurement, for one roll-call type.
            var client = new WebApiClient(string.Empty);
            var setteiParam = new TenkoJunbanSetteiParameter
            {
                HojinCodeMatch = SystemConfig.CorporationCode,
                UnyoModeKubunMatch = EnumExtensions.GetCode(OperationMode.MobileTenko),
                SakujoFlagMatch = false
            };
            // Rows whose work code is not a known activity ID are dropped here, because
            // GetActivity below would throw for them.
            var settingList = (await client.FindAsync<TenkoJunbanSetteiParameter, TenkoJunbanSetteiEntity>(setteiParam))
                .Where(x => ActivityIds.All.Contains(x.SagyoCode));
            foreach (var setting in settingList)
            {
                // A step absent from the settings keeps SequenceNumber 0 for that call type, and 0
                // means the step is not scheduled.
                var callType = EnumHelper.GetEnumValue<CallTypes>(setting.TenkoShubetsuKubun);
                var activity = GetActivity(setting.SagyoCode);
                activity.GetCondition(callType).SequenceNumber = setting.ShoriJun;
                // The flags are stored inverted: the skip-allowed flag becomes Required, and the
                // proceed-on-abnormal flag becomes SuspendOnOutOfRange.
                activity.GetCondition(callType).Required = !setting.SkipKanoFlag;
                activity.GetCondition(callType).SuspendOnOutOfRange = !setting.SokuteichiIjoShinkoFlag;
            }
        }

        /// <summary>
        /// Starts the specified call type.
        /// </summary>
        /// <param name="callType">呼出区分</param>
        public void Start(CallTypes callType)
        {
            // The call type has to be set before Start, because GetNextActivity, IsLast and
            // GetAllActivities all read their sequence numbers through it.
            CurrentCallType = callType;

            // Clearing Finished lets each step run again in the new roll call. Without it, steps
            // finished in the previous run would be passed over.
            foreach (var activity in Activities)
            {
                // 各活動の終了フラグをクリア
                activity.Finished = false;
                // 測定回数フラグをクリア
                (activity as IMeasureActivity)?.ResetCounter();
            }
        }

        /// <summary>
        /// Gets the activity of the specified ID.
        /// </summary>
        /// <param name="id">Activity ID</param>
        /// <returns>Activity</returns>
        public IActivity GetActivity(string id)
        {
            if (!Activities.Contains(id))
            {
                throw new KeyNotFoundException($"パラメータ '{id}' を持つ活動は、存在しません。");
            }
            return Activities[id];
        }

    /// <summary>
    /// 次に実行する活動の画面名(Page.Title)を返す。 実行する活動がない場合は、内容確認画面。
    /// </summary>
    /// <returns>The Page name of TopView</returns>
    public string GetNextActivityTopView()
        {
            var activity = GetNextActivity();
            if (activity != null)
            {
                return activity.TopViewName;
            }
            return PageName.ContentsCfmPage;
        }

        /// <summary>
        /// 次に実行する活動を返す。 実行する活動がない場合は、null。
        /// </summary>
        /// <returns>The activity instance</returns>
        public IActivity GetNextActivity()
        {
            var callType = CurrentCallType;
            // The result is the lowest positive sequence number among enabled steps that are not
            // finished. For example, steps numbered 1, 2 and 3 with step 1 finished give step 2.
            var process = Activities
                .Where(a => a.Enabled && a.GetCondition(callType).SequenceNumber > 0 && !a.Finished)
                .OrderBy(a => a.GetCondition(callType).SequenceNumber);
            // A null result means every scheduled step is done, so GetNextActivityTopView moves on
            // to the contents check page.
            return process.Any() ? process.First() : null;
        }

        /// <summary>
        /// If the specified activity is the last, returns true
        /// </summary>
        /// <param name="activity">A ctivity instance</param>
        /// <returns>If specified activity is the last, true</returns>
        public bool IsLast(IActivity activity)
        {
            // All enabled activities are ordered here, including those with sequence 0, so the
            // last one is the one with the highest number. Last() throws when no activity is
            // enabled.
            if (object.Equals(Activities.Where(a => a.Enabled).OrderBy(a => a.GetCondition(CurrentCallType).SequenceNumber).Last(), activity))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Registers the specified activity
        /// </summary>
        /// <param name="activity">Activity instance</param>
        public void Register(IActivity activity)
        {
            // Contains compares the item itself, so registering the same instance again is
            // ignored, while another activity with the same Id fails on the duplicate key.
            if (!Activities.Contains(activity))
            {
                Activities.Add(activity);
            }
        }

        /// <summary>
        /// Cancels a process of running Activity
        /// </summary>
        public void Abort()
        {
            // Only measuring activities can be stopped; other kinds are left running.
            Activities.Where(x => x is IMeasureActivity).Select((x)=> x as IMeasureActivity).ToList().ForEach(act =>
            {
                act.Stop();
            });
        }

        /// <summary>
        /// Gets all activities in the scheduled currently.
        /// </summary>
        /// <returns>activity list</returns>
        public List<IActivity> GetAllActivities()
        {
            var callType = CurrentCallType;
            return Activities
                .Where(a => a.GetCondition(callType).SequenceNumber > 0)
                .OrderBy(a => a.GetCondition(callType).SequenceNumber)
                .ToList();
        }

        /// <summary>
        /// Returns a value indicating whether the current call type contand is on the execution schedule.
        /// </summary>
        /// <param name="callType">call type</param>
        /// <param name="activityId">activity id</param>
        /// <returns>true if the current call type contand is on the execution schedule. otherwise false</returns>
        public bool IsScheduled(CallTypes callType, string activityId)
        {
            // The indexer throws when no activity with this ID has been registered.
            return Activities[activityId].GetCondition(callType).SequenceNumber > 0;
        }
    }
}
