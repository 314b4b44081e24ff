/*
 * Finds users through the web API's user list search and converts the records into User objects.
 * The roles come from the record's group code. The single-user lookup returns a user only when
 * exactly one active record matches, and the corporation lookup returns every active record for
 * that corporation. The licence check compares both dates against the one active driver record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Data.ClientLogin;
using BeltaRix.MobileTenko.Data.Master;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Net;

namespace BeltaRix.MobileTenko.Core
{
    /// <summary>
    /// ユーザー特定クラス
    /// </summary>
    public static class UserFinder
    {
        /// <summary>
        /// ユーザー特定
        /// </summary>
        /// <param name="corporationCode">法人コード</param>
        /// <param name="employeeId">従業員ID</param>
        /// <returns>ユーザー情報</returns>
        public static async Task<User> FindUserAsync(string corporationCode, string employeeId)
        {
            // The user ID is the corporation code followed directly by the employee ID, for
            // example "1234" and "0001" give "12340001".
            return await FindUserAsync(corporationCode + employeeId);
        }

        /// <summary>
        /// ユーザー特定
        /// </summary>
        /// <param name="userId">ユーザーID</param>
        /// <returns>ユーザー情報</returns>
        public static async Task<User> FindUserAsync(string userId)
        {
            // Only records not flagged as deleted are searched.
            var userParameter = new TenkoUserParameter()
            {
                UserIdMatch = userId,
                SakujoFlagMatch = false,
            };
            var webApiClient = new WebApiClient(string.Empty);
            var findUser = await webApiClient.CallSpecialApiAsync<TenkoUserParameter, TenkoUserEntity>(SpecialAction.FindUserList, userParameter);
            // No match, or more than one match, gives null instead of picking one record.
            if (findUser.Count == 1)
            {
                // The returned User keeps the ID that was asked for, with the office code stripped
                // of trailing whitespace.
                return new User(userId, findUser[0].UserName,
                    findUser[0].EigyoshoCode.TrimEnd(), findUser[0].Kana, ToRoles(findUser[0].GroupCode));
            }
            return null;
        }

        /// <summary>
        /// ユーザー一覧取得
        /// </summary>
        /// <param name="corporationCode">法人コード</param>
        /// <returns>ユーザー一覧</returns>
        public static async Task<List<User>> FindByCorporationCodeAsync(string corporationCode)
        {
            var userParameter = new TenkoUserParameter()
            {
                HojinCodeMatch = corporationCode,
                SakujoFlagMatch = false,
            };
            var webApiClient = new WebApiClient(string.Empty);
            var findUser = await webApiClient.CallSpecialApiAsync<TenkoUserParameter, TenkoUserEntity>(SpecialAction.FindUserList, userParameter);

            // Each record keeps its own UserId, and an empty search result gives an empty list.
            return new List<User>(findUser.Select((user) =>
            {
                return new User(user.UserId, user.UserName,
                    user.EigyoshoCode.TrimEnd(), user.Kana, ToRoles(user.GroupCode));
            }));
        }

        /// <summary>
        /// 免許情報 有効チェック。
        /// </summary>
        /// <param name="driver">ドライバー情報</param>
        /// <param name="kofuDay">免許交付年月日</param>
        /// <param name="yukoDay">有効期限</param>
        /// <returns>チェック結果</returns>
        public static async Task<bool> CheckDriversLicense(User driver, string kofuDay, string yukoDay)
        {
            var webApiClient = new WebApiClient(driver.EmployeeId);

            var jomuinParameter = new JomuinParameter()
            {
                JomuinIdMatch = driver.EmployeeId,
                HojinCodeMatch = driver.CorporationCode,
                SakujoFlagMatch = false,
            };

            var jomuinEntities = await webApiClient.FindAsync<JomuinParameter, JomuinEntity>(jomuinParameter);
            // Both dates must equal the stored strings exactly, and there must be exactly one
            // active record for this driver and corporation. Any other case gives false.
            if (jomuinEntities.Count == 1 && jomuinEntities[0].KofuNengappi == kofuDay && jomuinEntities[0].YukoKigen == yukoDay)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// グループコードからロールに変換
        /// </summary>
        /// <param name="groupCode">グループコード</param>
        /// <returns>ロール</returns>
        public static IEnumerable<Role> ToRoles(string groupCode)
        {
            // The sequence is deferred, so the code is only tested when the roles are enumerated.
            // "003" yields Driver and then OperationManager, and any other code outside "001" to
            // "003" yields no roles.
            if (groupCode == "001" || groupCode == "003")
            {
                yield return (Role.Driver);
            }
            if (groupCode == "002" || groupCode == "003")
            {
                yield return (Role.OperationManager);
            }
        }
    }
}
