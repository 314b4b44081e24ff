namespace BeltaRix.MobileTenko.Enums
{
    /// <summary>
    /// 作業連絡の問い合わせパターンを規定します。
    /// </summary>
    public enum WorkContactPattern
    {
        /// <summary>
        /// 文章と画像
        /// </summary>
        [Code("1")]
        TextAndImage = 1,

        /// <summary>
        /// 画像のみ
        /// </summary>
        [Code("2")]
        ImageOnry = 2,

        /// <summary>
        /// 質問
        /// </summary>
        [Code("3")]
        Question = 3,

        /// <summary>
        /// 項目選択
        /// </summary>
        [Code("4")]
        ItemSelection = 4,
    }
}
