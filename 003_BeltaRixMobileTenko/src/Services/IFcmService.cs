using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.Services
{
    /// <summary>
    /// Firebaseクラウドメッセージのサービスインターフェース。
    /// </summary>
    public interface IFcmService
    {
        /// <summary>
        /// FCMトークンを取得します。
        /// </summary>
        /// <returns>FCMトークン</returns>
        Task<string> GetToken();

        /// <summary>
        /// FCMトークンを削除します。
        /// </summary>
        Task DeleteToken();
    }
}
