using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Models;
using System;
using System.Collections.Generic;

namespace BeltaRix.MobileTenko.Core
{
    /// <summary>
    /// アクティビティーインターフェース。
    /// </summary>
    public interface IActivity
    {
        /// <summary> id </summary>
        string Id { get; }

        /// <summary> アクティビティー名 </summary>
        string ActivityName { get; }

        /// <summary> 有効なアクティビティーか? </summary>
        bool Enabled { get; }

        /// <summary> アクティビティーは完了したか? </summary>
        bool Finished { get; set; }

        /// <summary> アクティビティーはスキップしたか? </summary>
        bool Skipped { get; }

        /// <summary>
        /// 遷移先画面の名称。
        /// </summary>
        string TopViewName { get; }

        /// <summary>
        /// Get View Type.
        /// </summary>
        /// <param name="callType">Call types.</param>
        /// <returns>View type.</returns>
        ActivityCondition GetCondition(CallTypes callType);

        /// <summary> 当該アクティビティーの結果。 </summary>
        IEnumerable<ExecutionResult> GetResults();
    }
}
