/*
 * Registers this device's terminal record on the server and keeps it current. On the first run,
 * when no local system info exists, it gets the FCM token and reuses the terminal key of a server
 * record that already holds that token, or else asks the server for a new key. It then writes the
 * terminal record, logs the terminal info and saves the local settings. On later runs it repeats
 * the write, log and save only when the token has changed. StoreOrUpdateMaster reads
 * SystemInfo.TerminalKey and SystemInfo.FcmToken, so both must be set before it runs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Data.Master;
using BeltaRix.MobileTenko.Data.Tanmatsu;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Net;
using BeltaRix.MobileTenko.Services;
using Plugin.DeviceInfo;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Transactions
{
    public class TerminalKeyCheckTransaction : ITransaction
    {
        public TerminalKeyCheckTransaction(User user)
        {
            Client = new WebApiClient(user.EmployeeId);
        }

        private WebApiClient Client { get; }

        public async Task ExecuteAsync(CancellationToken token)
        {
            // The token is fetched on every run so that it can be compared with the stored one
            // below.
            string fcmToken = await GetCurrentFcmToken();

            if (!SystemInfo.Exists()) 
            {
                var master = await FindByToken(fcmToken);
                string terminalKey = null;
                if (master != null)
                {
                    terminalKey = master.TanmatsuKey;
                }
                else
                {
                    terminalKey = await GetNewTerminalKey();
                }

                // These values must be assigned before StoreOrUpdateMaster, which sends them. Save
                // runs last, so if a server call throws, nothing is persisted and the next run
                // takes this first-run path again.
                SystemInfo.FcmToken = fcmToken;
                SystemInfo.TerminalKey = terminalKey;
                await StoreOrUpdateMaster();
                await ApplicationChangeLog.StoreTerminalInfoAsync(TerminalInfo.GetCurrentInfo());
                SystemInfo.Save();
            }
            else if (SystemInfo.FcmToken != fcmToken)
            {
                // The terminal key is kept. Only the token changes and is pushed to the server.
                SystemInfo.FcmToken = fcmToken;
                await StoreOrUpdateMaster();
                await ApplicationChangeLog.StoreTerminalInfoAsync(TerminalInfo.GetCurrentInfo());
                SystemInfo.Save();
            }
        }

        private async Task<string> GetCurrentFcmToken()
        {
            var fcmService = DependencyService.Get<IFcmService>();
            return await fcmService.GetToken();
        }

        private async Task<string> GetNewTerminalKey()
        {
            var param = new TanmatsuKeyParameter
            {
                HojinCode = SystemConfig.CorporationCode,
                UnyoModeKubun = OperationMode.MobileTenko.GetCode()
            };
            var list = await Client.CallSpecialApiAsync<TanmatsuKeyParameter, TanmatsuKeyEntity>(SpecialAction.GetNewTanmatsuKey, param);
            // Only exactly one returned key counts as success. An empty list or a list with
            // several entries throws ApplicationException.
            if (list.Count == 1)
            {
                return list[0].TanmatsuKey;
            }
            else
            {
                throw new ApplicationException("端末キーの取得に失敗しました。");
            }
        }

        private async Task StoreOrUpdateMaster()
        {
            // If the record is found, it is updated only when the corporation code, base code,
            // operation mode code or token differs from the current values. If it is not found, a
            // record with the same field values is inserted.
            var master = await FindByTerminalKey(SystemInfo.TerminalKey);
            if (master != null)  // 更新
            {
                // object.Equals also compares safely when either side is null.
                if (!object.Equals(master.HojinCode, SystemConfig.CorporationCode)
                || !object.Equals(master.KyotenCode, GetCurrentBaseCode())
                || !object.Equals(master.UnyoModeKubun, OperationMode.MobileTenko.GetCode())
                || !object.Equals(master.Token, SystemInfo.FcmToken))
                {
                    var param = new TanmatsuParameter
                    {
                        TanmatsuKeyMatch = SystemInfo.TerminalKey,
                        ConnectionId = string.Empty,
                        HojinCode = SystemConfig.CorporationCode,
                        KyotenCode = GetCurrentBaseCode(),
                        UnyoModeKubun = OperationMode.MobileTenko.GetCode(),
                        Token = SystemInfo.FcmToken,
                        TanmatsuTenkoShaKubun = "0",
                        TanmatsuName = CrossDeviceInfo.Current.DeviceName,
                        TanmatsuKeyTorokuZumiFlag = true
                    };
                    await Client.UpdateAsync<TanmatsuParameter, TanmatsuEntity>(param);
                }
            }
            else  // 挿入
            {
                var entity = new TanmatsuEntity
                {
                    TanmatsuKey = SystemInfo.TerminalKey,
                    ConnectionId = string.Empty,
                    HojinCode = SystemConfig.CorporationCode,
                    KyotenCode = GetCurrentBaseCode(),
                    UnyoModeKubun = OperationMode.MobileTenko.GetCode(),
                    Token = SystemInfo.FcmToken,
                    TanmatsuTenkoShaKubun = "0",
                    TanmatsuName = CrossDeviceInfo.Current.DeviceName,
                    TanmatsuKeyTorokuZumiFlag = true
                };
                await Client.StoreAsync<TanmatsuEntity>(entity);
            }
        }

        private string GetCurrentBaseCode()
        {
            // A base code is sent only when the terminal operation is Mounted. Otherwise the empty
            // string is sent, and it is also the value compared in the update check.
            return SystemConfig.TerminalOperation == TerminalOperations.Mounted ? SystemConfig.BaseCode : string.Empty;
        }

        private async Task<TanmatsuEntity> FindByTerminalKey(string terminalKey)
        {
            var param = new TanmatsuParameter
            {
                TanmatsuKeyMatch = terminalKey
            };
            var list = await Client.FindAsync<TanmatsuParameter, TanmatsuEntity>(param);
            // A lookup that returns no rows or several rows gives null, so StoreOrUpdateMaster
            // inserts a new record in both cases.
            if (list.Count == 1)
            {
                return list[0];
            }
            return null;
        }

        private async Task<TanmatsuEntity> FindByToken(string token)
        {
            var param = new TanmatsuParameter
            {
                TokenMatch = token
            };
            var list = await Client.FindAsync<TanmatsuParameter, TanmatsuEntity>(param);
            // As with the key lookup, any result count other than exactly one is treated as no
            // match, and ExecuteAsync then requests a new terminal key.
            if (list.Count == 1)
            {
                return list[0];
            }
            return null;
        }
    }
}
