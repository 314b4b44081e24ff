using System.Collections.Generic;

namespace BeltaRix.MobileTenko.Core
{
    /// <summary>
    /// 活動の実行条件。
    /// One instance per call type per activity, filled from the roll-call order settings.
    /// </summary>
    public class ActivityCondition
    {
        /// <summary>
        /// 追加の設定値
        /// </summary>
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>
        /// 処理順（0 は実施しない）
        /// </summary>
        public int SequenceNumber { get; set; }

        /// <summary>
        /// 必須（スキップ不可）
        /// </summary>
        public bool Required { get; set; }

        /// <summary>
        /// 測定値異常時に中断する
        /// </summary>
        public bool SuspendOnOutOfRange { get; set; }

        /// <summary>
        /// 指定したキーの設定値を取得します。
        /// </summary>
        /// <typeparam name="T">設定値の型</typeparam>
        /// <param name="key">キー</param>
        /// <returns>
        /// 設定値。A key that was never set gives the default of T, e.g. AlcoholCheckTypes.None
        /// for "AlcCheck".
        /// </returns>
        public T GetValue<T>(string key)
        {
            if (values.TryGetValue(key, out object value))
            {
                return (T)value;
            }

            return default(T);
        }

        /// <summary>
        /// 指定したキーに設定値を設定します。
        /// </summary>
        /// <param name="key">キー</param>
        /// <param name="value">設定値</param>
        public void SetValue(string key, object value)
        {
            values[key] = value;
        }
    }
}
