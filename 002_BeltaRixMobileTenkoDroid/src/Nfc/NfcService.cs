using Android.Content;

namespace BeltaRix.MobileTenko.Droid.Nfc
{
    /// <summary>
    /// NFCサービス
    /// </summary>
    public static class NfcService
    {
        /// <summary>
        /// NFC現在のインスタンス
        /// </summary>
        public static BeltaRix.MobileTenko.Nfc.INfc? Current { get; set; }

        /// <summary>
        /// インテントを受信した際に呼び出すメソッド
        /// </summary>
        /// <param name="intent">インテント</param>
        public static void OnNewIntent(Intent? intent)
        {
            (Current as NfcImpl)?.HandleNewIntent(intent);
        }

        /// <summary>
        /// 本アプリにフォーカスが当たった際に呼び出すメソッド
        /// </summary>
        public static void OnResume()
        {
            (Current as NfcImpl)?.HandleOnResume();
        }

        /// <summary>
        /// 本アプリからフォーカスが外れたときに呼び出すメソッド
        /// </summary>
        public static void OnPause()
        {
            (Current as NfcImpl)?.HandleOnPause();
        }
    }
}
