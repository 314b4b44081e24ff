namespace BeltaRix.MobileTenko.Utils
{
    /// <summary>
    /// アプリケーションに対しての操作を定義するユーティリティ
    /// </summary>
    public interface IApplicationUtil
    {
        /// <summary>
        /// アプリケーションを終了する
        /// </summary>
        void Exit();
    }
}
