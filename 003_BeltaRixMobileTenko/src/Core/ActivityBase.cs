using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Models;
using Prism.Mvvm;
using System.Collections.Generic;

namespace BeltaRix.MobileTenko.Core
{
    /// <summary>
    /// 活動クラスの抽象クラス
    /// </summary>
    public abstract class ActivityBase : BindableBase, IActivity
    {
        /// <summary>
        /// 呼出区分ごとの実行条件
        /// </summary>
        private readonly Dictionary<CallTypes, ActivityCondition> conditions = new Dictionary<CallTypes, ActivityCondition>()
        {
            {CallTypes.Opening, new ActivityCondition()}
            , {CallTypes.Interval, new ActivityCondition()}
            , {CallTypes.Closing, new ActivityCondition()}
        };
        /// <summary>
        /// 終了
        /// </summary>
        private bool finished = false;

        /// <summary>
        /// ID
        /// </summary>
        public abstract string Id { get; }

        /// <summary>
        /// 名称
        /// </summary>
        public abstract string ActivityName { get; }

        /// <summary>
        /// 有効無効
        /// </summary>
        public abstract bool Enabled { get; }

        /// <summary>
        /// The Page name of TopView
        /// </summary>
        public abstract string TopViewName { get; }

        /// <summary>
        /// Returns the list of execute results
        /// </summary>
        /// <returns>execute result list</returns>
        public abstract IEnumerable<ExecutionResult> GetResults();

        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityBase"/> class
        /// </summary>
        /// <param name="tenkoManager">TenkoManager instance</param>
        protected ActivityBase(ITenkoManager tenkoManager)
        {
            // Every activity keeps the manager passed in here; Skipped reads its ProcessData to
            // tell whether a measurement produced a result.
            TenkoManager = tenkoManager;
        }

        /// <summary>
        /// 終了
        /// </summary>
        public virtual bool Finished { get => finished; set => SetProperty(ref finished, value); }

        /// <summary>
        /// 終了して、データが存在しないならスキップ。
        /// </summary>
        public bool Skipped
        {
            get
            {
                // Only measuring activities can be skipped; any other activity always reports
                // false, even when finished.
                if (this is IMeasureActivity measure)
                {
                    var data = TenkoManager.ProcessData;
                    // A skip is decided only after the activity has finished and process data
                    // exists, so an unfinished activity or a missing data object never counts as
                    // skipped.
                    if (data != null && Finished)
                    {
                        // Finished without an entry under its own Id in MeasureResults means the
                        // step ended with nothing recorded, which is what marks it as skipped.
                        if (!data.MeasureResults.ContainsKey(measure.Id))
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        protected ITenkoManager TenkoManager { get; }

        /// <summary>
        /// Gets the condition taken when it executes in the call type.
        /// </summary>
        /// <param name="callType">Call type</param>
        /// <returns>conditions</returns>
        public ActivityCondition GetCondition(CallTypes callType)
        {
            // The indexer throws for a call type other than Opening, Interval or Closing, because
            // only those three have a condition.
            return conditions[callType];
        }
    }
}
