namespace BeltaRix.MobileTenko.AppUpdate
{
    /// <summary>
    /// アプリケーション更新サービス。
    /// </summary>
    public interface IAppUpdateService
    {
        /// <summary>
        /// チェッカーを作成する。
        /// </summary>
        /// <returns>アプリケーション更新チェッカー。</returns>
        IAppUpdateChecker CreateChecker();
    }
}
