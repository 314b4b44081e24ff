using System;
using System.Linq;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Data.Master;
using Prism.DryIoc;
using Prism.Ioc;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Const
{
	/// <summary>
	/// 制御定数クラス 
	/// </summary>
	public static class SeigyoConst
	{
		#region その他

		/// <summary>
		/// 待ち順番時間
		/// </summary>
		public const string WAIT_LIST_LIMIT_HOURS = "C5010";

		/// <summary>
		/// 自己点検有効期限
		/// </summary>
		public const string SELF_CHECK_YUKO_KIGEN = "C5020";

		/// <summary>
		/// 管理者認証フラグ
		/// </summary>
		public const string KANRISHA_NINSHO_FLAG = "C5030";

		/// <summary>
		/// アルコールチェック接続最大
		/// </summary>
		public const string ALC_CHK_CONNECT_MINUTE = "C0350";

		/// <summary>
		/// 音声－録音時間（秒）
		/// </summary>
		public const string RECORDING_TIME_SECONDS = "C0700";

		/// <summary>
		/// Azure音声認識サブスクリプションキー
		/// </summary>
		public const string AZURE_SPEECH_SUBSCRIPTION_KEY = "C0720";

		/// <summary>
		/// Azure音声認識リージョンコード
		/// </summary>
		public const string AZURE_SPEECH_REGION = "C0780";

		#endregion
		#region メソッド

		/// <summary>
		/// 制御情報取得インスタンス保持用
		/// </summary>
		private static ITenkoManager manager = null;

		/// <summary>
		/// 点呼マネージャ
		/// </summary>
		private static ITenkoManager TenkoManager
		{
			get
			{
				// The manager is resolved once from the Prism container and cached, so it must not
				// be read before the Prism application is current.
				if (manager == null)
				{
					if (Xamarin.Forms.Application.Current is PrismApplication app)
					{
						manager = app.Container.Resolve<ITenkoManager>();
					}
					else
					{
						// Thrown when the current application is not a PrismApplication, for
						// example before startup or in tests.
						throw (new InvalidOperationException("点呼マネージャが取得できません。"));
					}
				}
				return manager;
			}
		}

		/// <summary>
		/// 制御テーブルからレコード取得
		/// </summary>
		/// <returns>レコード</returns>
		public static TenkoSeigyoEntity FindSeigyo(string code)
		{
			// A code missing from the control parameters gives null, and the typed lookups below
			// then fall back to their defaults.
			if (TenkoManager.ControlParameters.Contains(code))
			{
				return TenkoManager.ControlParameters[code];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 制御テーブルから 文字列 を発見する。
		/// </summary>
		/// <param name="code">プライマリキー</param>
		/// <param name="defaultValue">デフォルト値</param>
		/// <returns>発見された文字列 または デフォルト値</returns>
		public static string FindSeigyoMojiretsu(string code, string defaultValue = "")
		{
			TenkoSeigyoEntity record = FindSeigyo(code);
			if (record != null)
			{
				// A record that exists but holds a null string is returned as is; the default is
				// used only when the record is absent.
				return record.Mojiretsu;
			}
			return defaultValue;
		}

		/// <summary>
		/// 制御テーブルから 数値 を発見する。
		/// </summary>
		/// <param name="code">プライマリキー</param>
		/// <param name="defaultValue">デフォルト値</param>
		/// <returns>発見された数値 または デフォルト値</returns>
		public static int FindSeigyoSuchi(string code, int defaultValue = 0)
		{
			TenkoSeigyoEntity record = FindSeigyo(code);
			if (record != null)
			{
				// A present record always wins, even if its number is zero, so zero cannot be used
				// to request the default.
				return record.Suchi;
			}
			return defaultValue;
		}
		#endregion

	}
}
