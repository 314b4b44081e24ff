/*
 * Builds the health self-report summary from ProcessData. It yields at most one sleep row, either
 * hours when SleepTime has a value or a named sleep condition when SleepingCondition is a defined
 * enum member. Health and rest rows follow. Codes are turned into display names by looking them up
 * in the master name lists returned by TenkoManager.FindMeisho.
 */
using System.Collections.Generic;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Data.Master;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Models;

namespace BeltaRix.MobileTenko.Activities
{
    /// <summary>
    /// 体調確認(自主申告)を操作するためのサービスクラス。
    /// </summary>
    public class HealthCheckActivity : ActivityBase
    {
        #region コンストラクタ

        /// <summary>
        /// 体調確認(自主申告)を行うクラスのコンストラクタ。
        /// </summary>
        /// <param name="tenkoManager">点呼の流れを操作するクラス</param>
        public HealthCheckActivity(ITenkoManager tenkoManager)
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
            get { return ActivityIds.HealthCheck; }
        }

        /// <summary>
        /// 表示するアクティビティ名を取得する。
        /// </summary>
        public override string ActivityName
        {
            get { return "体調確認"; }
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
                return PageName.PhysCondSleepPage;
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

            // SleepTime takes priority: a value of 7 gives "7 時間", and the sleep condition is then
            // not shown at all.
            if (processData.SleepTime.HasValue)
            {
                yield return new ExecutionResult
                {
                    Name = "睡眠時間",
                    Contents = processData.SleepTime.Value.ToString() + " 時間"
                };
            }
            else if (System.Enum.IsDefined(typeof(SleepingCondition), processData.SleepingCondition))
            {
                // Reached only for a value defined in SleepingCondition; an undefined value
                // produces no sleep row, leaving the summary with only the two rows below.
                yield return new ExecutionResult
                {
                    Name = "睡眠状態",
                    Contents = GetName(NameClassification.SleepCondition, processData.SleepingCondition.GetCode())
                };
            }

            // The health and rest rows are yielded in every case.
            yield return new ExecutionResult
            {
                Name = "健康状態",
                Contents = GetName(NameClassification.HelthCondition, processData.Health.GetCode())
            };
            yield return new ExecutionResult
            {
                Name = "休息状態",
                Contents = GetName(NameClassification.RestCondition, processData.Rest.GetCode())
            };
        }

        private string GetName(NameClassification nameClassification, string code)
        {
            var meishoEntities = TenkoManager.FindMeisho(nameClassification);
            // Codes are matched with object.Equals, so a null code matches only an entry whose
            // code is also null; no match gives an empty string rather than an error.
            var entity = meishoEntities.Find(x => object.Equals(x.MeishoCode, code));
            return entity?.MeishoName ?? string.Empty;
        }

        #endregion メソッド
    }
}
