using System;
using System.Linq;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Data.Tran;
using BeltaRix.MobileTenko.Net;

namespace BeltaRix.MobileTenko.Models
{
    /// <summary>
    /// 端末情報履歴。
    /// Keeps the server-side history of this terminal's details (tanmatsujohorireki).
    /// </summary>
    public static class ApplicationChangeLog
    {
        /// <summary>
        /// 端末更新履歴確認・登録。
        /// Stores the current terminal details when they differ from the last stored row, or when
        /// no row exists yet for this terminal.
        /// </summary>
        public static async Task CheckForUpdatesAsync()
        {
            var info = TerminalInfo.GetCurrentInfo();

            var param = new TanmatsuJohoRirekiParameter
            {
                HojinCodeMatch = SystemConfig.CorporationCode,
                TanmatsuKeyMatch = SystemInfo.TerminalKey,
            };
            var client = new WebApiClient(string.Empty);
            var list = await client.FindAsync<TanmatsuJohoRirekiParameter, TanmatsuJohoRirekiEntity>(param);

            // The newest row is picked here rather than relying on the server's sort order.
            var last = list
                .OrderByDescending(x => x.ShoriBi)
                .ThenByDescending(x => x.ShoriJikoku)
                .FirstOrDefault();
            if (!info.Equals(last))
            {
                await StoreTerminalInfoAsync(info);
            }
        }

        /// <summary>
        /// 端末情報履歴を登録します。
        /// </summary>
        /// <param name="info">端末情報</param>
        public static async Task StoreTerminalInfoAsync(TerminalInfo info)
        {
            var now = DateTime.Now;
            var entity = new TanmatsuJohoRirekiEntity
            {
                HojinCode = SystemConfig.CorporationCode,
                TanmatsuKey = SystemInfo.TerminalKey,
                ShoriBi = now.ToString("yyyyMMdd"),
                ShoriJikoku = now.ToString("HHmmss"),
                Token = info.FcmToken,
                IpAddress = info.IpAddress,
                HostName = info.HostName,
                ApplicationVersion = info.ApplicationVersion,
                OperatingSystem = info.OperatingSystem,
            };
            var client = new WebApiClient(string.Empty);
            await client.StoreAsync(entity);
        }
    }
}
