using System;

namespace BeltaRix.MobileTenko.Services
{
    /// <summary>
    /// プラットフォーム依存な処理を規定するサービスです。
    /// </summary>
    public interface ILocationService
    {
        /// <summary>
        /// GPSが有効か否かを取得します。
        /// </summary>
        bool IsGpsEnabled { get; }

        /// <summary>
        /// 位置情報設定画面を表示します。
        /// </summary>
        /// <param name="callback"></param>
        void ShowLocationSourceSettings(Action callback);
    }
}
