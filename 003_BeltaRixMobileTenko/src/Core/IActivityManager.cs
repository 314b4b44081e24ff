using BeltaRix.MobileTenko.Enums;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.Core
{
    /// <summary>
    /// 点呼アクティビティのマネージャインターフェイス。
    /// </summary>
    public interface IActivityManager
    {
        /// <summary>
        /// 現在の点呼ﾀｲﾌﾟを取得します。
        /// </summary>
        CallTypes CurrentCallType { get; }

        /// <summary>
        /// Activityｸﾗｽを事前生成します。
        /// </summary>
        /// <returns></returns>
        Task Initialize();

        /// <summary>
        /// IDからActivity情報を取得します。
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        IActivity GetActivity(string id);

        /// <summary>
        /// 指定したActivityが最終Activityかどうかを判定します。
        /// </summary>
        /// <param name="activity"></param>
        /// <returns></returns>
        bool IsLast(IActivity activity);

        /// <summary>
        /// Activityを登録します。
        /// </summary>
        /// <param name="activity"></param>
        void Register(IActivity activity);

        /// <summary>
        /// 次の画面遷移先のActivity区分を取得します。
        /// </summary>
        /// <returns></returns>
        string GetNextActivityTopView();

        /// <summary>
        /// 次の画面遷移先のActivityを取得します。
        /// </summary>
        /// <returns></returns>
        IActivity GetNextActivity();

        /// <summary>
        /// 指定したActivityから遷移を開始します。
        /// </summary>
        /// <param name="callType"></param>
        void Start(CallTypes callType);

        /// <summary>
        /// 現在の遷移を中止します。
        /// </summary>
        void Abort();

        /// <summary>
        /// すべてのActivityを取得します。
        /// </summary>
        /// <returns></returns>
        List<IActivity> GetAllActivities();

        /// <summary>
        /// 選択中の点呼区分で指定したActivityが予定されているかどうかを判定します。
        /// </summary>
        /// <param name="callType"></param>
        /// <param name="activityId"></param>
        /// <returns></returns>
        bool IsScheduled(CallTypes callType, string activityId);
    }
}
