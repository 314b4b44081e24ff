/*
 * Gets and deletes this device's Firebase Cloud Messaging registration token, and is registered
 * for the Xamarin.Forms dependency service.
 */
#nullable enable

using System.Threading.Tasks;
using Android.Gms.Extensions;
using Firebase.Messaging;

[assembly: Xamarin.Forms.Dependency(typeof(BeltaRix.MobileTenko.Droid.Services.FcmService))]
namespace BeltaRix.MobileTenko.Droid.Services
{
    /// <summary>
    /// FCM実装
    /// </summary>
    public class FcmService : BeltaRix.MobileTenko.Services.IFcmService
    {
        /// <summary>
        /// トークン取得
        /// </summary>
        public async Task<string?> GetToken()
        {
            try
            {
                // Awaits Firebase's Java task and converts the returned object to a string; any
                // failure reaches the caller unchanged.
                var result = await FirebaseMessaging.Instance.GetToken();
                return result.ToString();
            }
            catch
            {
                throw;
            }
        }

        public async Task DeleteToken()
        {
            // Awaits the deletion so callers know it has finished before they continue.
            await FirebaseMessaging.Instance.DeleteToken();
        }
    }
}
