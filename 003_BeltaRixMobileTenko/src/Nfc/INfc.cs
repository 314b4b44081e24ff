using System;

namespace BeltaRix.MobileTenko.Nfc
{
    /// <summary>
    /// 免許証リーダーを規定します。
    /// </summary>
    public interface INfc
    {
        /// <summary>
        /// カードリーダーが利用可能かを取得します。
        /// </summary>
        bool IsAvailable { get; }

        /// <summary>
        /// ｶｰﾄﾞﾘｰﾀﾞｰが有効かを取得します。
        /// </summary>
        bool IsEnabled { get; }

        /// <summary>
        /// カード情報読取完了コールバック処理。
        /// </summary>
        Action<Models.DriversLicense> OnLicenseReceived { get; set; }

        /// <summary>
        /// カードリーダーの読取を開始します。
        /// </summary>
        void StartListening();

        /// <summary>
        /// カードリーダーの読取を停止します。
        /// </summary>
        void StopListening();

        /// <summary>
        /// カードリーダー設定画面を表示します。
        /// </summary>
        /// <param name="callback"></param>
        void ShowNfcSettings(Action callback);
    }
}
