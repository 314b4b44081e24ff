using System.Collections.Generic;
using System.Linq;

namespace BeltaRix.MobileTenko.Const
{
	/// <summary>
	/// 運転者詳細設定ファイル定数
	/// </summary>
	public class HojinShosaiConst
	{
		#region 設定.4-{x}

		/// <summary>
		/// ゼロサプレスON
		/// </summary>
		public const string ID_ZERO_SUPPRESS_ON = "0210";

		/// <summary>
		/// 契約プラン
		/// </summary>
		public const string CONTRACT_PLAN = "0470";

		/// <summary>
		/// クローズ
		/// </summary>
		public const string TENKO_CLOSE = "0490";

		#endregion

		#region 区分

		/// <summary>
		/// 全区分
		/// </summary>
		public static IReadOnlyCollection<string> AllKubun { get; }
		#endregion 区分

		/// <summary>
		/// Initializes static members of the <see cref="HojinShosaiConst"/> class.
		/// </summary>
		static HojinShosaiConst()
		{
			var temp = new List<string>();
			var type = typeof(HojinShosaiConst);

			// Only const fields are gathered, so a code added as static readonly would not appear
			// in AllKubun.
			var fields = type.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
						.Where(f => f.IsLiteral);

			foreach (var field in fields)
			{
				var value = field.GetValue(type) as string;

				// Only four-character string constants count; adding a const of another length or
				// type leaves it out of the list.
				if (value != null && value.Length == 4)
				{
					temp.Add(value);
				}
			}

			AllKubun = temp.AsReadOnly();
		}
	}
}
