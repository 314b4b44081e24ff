using System.Threading.Tasks;
using Xamarin.Essentials;

namespace BeltaRix.MobileTenko.Permissions
{
    /// <summary>
    /// 権限情報を取得/更新を規定します。
    /// </summary>
    public interface ITenkoPermission
    {
        /// <summary>
        /// 権限情報を確認します。
        /// </summary>
        /// <returns></returns>
        Task<PermissionStatus> CheckStatusAsync();

        /// <summary>
        /// 権限情報の許可/不許可情報を更新します。
        /// </summary>
        /// <returns></returns>
        Task<PermissionStatus> RequestAsync();
    }
}
