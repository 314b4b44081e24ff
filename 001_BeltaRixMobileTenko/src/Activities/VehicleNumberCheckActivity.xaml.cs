/*
 * Reports the vehicle number that was entered, taken from ProcessData.CarNumber, as a single
 * summary row; the step is always enabled and opens the car number entry page.
 */
using System.Collections.Generic;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Nfc;
using BeltaRix.MobileTenko.ViewModels;
using NLog;
using Prism.Navigation;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Activities
{
    /// <summary>
    /// 車輌確認を操作するためのサービスクラス。
    /// </summary>
    public class VehicleNumberCheckActivity : ActivityBase
    {
        #region コンストラクタ

        /// <summary>
        /// 車輌確認画面呼び出し用サービスクラスのコンストラクタ。
        /// </summary>
        public VehicleNumberCheckActivity(ITenkoManager tenkoManager)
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
            get { return ActivityIds.VehicleNumberCheck; }
        }

        /// <summary>
        /// 表示するアクティビティ名を取得する。
        /// </summary>
        public override string ActivityName
        {
            get { return "車輌コード入力"; }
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
                return PageName.CarNumEntryPage;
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
            // The number is passed through without formatting or validation, so whatever CarNumber
            // holds, including null or empty, becomes the row's contents.
            yield return new ExecutionResult
            {
                Name = "車輌番号",
                Contents = processData.CarNumber
            };
        }

        #endregion メソッド
    }
}
