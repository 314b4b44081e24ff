/*
 * Reports the vehicle inspection state from ProcessData.Inspection as one row that is always
 * present; the step is always enabled and opens the car check page.
 */
using System.Collections.Generic;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;

namespace BeltaRix.MobileTenko.Activities
{
    /// <summary>
    /// 車輌点検を操作するためのサービスクラス。
    /// </summary>
    public class VehicleInspectionActivity : ActivityBase
    {
        #region コンストラクタ

        /// <summary>
        /// 車輌点検画面呼び出し用サービスクラスのコンストラクタ。
        /// </summary>
        public VehicleInspectionActivity(ITenkoManager tenkoManager)
            : base(tenkoManager)
        {
        }

        #endregion コンストラクタ

        #region プロパティ

        /// <summary>
        /// このアクティビティを一意識別するIDを取得する。
        /// </summary>
        public override string Id
        {
            get { return ActivityIds.VehicleInspection; }
        }

        /// <summary>
        /// 表示するアクティビティ名を取得する。
        /// </summary>
        public override string ActivityName
        {
            get { return "車輌点検確認"; }
        }

        /// <summary>
        /// 有効ならtrue、無効ならfalseを取得する。
        /// </summary>
        public override bool Enabled
        {
            get { return true; }
        }

        /// <summary>
        /// TOPコンテントのページ名を取得する。
        /// </summary>
        public override string TopViewName
        {
            get
            {
                return PageName.CarCheckPage;
            }
        }

        #endregion プロパティ

        #region メソッド

        /// <summary>
        /// アクティビティの実行結果を取得する。
        /// </summary>
        /// <returns>アクティビティの実行結果。</returns>
        public override IEnumerable<ExecutionResult> GetResults()
        {
            var processData = this.TenkoManager.ProcessData;

            // Any inspection state other than Implemented is reported as not approved.
            if (processData.Inspection == Enums.StartupInspection.Implemented)
            {
                // Both branches use the same label, so the summary keeps exactly one vehicle
                // inspection line and only its contents change.
                yield return new ExecutionResult
                {
                    Name = "車輌点検",
                    Contents = "承認済み"
                };
            }
            else
            {
                yield return new ExecutionResult
                {
                    Name = "車輌点検",
                    Contents = "未承認"
                };
            }
        }

        #endregion メソッド
    }
}
