/*
 * Drives one roll-call terminal session from start-up to the end of a call. Initialize loads local
 * configuration. If no corporation code is stored it sends the user to corporation authentication;
 * otherwise it loads the corporation details, control parameters and name master list, then opens
 * the menu. SelectCallType starts an activity and opens face authentication. A successful
 * authentication calls Login, which sets LoginUser, stores alcohol-check settings, builds the
 * ProcessData for the driver and opens the first activity. The later steps (destination lookup,
 * approach choice, closing, aborting) read and update the shared ProcessData, LoginUser,
 * CorporationCode and BaseCode, so they expect Initialize and then Login to have run. Records are
 * written through StoreTransaction followed by a push notification, and most server failures
 * surface as ApplicationException so the message can be shown.
 */
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Collections;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Data.Master;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Utils;
using Prism.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using BeltaRix.MobileTenko.Enums;
using System.Net.Http;
using BeltaRix.MobileTenko.Net;
using BeltaRix.MobileTenko.Data.Work;
using BeltaRix.MobileTenko.Data.Notification;
using BeltaRix.MobileTenko.Data.ClientLogin;
using BeltaRix.MobileTenko.Data.FaceDetect;
using BeltaRix.MobileTenko.Data.KyotenShosai;
using BeltaRix.MobileTenko.Transactions;
using NLog;
using BeltaRix.MobileTenko.Data.ClientTenko;

namespace BeltaRix.MobileTenko.Core
{
    /// <summary>
    /// 点呼管理クラス
    /// </summary>
    public class TenkoManager : ITenkoManager
    {
        /// <summary>ロガー</summary>
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Filled once by Initialize after the corporation check passes, and read only by
        /// FindMeisho. It stays null when Initialize returned early for corporation authentication.
        /// </summary>
        private List<MeishoEntity> meishoList;
        /// <summary>
        /// Backing field for LoginUser. Login sets it and Logout clears it, and BaseCode reads it
        /// on portable terminals.
        /// </summary>
        private AuthenticatedUser loginUser;

        /// <summary>
        /// 点呼グループ情報管理クラスのインスタンスを取得します。
        /// </summary>
        /// <value>点呼グループ情報管理クラスのインスタンス</value>
        public TenkoGroup TenkoGroup { get; } = new TenkoGroup();

        /// <summary>
        /// インスタンスの初期化を行います。
        /// </summary>
        /// <param name="navigationService">ナビゲーションサービスのインスタンス</param>
        /// <param name="activityManager">アクティビティーマネージャのインスタンス</param>
        public TenkoManager(INavigationService navigationService, IActivityManager activityManager)
        {
            // The constructor only stores the two services. All corporation data is loaded later
            // by Initialize.
            this.NavigationService = navigationService;
            this.ActivityManager = activityManager;
        }

        /// <summary>
        /// 点呼情報取得クラスのインスタンスを取得します。
        /// </summary>
        /// <value>点呼情報取得クラスのインスタンス</value>
        public ProcessData ProcessData { get; private set; }

        /// <summary>
        /// 呼出方法を取得または設定します。
        /// </summary>
        /// <value>呼出方法</value>
        public CallMethod CallFlg { get; set; }

        /// <summary>
        /// 顔認証リトライ回数を取得します。
        /// </summary>
        /// <value>顔認証リトライ回数</value>
        public int FaceAuthMaxRetryCount { get; private set; }

        /// <summary>
        /// ナビゲーションサービスのインスタンスを取得または設定する。
        /// </summary>
        /// <value>ナビゲーションサービスのインスタンス</value>
        public INavigationService NavigationService { get; set; }

        /// <summary>
        /// アクティビティー管理クラスのインスタンスを取得します。
        /// </summary>
        /// <value>アクティビティー管理クラスのインスタンス</value>
        public IActivityManager ActivityManager { get; private set; }

        /// <summary>
        /// 法人情報を取得します。 
        /// </summary>
        /// <value>法人情報</value>
        public Corporation Corporation { get; private set; }

        /// <summary>
        /// 法人コードを取得します。
        /// </summary>
        /// <value>法人コード</value>
        public string CorporationCode { get; private set; }

        /// <summary>
        /// 拠点コードを取得します。
        /// </summary>
        /// <remarks>
        /// <para>特定の拠点の端末として動作する場合はその拠点コードを返します。</para>
        /// <para>非拠点ダイヤル型端末以外として動作する場合はログインしているユーザーの属する
        /// 拠点コードを返します。</para>
        /// </remarks>
        /// <value>拠点コード</value>
        public string BaseCode
        {
            // This is computed on every read, so on a portable terminal the value changes as users
            // log in and out.
            get
            {
                // A portable terminal belongs to whoever is logged in, so it reports that user's
                // place code, or an empty string when nobody is logged in. Any other operation
                // mode reports the fixed base code from SystemConfig.
                if (SystemConfig.TerminalOperation == TerminalOperations.Portable)
                {
                    // ログインユーザーの勤務場所を返す
                    return this.LoginUser?.PlaceCode ?? string.Empty;
                }
                else
                {
                    // SystemConfigに設定した拠点コードを返す
                    return SystemConfig.BaseCode;
                }
            }
        }

        /// <summary>
        /// ログインしているユーザー情報を取得します。
        /// </summary>
        /// <value>ログインしているユーザー情報</value>
        public AuthenticatedUser LoginUser
        {
            get => this.loginUser;

            // The setter is private, so only Login and Logout change the logged-in user.
            private set
            {
                this.loginUser = value;
            }
        }

        /// <summary>
        /// コントロールパラメーターを取得します。
        /// </summary>
        /// <value>コントロールパラメーター</value>
        public ControlParameterCollection ControlParameters { get; private set; }

        /// <summary>
        /// 点呼端末の初期化を行います。
        /// </summary>
        /// <returns>タスク情報</returns>
        public async Task Initialize()
        {
            // システム構成情報の読み込み
            SystemConfig.Load();

            // With no stored corporation code the terminal cannot reach the server yet, so it only
            // opens the corporation authentication page and returns. Corporation,
            // ControlParameters and the name list then stay unset.
            if (string.IsNullOrEmpty(SystemConfig.CorporationCode))
            {
                // 法人認証ページに移動
                var result = await this.NavigationService.NavigateAsync("/NavigationPage/CorpAuth");
                // A failed navigation is only logged. The method still returns normally.
                if (!result.Success)
                {
                    // The navigation result's exception object is used both as the logged
                    // exception and as the message text.
                    Logger.Error(result.Exception, result.Exception.ToString());
                }

                return;
            }

            // システム情報の読み込み
            SystemInfo.Load();

            // 法人コードを記憶
            this.CorporationCode = SystemConfig.CorporationCode;

            // 頂いた法人コードのアクセスだけ通信できるように設定
            WebApiClient.CorporationCode = SystemConfig.CorporationCode;
            // The speaker is configured through static members, so these values apply to every
            // later use in the process.
            MessageSpeaker.CorporationCode = SystemConfig.CorporationCode;
            // Whether messages are spoken comes straight from the local SystemConfig, not from the
            // downloaded control parameters.
            MessageSpeaker.IsEnable = SystemConfig.MessageSpeakerEnable;

            // 法人情報管理クラスのインスタンスを生成
            this.Corporation = new Corporation(this.CorporationCode);
            // This must run after Corporation is created because it writes the name, flags,
            // contract plan and bases into that object. GetDestinationCollection later depends on
            // the contract plan set here.
            await this.LoadCorporationDetail();

            // Webサーバーから法人毎の制御パラメーターをダウンロード
            var client = new WebApiClient(string.Empty);
            // Requests only the parameters that belong to this corporation and are not marked
            // deleted.
            var controlParameter = new TenkoSeigyoParameter
            {
                HojinCodeMatch = this.CorporationCode,
                SakujoFlagMatch = false,
            };
            // The parameters downloaded here are looked up by code later, for example the retry
            // count below and the face-service settings in RegisterFaceDetectInfo.
            var controlParameters = await client.FindAsync<TenkoSeigyoParameter, Data.Master.TenkoSeigyoEntity>(controlParameter);

            // ダウンロードした制御パラメーターを記憶
            this.ControlParameters = new ControlParameterCollection(controlParameters);

            // 顔認証リトライ回数を記憶
            this.FaceAuthMaxRetryCount = this.ControlParameters["C0101"].Suchi;

            // 名称マスターデータを取得
            var meishoParameter = new MeishoParameter
            {
                MeishoKubunList = string.Join(",", NameClassification.All.Select(x => x.Code)),
                SakujoFlagMatch = false,
            };
            // One query fetches the names for every classification. The kind filter joins all
            // classification codes with commas, so codes X and Y produce "X,Y". FindMeisho then
            // filters this list in memory.
            this.meishoList = await client.FindAsync<MeishoParameter, MeishoEntity>(meishoParameter);

            // アクティビティ情報を初期化する
            await this.ActivityManager.Initialize();

            // 登録してあるシステムメニューのページに移動
            await this.NavigationService.NavigateAsync(
                $"/NavigationPage/MenuPage",
                new NavigationParameters()
                {
                    { "initialize", true },
                });
        }

        /// <summary>
        /// 実施する点呼種別を選択します。
        /// </summary>
        /// <param name="callType">点呼種別</param>
        /// <returns>タスク情報</returns>
        public async Task SelectCallType(CallTypes callType)
        {
            // Starting the activity first records the current call type. Login later reads that
            // type through ActivityManager.CurrentCallType when it builds ProcessData.
            this.ActivityManager.Start(callType);

            // ナビゲーション
            var identificationParam = new IdentificationParameter
            {
                // 認証成功時のアクションを登録。
                AuthenticatedAction = this.DoAuthenticated,

                // 認証中止時のアクションを登録
                CancelAction = this.DoAuthenticationCancel,

                // 認証ページにメッセージを表示する。
                IsVisibleExecutionMessage = true,
            };
            // The face authentication page receives the two callbacks. A successful authentication
            // runs DoAuthenticated, which calls Login, and cancelling runs DoAuthenticationCancel.
            await this.NavigationService.NavigateAsync(
                $"/NavigationPage/{(string)PageName.FaceAuthPage}",
                new NavigationParameters
                {
                    { "identificationParam", identificationParam },
                });
        }

        /// <summary>
        /// ユーザー認証を行います。
        /// </summary>
        /// <param name="corporationCode">法人コード</param>
        /// <param name="employeeId">社員ID</param>
        /// <param name="password">パスワード</param>
        /// <returns>認証完了情報クラスのインスタンス。認証に失敗した場合はnullを返します。</returns>
        public async Task<AuthenticatedUser> Authenticate(string corporationCode, string employeeId, string password)
        {
            // パスワードでユーザー認証を行なう。
            var findParameter = new Data.ClientLogin.UserAuthParameter
            {
                // 検索条件指定
                HojinCodeMatch = corporationCode,
                JomuinIdMatch = employeeId,
                PasswordMatch = password,
            };

            // 法人コードを再設定
            WebApiClient.CorporationCode = corporationCode;
            // WebApiClient.CorporationCode is static, so the assignment just above changes the
            // corporation for every client created after it, not only this one.
            var client = new WebApiClient(employeeId);
            // The special password-check action returns the matching rows. The password is sent as
            // part of the search condition.
            var matchEntity = await client.CallSpecialApiAsync<Data.ClientLogin.UserAuthParameter, Data.ClientLogin.UserAuthEntity>(SpecialAction.AuthUserPassword, findParameter);
            // A null or empty answer means the credentials did not match. The method reports this
            // by returning null instead of throwing.
            if (matchEntity == null || matchEntity.Count == 0)
            {
                // Callers must treat null as a failed login.
                return null;
            }

            // ユーザー情報からAuthenticatedUserクラスを生成
            var user = await UserFinder.FindUserAsync(corporationCode, employeeId);
            // Here the password already matched, so a missing user record is a data problem. It is
            // raised as an exception rather than returned as null.
            if (user == null)
            {
                throw new ApplicationException("ユーザー情報が取得できませんでした。");
            }

            // The user is marked as authenticated by password. CanCallApproach later uses the
            // authentication type to decide between remote and IT calls.
            return new AuthenticatedUser(user, AuthType.Password);
        }

        /// <summary>
        /// 顔認証でユーザー認証を行います。
        /// </summary>
        /// <param name="path">アップロードする画像のパス</param>
        /// <returns>認証完了情報クラスのインスタンス</returns>
        public async Task<AuthenticatedUser> AuthenticateFaceDetect(string path)
        {
            // The client is created without an employee ID because the user is not known until the
            // server recognises the face.
            var client = new WebApiClient(string.Empty);

            // ApplicationException passes through unchanged so its message reaches the caller.
            // Every other failure is wrapped with a generic face-authentication message.
            try
            {
                // The server matches the uploaded image and returns the recognised employee row.
                var entity = await client.UploadFaceDetectImageAsync<JomuinEntity>(path);

                // ユーザー情報からAuthenticatedUserクラスを生成
                User user = await UserFinder.FindUserAsync(this.CorporationCode, entity.JomuinId.Trim());
                if (user == null)
                {
                    throw new ApplicationException("ユーザー情報の取得に失敗しました。");
                }

                // This constructor keeps the uploaded image path with the user.
                return new AuthenticatedUser(user, entity.FilePath);
            }
            catch (ApplicationException)
            {
                // Rethrowing keeps the missing-user message instead of replacing it with the
                // generic one.
                throw;
            }
            catch (Exception ex)
            {
                // Network and server errors from the upload end up here, and the original
                // exception is kept as the inner exception.
                throw new ApplicationException("顔認証が失敗しました。", ex);
            }
        }

        /// <summary>
        /// 運転免許証情報を使用して認証します。
        /// </summary>
        /// <param name="license">運転免許証情報クラスのインスタンス</param>
        /// <returns>認証された複数のユーザー情報</returns>
        public async Task<List<AuthenticatedUser>> AuthenticateDriversLicense(DriversLicense license)
        {
            // A null license is rejected before any network work is done.
            if (license == null)
            {
                throw new ArgumentNullException(nameof(license));
            }

            // No employee ID is used because the matching users are not known yet.
            var client = new WebApiClient(string.Empty);

            // One license can match several drivers, because the search uses only the issuance and
            // expiry dates within this corporation.
            try
            {
                // 運転免許証情報を使用して認証
                var parameter = new JomuinParameter
                {
                    HojinCodeMatch = this.CorporationCode,
                    KofuNengappiMatch = license.IssuanceDate,
                    YukoKigenMatch = license.ExpirationDate,
                    SakujoFlagMatch = false,
                };
                // An empty result leads to an empty list being returned, not an exception.
                var entities = await client.FindAsync<JomuinParameter, JomuinEntity>(parameter);

                // ユーザー情報からAuthenticatedUserクラスを生成
                var users = new List<AuthenticatedUser>();
                // One lookup runs per matched row. If any matched employee has no user record, the
                // whole call fails and no list is returned.
                foreach (var entity in entities)
                {
                    // The ID is trimmed before the lookup, as in face authentication.
                    User user = await UserFinder.FindUserAsync(this.CorporationCode, entity.JomuinId.Trim());
                    if (user == null)
                    {
                        throw new ApplicationException("ユーザー情報の取得に失敗しました。");
                    }

                    // Each user gets its own clone of the license, so changes to one do not affect
                    // the others.
                    users.Add(new AuthenticatedUser(user, license.Clone()));
                }

                // The caller decides which of the returned users to log in.
                return users;
            }
            catch (ApplicationException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Failures of the search itself are wrapped with a message about reading the
                // license information.
                throw new ApplicationException("運転免許証情報の取得が失敗しました。", ex);
            }
        }

        /// <summary>
        /// ログインを行います。
        /// </summary>
        /// <param name="user">認証されたユーザー情報</param>
        public async Task Login(AuthenticatedUser user)
        {
            // A null user is rejected before any state changes.
            if (user == null)
            {
                throw new ArgumentNullException(nameof(user));
            }

            // Only users with the driver role may log in. Any other user is refused with a message
            // that DoAuthenticated shows as is.
            if (!user.Roles.Contains(Role.Driver))
            {
                throw new ApplicationException("現在乗務員以外利用できません。");
            }

            // LoginUser is set before the rest of Login. GetAlcChkFaceAuthData reads its place
            // code, and on a portable terminal BaseCode depends on it. If a later step throws,
            // LoginUser remains set.
            this.LoginUser = user;

            // A failed terminal key check is only logged, so login continues.
            try
            {
                // The transaction is built for the user who is logging in.
                var transaction = new TerminalKeyCheckTransaction(user);
                // No cancellation token is passed, so the check always runs until it ends.
                await transaction.ExecuteAsync(CancellationToken.None);
            }
            catch (Exception ex)
            {
                // This failure is logged and not shown to the user.
                Logger.Error(ex, "端末キーチェック失敗");
            }

            // A failed update-history check is also only logged.
            try
            {
                // The update-history check runs on every login.
                await ApplicationChangeLog.CheckForUpdatesAsync();
            }
            catch (Exception ex)
            {
                // Logged only, so login continues after this failure as well.
                Logger.Error(ex, "端末更新履歴確認・登録失敗");
            }

            // 顔認証チェック設定データを取得
            await this.GetAlcChkFaceAuthData(user);

            // 運転手の点呼情報クラスのインスタンスを取得
            this.ProcessData = await this.CreateNewProcessData(user);

            // アクティビティ管理クラスのインスタンスを取得
            this.ActivityManager.GetActivity(ActivityIds.Identification).Finished = true;

            // 開始画面を取得し、画面遷移
            var firstForwardView = this.ActivityManager.GetNextActivityTopView();
            // The absolute route under MainPage opens the first scheduled activity after
            // identification, which is marked finished just above before the next view is
            // requested.
            var navigationResult = await NavigationService.NavigateAsync(
                $"/MainPage/NavigationPage/{firstForwardView}");
            // A failed navigation is logged, and Login itself still completes.
            if (!navigationResult.Success)
            {
                // The navigation result's exception is logged with its own text as the message.
                Logger.Error(navigationResult.Exception, navigationResult.Exception.ToString());
            }
        }

        /// <summary>
        /// ログアウト
        /// </summary>
        public async Task Logout()
        {
            // The log entry is written only when someone is logged in.
            if (this.LoginUser != null)
            {
                // The log line records the user ID and name.
                Logger.Info("ログアウト ID：" + this.LoginUser.UserId + " 氏名：" + this.LoginUser.Name);
                // Clears the logged-in user. On a portable terminal BaseCode becomes empty from
                // this point.
                this.LoginUser = null;
            }

            // After this assignment LoginUser is null whether or not a user was logged in.
            this.LoginUser = null;

            // 最初の画面に遷移
            await this.NavigationService.NavigateAsync("/NavigationPage/MenuPage");
        }

        /// <summary>
        /// アップロードしたファイルを検証します。
        /// </summary>
        /// <param name="user">ユーザー情報クラスのインスタンス</param>
        /// <param name="path">画像のファイルパス</param>
        /// <returns>true:成功, false:失敗</returns>
        public async Task<bool> UpdateFaceCheck(User user, string path)
        {
            // The client carries the employee ID of the user whose face is being registered.
            var client = new WebApiClient(user.EmployeeId);
            // Every failure, including a server error, is wrapped into one ApplicationException.
            try
            {
                // The image is checked on the server before registration.
                var result = await client.UploadOriginalFaceDetectImageAsync<Data.FaceDetect.FaceDetectEntity>(path);
                // The check succeeds only when exactly one face is detected. Zero faces or several
                // faces both return false.
                if (result.DetectResult.Length == 1)
                {
                    // Exactly one face was found, so the image can be registered.
                    return true;
                }

                // Zero or several faces were detected.
                return false;
            }
            catch (Exception ex)
            {
                // The original error is kept as the inner exception.
                throw new ApplicationException("顔画像の検証に失敗しました。", ex);
            }
        }

        /// <summary>
        /// 顔認証情報を登録します。
        /// </summary>
        /// <param name="user">ユーザー情報クラスのインスタンス</param>
        /// <returns>タスク情報</returns>
        public async Task RegisterFaceDetectInfo(User user)
        {
            // The client is tied to the employee being registered.
            var client = new WebApiClient(user.EmployeeId);

            // The driver and face settings are filled in below before the update is sent.
            var param = new FaceDetectParameter();
            // The driver data takes its corporation code and employee ID from the user.
            param.DriverData.HojinCode = user.CorporationCode;
            // This ID is also the value the server's answer is compared with below.
            param.DriverData.JomuinId = user.EmployeeId;
            // The face-service URL, key, person group and upload directory all come from the
            // corporation's control parameters loaded by Initialize.
            param.FaceData.Url = this.ControlParameters["C0200"].Mojiretsu;
            // The key is read from the control parameters like the other face settings.
            param.FaceData.Key = this.ControlParameters["C0201"].Mojiretsu;
            // The person group is read from the control parameters.
            param.FaceData.PersonGroupId = this.ControlParameters["C0202"].Mojiretsu;
            // The upload directory is read from the control parameters.
            param.FaceData.UploadDir = this.ControlParameters["C0290"].Mojiretsu;
            // A single image is registered per call.
            param.FaceData.FileCount = 1;

            // The update returns the rows the server wrote.
            var resultList = await client.UpdateAsync(param);

            // Registration counts as successful only when exactly one row comes back.
            if(resultList.Count == 1)
            {
                // The returned row's trimmed employee ID must equal the user's ID, otherwise the
                // registration is treated as failed.
                if(!object.Equals(resultList[0].JomuinId.Trim(), user.EmployeeId))
                {
                    // A row came back, but for a different employee.
                    throw new ApplicationException("顔認証情報の登録が失敗しました。");
                }
            }
            else
            {
                // No rows or several rows came back.
                throw new ApplicationException("顔認証情報の登録が失敗しました。");
            }

        }

        /// <summary>
        /// 連絡先一覧を取得します。
        /// </summary>
        /// <param name="isTelephone">テレフォン点呼かどうか</param>
        /// <returns>連絡先コレクション</returns>
        public async Task<DestinationCollection> GetDestinationCollection(bool isTelephone)
        {
            // 他社・自社の連絡先を取得

            // 呼出受付詳細情報検索パラメータークラスのインスタンスを生成
            var findParam = new YobidashiUketsukeShosaiParameter
            {
                // 呼出法人コードを記憶
                YobidashiHojinCodeMatch = this.CorporationCode,

                // 呼出拠点コードを記憶
                YobidashiKyotenCodeMatch = this.BaseCode,

                TenkoShubetsuKubunMatch = this.ProcessData.CallType.GetCode(),

                // 削除フラグを適用
                SakujoFlagMatch = false,
            };

            // 契約パターンによって条件に呼出受付拠点コードを追加する
            if (this.Corporation.ContractPlan == ContractPlan.Lite)
            {
                // 呼出受付拠点コードを記憶
                findParam.UketsukeKyotenCodeMatch = this.BaseCode;
            }

            // Web APIクライアントのインスタンスを生成する。
            var client = new WebApiClient(this.LoginUser?.EmployeeId ?? string.Empty);

            // 呼出受付詳細情報検索パラメーターを指定して検索を行う。
            var entities = await client.CallSpecialApiAsync<YobidashiUketsukeShosaiParameter, YobidashiUketsukeEntity>(SpecialAction.FindClientYobidashiUketsuke, findParam);

            // データベースから取得した呼出受付情報を点呼グループ管理クラスに登録する。
            foreach (var item in entities)
            {
                // Each receiving base is registered in TenkoGroup with its trailing padding
                // removed. TenkoGroup is created once per manager, so entries from earlier calls
                // stay in it.
                this.TenkoGroup.AddBase(item.UketsukeHojinCode, item.UketsukeKyotenCode.TrimEnd());
            }

            // 取得した呼び出し受付情報から、法人情報と拠点情報を取得する。
            var corporationLacks = new List<string>(this.TenkoGroup.GetNameEmptyCorporations().Select((corp) => corp.Code));

            // 以下の条件で拠点情報を取得する
            var baseCodes = new List<KeyValuePair<string, string>>(
                this.TenkoGroup.GetNameEmptyBases().Select((b) => new KeyValuePair<string, string>(b.Parent.Code, b.Code)));

            // 取得した法人情報から、法人名を取得する。
            foreach (var corpCode in corporationLacks)
            {
                // 法人情報取得クラスのインスタンスを取得する。
                var byHojinParam = new HojinParameter
                {
                    // 法人コードを記憶する。
                    HojinCodeMatch = corpCode,

                    // 削除フラグを適用
                    SakujoFlagMatch = false
                };

                // 法人情報を取得する。
                var entities2 = await client.FindAsync<HojinParameter, HojinEntity>(byHojinParam);
                // The name is set only when exactly one corporation row comes back. Otherwise the
                // name is left as it was.
                if (entities2.Count == 1)
                {
                    // 法人名をセットする。
                    this.TenkoGroup.Corporations[corpCode].Name = entities2[0].HojinName;
                }
            }

            // 取得した拠点情報から、拠点情報を取得する。
            foreach (var corp in this.TenkoGroup.Corporations)
            {
                // 呼出対象リストの存在確認
                var basisCodeList = corp.GetNameEmptyBases().Select((b) => b).ToList();
                // Bases are looked up in one query per corporation. The codes are joined with
                // commas, so bases 01 and 02 give "01,02".
                if (basisCodeList.Count > 0)
                {
                    // 拠点情報検索クラスのインスタンスを取得する。
                    var byKyotenParam = new TenkoKyotenParameter
                    {
                        // 呼出受付情報から取得した法人か拠点コードをセットする。
                        HojinCodeMatch = corp.Code,
                        KyotenCodeList = string.Join(",", basisCodeList.Select((k) => k.Code).ToArray()),

                        // 削除フラグを適用
                        SakujoFlagMatch = false,
                    };

                    // 拠点情報検索条件に一致する拠点情報を取得する。
                    var entities4 = await client.FindAsync<TenkoKyotenParameter, TenkoKyotenEntity>(byKyotenParam);
                    // Each returned base is matched back by corporation code and trimmed base code
                    // before its name is set.
                    if (entities4.Count > 0)
                    {
                        foreach (var item in entities4)
                        {
                            // The trimmed base code is used to find the base entry, which then
                            // receives its name.
                            this.TenkoGroup.FindBase(corp.Code, item.KyotenCode.TrimEnd()).Name = item.KyotenName;
                        }
                    }
                }
            }

            // 連絡先一覧を作成
            var destinationCollection = new DestinationCollection();

            // 呼出受付詳細情報検索条件の法人コードと拠点コードがログイン中のデータの場合、受付方法がTelとFaceToFaceとItのデータを連絡先一覧に登録
            if (entities.Where(e => this.CorporationCode == e.UketsukeHojinCode && this.BaseCode == e.UketsukeKyotenCode.TrimEnd()).Any())
            {
                // This branch runs only when one of the receiving rows is this terminal's own
                // corporation and base. Which contact methods are offered then depends on the
                // terminal operation mode.
                if (BeltaRix.MobileTenko.Config.SystemConfig.TerminalOperation == TerminalOperations.Portable)
                {
                    // On a portable terminal a telephone call offers only Tel. Otherwise it offers
                    // FaceToFace and, unless the plan is Lite, IT for the own base.
                    if (isTelephone)
                    {
                        // TelはLoginした法人と拠点にする
                        destinationCollection[Approach.Tel].Add(this.TenkoGroup.FindBase(this.CorporationCode, this.BaseCode));
                    }
                    else
                    {
                        // FaceToFaceはLoginした法人と拠点にする
                        destinationCollection[Approach.FaceToFace].Add(this.TenkoGroup.FindBase(this.CorporationCode, this.BaseCode));

                        // ライトプランでなければItはLoginした法人と拠点にする
                        if (this.Corporation.ContractPlan != ContractPlan.Lite)
                        {
                            // IT is offered for the own base only when the contract plan is not
                            // Lite.
                            destinationCollection[Approach.It].Add(this.TenkoGroup.FindBase(this.CorporationCode, this.BaseCode));
                        }
                    }
                }
                else if (BeltaRix.MobileTenko.Config.SystemConfig.TerminalOperation == TerminalOperations.Mounted)
                {
                    // A mounted terminal offers Tel for telephone calls and FaceToFace otherwise,
                    // and never adds IT for its own base. Operation modes other than portable and
                    // mounted add nothing here.
                    if (isTelephone)
                    {
                        // TelはLoginした法人と拠点にする
                        destinationCollection[Approach.Tel].Add(this.TenkoGroup.FindBase(this.CorporationCode, this.BaseCode));
                    }
                    else
                    {
                        // FaceToFaceはLoginした法人と拠点にする
                        destinationCollection[Approach.FaceToFace].Add(this.TenkoGroup.FindBase(this.CorporationCode, this.BaseCode));
                    }
                }
            }

            // 呼出受付詳細情報検索条件の法人コードがログイン中の法人と、拠点コードがログイン中と異なるデータの場合
            foreach (var byNotBaseEntity in entities.Where(e => this.CorporationCode == e.UketsukeHojinCode && this.BaseCode != e.UketsukeKyotenCode.TrimEnd()))
            {
                // Rows for other bases of the same corporation are offered only as IT, and only
                // when the call is not a telephone call.
                var basis = this.TenkoGroup.FindBase(byNotBaseEntity.UketsukeHojinCode, byNotBaseEntity.UketsukeKyotenCode.TrimEnd());
                // Telephone calls skip these bases entirely.
                if (!isTelephone)
                {
                    // 受付方法がTel（テレフォン）の場合はここに含まない
                    if (!destinationCollection[Approach.It].Exists(x => x.Code == basis.Code && x.Parent.Code == basis.Parent.Code))
                    {
                        // 重複を除いて追加する
                        destinationCollection[Approach.It].Add(basis);
                    }
                }
            }

            // 呼出受付詳細情報検索条件の法人コードがログイン中の法人と異なるデータの場合
            foreach (var byNotCorporationEntity in entities.Where(e => this.CorporationCode != e.UketsukeHojinCode))
            {
                // Rows for other corporations are listed as cooperating bases. They are added for
                // every matching row, whatever the value of isTelephone, and without a duplicate
                // check.
                var basis = this.TenkoGroup.FindBase(byNotCorporationEntity.UketsukeHojinCode, byNotCorporationEntity.UketsukeKyotenCode.TrimEnd());

                // 協力会社はここに含む
                destinationCollection[Approach.Cooperative].Add(basis);
            }

            // The collection keeps only the approaches that received entries in the steps above.
            return destinationCollection;
        }

        /// <summary>
        /// Returns a display name for how calls from this base will be handled, based on the
        /// call-receipt rows for the current call type. Rows such as It, It, Remote give itCount 2
        /// and remoteCount 1, so the result is the ItOrRemote description. It reads ProcessData, so
        /// Login must have run first.
        /// </summary>
        public async Task<string> GetApproachName()
        {
            // 呼出受付詳細情報検索条件の法人コードがログイン法人の呼出受付情報が存在するかチェック
            var findParam = new YobidashiUketsukeShosaiParameter
            {
                YobidashiHojinCodeMatch = this.Corporation.Code,
                YobidashiKyotenCodeMatch = this.BaseCode,
                TenkoShubetsuKubunMatch = this.ProcessData.CallType.GetCode()
            };

            // 呼出受付詳細検索を行なう。
            var client = new WebApiClient(this.ProcessData.Driver.EmployeeId);
            // All receipt rows for this corporation, base and call type are fetched, and both
            // counts below are taken from this one result.
            var entities = await client.FindAsync<YobidashiUketsukeShosaiParameter, YobidashiUketsukeShosaiEntity>(findParam);

            // 呼出受付の対面IT点呼情報件数を取得する。
            int itCount = (from item in entities where item.TenkoHohoKubun == Approach.It.GetCode() select item).Count();

            // 遠隔点呼（顔認証、静脈認証時）の件数を取得する。
            int remoteCount = (from item in entities where item.TenkoHohoKubun == Approach.Remote.GetCode() select item).Count();

            // With both IT and remote rows the combined name is returned. With IT rows only the IT
            // name is returned.
            if (itCount > 0 && remoteCount > 0)
            {
                // 呼出受付の対面IT点呼情報、遠隔点呼両方存在する
                return Approach.ItOrRemote.GetDescription();
            }
            else if (itCount > 0 && remoteCount == 0)
            {
                // 呼出受付の対面IT点呼情報が存在する
                return Approach.It.GetDescription();
            }
            else
            {
                // With remote rows only the remote name is returned. With no rows at all the IT
                // name is still the result.
                if (remoteCount > 0)
                {
                    // 呼出受付の対面IT点呼情報はないが遠隔点呼情報（顔認証、静脈認証時）がある
                    return Approach.Remote.GetDescription();
                }
                else
                {
                    // 呼出受付情報がない場合は対面点呼を行なう方がデフォルト値
                    return Approach.It.GetDescription();
                }
            }
        }

        /// <summary>
        /// Only an IT choice is checked against the receipt rows for the chosen base. Every other
        /// approach is returned unchanged without a query. A remote receipt becomes Remote only
        /// when the driver signed in by face or vein. Otherwise it becomes Other when it is the
        /// only row, and It when it is one of several rows. No rows give Other, and rows without
        /// any remote receipt give It.
        /// </summary>
        public async Task<Approach> CanCallApproach(Approach approach, TenkoBase tenkoBase)
        {
            // 目的表示処理を行う（IT対面点呼）
            if (approach == Approach.It)
            {
                // 呼出受付詳細情報を取得するパラメーター
                var findParam = new YobidashiUketsukeShosaiParameter
                {
                    // 呼出法人コードを記憶
                    YobidashiHojinCodeMatch = this.CorporationCode,

                    // 呼出拠点コードを記憶
                    YobidashiKyotenCodeMatch = this.BaseCode,

                    // 受付法人コードを記憶
                    UketsukeHojinCodeMatch = tenkoBase.Parent.Code,

                    // 受付拠点コードを記憶
                    UketsukeKyotenCodeMatch = tenkoBase.Code,

                    TenkoShubetsuKubunMatch = this.ProcessData.CallType.GetCode(),
                };

                // 呼出受付詳細情報を取得し、取得した場合はTenkoHohoKubunを判断用に取得する
                var client = new WebApiClient(this.ProcessData.Driver.EmployeeId);
                // The query is narrowed to one receiving corporation and base and to the current
                // call type.
                var entities = await client.FindAsync<YobidashiUketsukeShosaiParameter, YobidashiUketsukeShosaiEntity>(findParam);
                // With exactly one row, that row alone decides the result.
                if (entities.Count == 1)
                {
                    // The remote result needs face or vein authentication. A driver who signed in
                    // by password or license gets Other instead.
                    if (entities[0].TenkoHohoKubun == Approach.Remote.GetCode())
                    {
                        // 遠隔点呼
                        if (this.ProcessData.Driver.AuthType == AuthType.Face || this.ProcessData.Driver.AuthType == AuthType.Vein)
                        {
                            // 復帰用 遠隔点呼
                            return Approach.Remote;
                        }
                        else
                        {
                            // 管理者点呼（IT点呼）
                            return Approach.Other;
                        }
                    }
                    else
                    {
                        // （対面）IT点呼
                        return Approach.It;
                    }
                }
                else
                {
                    // 1件でなかった場合
                    if (entities.Count > 1)
                    {
                        // 複数ある場合は優先順位で遠隔点呼が含まれるかどうか
                        if ((from yobidashiItem in entities where yobidashiItem.TenkoHohoKubun == Approach.Remote.GetCode() select yobidashiItem).Any())
                        {
                            // 遠隔点呼
                            if (this.ProcessData.Driver.AuthType == AuthType.Face || this.ProcessData.Driver.AuthType == AuthType.Vein)
                            {
                                // 復帰用 遠隔点呼
                                return Approach.Remote;
                            }
                            else
                            {
                                // IT点呼
                                return Approach.It;
                            }
                        }
                        else
                        {
                            // IT点呼
                            return Approach.It;
                        }
                    }
                    else
                    {
                        // 呼出受付詳細情報がない場合は管理者点呼を行なうデフォルト値
                        return Approach.Other;
                    }
                }
            }
            else
            {
                // Approaches other than It are returned without any query.
                return approach;
            }
        }

        /// <summary>
        /// 点呼方法を選択
        /// </summary>
        /// <param name="approach">選択された点呼方法</param>
        /// <param name="tenkoBase">選択された拠点</param>
        /// <returns>タスク情報</returns>
        public async Task SelectApproach(Approach approach, TenkoBase tenkoBase)
        {
            // 連絡先一覧間の遷移
            if (approach == Approach.Tel)
            {
                // A telephone choice records the call right away and finishes the roll call.
                await this.SelectTelephoneCall(approach, tenkoBase);
            }
            else
            {
                // Every non-telephone choice goes to the video waiting page.
                await this.SelectVideoCall(approach, tenkoBase);
            }
        }

        /// <summary>
        /// 点呼を終了する
        /// </summary>
        /// <returns>タスク情報</returns>
        public async Task StoreClose()
        {
            // 音声録音処理を行う
            try
            {
                // A failed voice upload is only logged, so closing still records the result.
                var uploadVoiceTransaction = new UploadVoiceTransaction(this.ProcessData);
                // No cancellation token is passed to the upload.
                await uploadVoiceTransaction.ExecuteAsync(CancellationToken.None);
            }
            catch (Exception ex)
            {
                // The failure is logged and closing continues.
                Logger.Error(ex, "音声録音アップロード失敗");
            }

            // 点呼を終了する場合は、記録結果：正常を設定
            this.ProcessData.EndTime = DateTime.Now.ToString("HHmmss");
            // The end time uses the HHmmss format, so 14:05:09 is stored as "140509". The result
            // is marked normal before the record is stored.
            this.ProcessData.Result = ProcessResult.Normal;

            // 記録する
            var storeTransaction = new StoreTransaction(this.ProcessData, this.LoginUser);
            // A storage failure is not caught here. It stops the method before the notification
            // and the navigation.
            await storeTransaction.ExecuteAsync(CancellationToken.None);

            // プッシュ通知
            await this.PushNotification(NotificationMode.TenkoResult.GetCode());

            // PushNotification catches its own errors, so a failed notification does not prevent
            // this navigation.
            var navigationParameters = new NavigationParameters
            {
                // 点呼を終了する場合、"isClose"情報を登録し、ペアリング完了ページへ遷移する。
                { "isClose", true },
            };
            // The completion page receives the isClose flag.
            await this.NavigationService.NavigateAsync(
                $"/NavigationPage/{(string)PageName.CallCompletePage}",
                navigationParameters);
        }

        /// <summary>
        /// 車輌番号が存在するかチェックを行います。
        /// </summary>
        /// <param name="sharyoNo">チェック対象の車両番号</param>
        /// <returns>true:成功, false:失敗</returns>
        public async Task<bool> VehicleNumberExists(string sharyoNo)
        {
            // LoginUser must be set, because it is read before the try block.
            var client = new WebApiClient(this.LoginUser.EmployeeId);

            // Any search failure is wrapped with a message about the vehicle code.
            try
            {
                // 車輌情報を検索するパラメーターを生成
                var findParam = new SharyoParameter
                {
                    HojinCodeMatch = SystemConfig.CorporationCode,
                    SharyoNoMatch = sharyoNo,
                    SakujoFlagMatch = false
                };
                // A vehicle exists when at least one non-deleted row matches the number within the
                // corporation code from SystemConfig.
                return await client.GetCountAsync(findParam) > 0;
            }
            catch (Exception ex)
            {
                // The original error is kept as the inner exception.
                throw new ApplicationException("車輌コードの取得が失敗しました。", ex);
            }
        }

        /// <summary>
        /// Filters the name list cached by Initialize. The classification code is compared ignoring
        /// case with invariant rules, and the result is a new list that is empty when nothing
        /// matches.
        /// </summary>
        public List<MeishoEntity> FindMeisho(NameClassification nameClassification)
        {
            // Each call builds a new list, so changes to the result do not affect the cache.
            return this.meishoList.Where(x => string.Equals(x.MeishoKubun, nameClassification.Code, StringComparison.InvariantCultureIgnoreCase)).ToList();
        }

        #region 運転免許証認証で認証が成功した場合は以下の情報を更新を行います。

        /// <summary>
        /// 運転免許証情報を更新登録をします。
        /// </summary>
        /// <param name="user">更新したいユーザー情報</param>
        /// <param name="driversLicense">更新したい免許情報</param>
        /// <returns>タスク情報</returns>
        public async Task RegisterDriversLicense(User user, DriversLicense driversLicense)
        {
            // The client is tied to the employee whose license is being stored.
            var client = new WebApiClient(user.EmployeeId);

            // The value fields of the parameter are set here, not the Match search fields, because
            // this call writes data.
            var param = new JomuinParameter();
            param.HojinCode = user.CorporationCode;
            param.JomuinId = user.EmployeeId;
            param.JomuinName = user.Name;
            param.KofuNengappi = driversLicense.IssuanceDate;
            // The license issuance date and expiry date are stored. AuthenticateDriversLicense
            // later searches on these same values.
            param.YukoKigen = driversLicense.ExpirationDate;

            // 項目更新（運転免許証更新）
            await client.StoreOrUpdateAsync<JomuinParameter, JomuinEntity>(param);
        }

        #endregion

        /// <summary>
        /// アルコールチェック画像をアップロードを行います。
        /// </summary>
        /// <param name="path">画像のファイルパス</param>
        /// <returns>true:成功, false:失敗</returns>
        public async Task<bool> UploadAlcoholCheckImage(string path)
        {
            // The client is created without an employee ID, as in face authentication.
            var client = new WebApiClient(string.Empty);

            // ApplicationException passes through unchanged. Every other failure is wrapped.
            try
            {
                // The check type is looked up for the current call type.
                var callType = this.ProcessData.CallType;
                // The alcohol measurement activity is cast to IMeasureActivity to read its
                // condition.
                var activity = (IMeasureActivity)this.ActivityManager.GetActivity(ActivityIds.AlcoholMeasurement);
                // The check type is the AlcCheck value that GetAlcChkFaceAuthData stored during
                // Login for this call type.
                var alcoholCheckType = activity.GetCondition(callType).GetValue<AlcoholCheckTypes>("AlcCheck");
                // Stays null until the upload succeeds.
                JomuinEntity entity = null;
                // Only HTTP request failures are handled in this inner block.
                try
                {
                    // The check type code is sent with the image so the server knows which kind of
                    // face check to perform.
                    entity = await client.UploadAlcoholFaceDetectImageAsync<JomuinEntity>(path, alcoholCheckType.GetCode());
                }
                catch (HttpRequestException)
                {
                    // 顔認証、「チェック」 の場合は通信エラー時は認証失敗として返す
                    if (alcoholCheckType == AlcoholCheckTypes.FaceCheck || alcoholCheckType == AlcoholCheckTypes.Identification)
                    {
                        // For the face-check and identification types, a network failure counts as
                        // a failed check and returns false instead of throwing.
                        return false;
                    }

                    // For any other check type the HTTP error is rethrown. The outer catch then
                    // wraps it in an ApplicationException.
                    throw;
                }

                // 認証成功の場合は、以下の判定を行う
                if (alcoholCheckType == AlcoholCheckTypes.Identification)
                {
                    // 「認証」の場合は顔認証で取得した法人コードと社員番号が会社情報と社員情報で取得した法人コードと社員番号が一致する場合のみ認証成功
                    if (entity.HojinCode != this.ProcessData.Driver.CorporationCode || entity.JomuinId.Trim() != this.ProcessData.Driver.EmployeeId)
                    {
                        // For identification, the recognised person must be the logged-in driver:
                        // the returned corporation code and trimmed employee ID must both match.
                        return false;
                    }
                }

                // The check passes only when the server returned a saved face image path. A null
                // or empty path returns false.
                return !String.IsNullOrEmpty(entity.FaceImageFilePath);
            }
            catch (ApplicationException)
            {
                // Rethrowing keeps the original ApplicationException.
                throw;
            }
            catch (Exception ex)
            {
                // The original error is kept as the inner exception.
                throw new ApplicationException("アルコールチェック画像アップロードが失敗しました。", ex);
            }
        }

        /// <summary>
        /// 点呼を中止する
        /// </summary>
        /// <returns>タスク情報</returns>
        public async Task Abort()
        {
            // 中止ボタン押下時は開始時間は自動補完
            this.ProcessData.StartTime = this.ProcessData.CreationDateTime.ToString("HHmmss");

            // 中止ボタン押下時は終了時間は自動補完
            this.ProcessData.EndTime = DateTime.Now.ToString("HHmmss");

            // 記録結果を(0:正常記録)以外の値を設定する、中止ボタン押下時は記録結果を「1：記録NG」で設定
            this.ProcessData.Result = ProcessResult.Abnormal;

            // 記録する
            var storeTransaction = new StoreTransaction(this.ProcessData, this.LoginUser);

            // Storing and notifying share one try block. If either throws, ProcessData and
            // LoginUser are left as they were, because the clearing and Logout below are not
            // reached.
            try
            {
                // This stores the record whose result is abnormal and whose times were filled in
                // above.
                await storeTransaction.ExecuteAsync(CancellationToken.None);

                // PushNotification catches its own errors, so only a storage failure reaches the
                // catch block.
                await this.PushNotification(NotificationMode.TenkoResult.GetCode());
            }
            catch (Exception ex)
            {
                // The storage failure is wrapped with a message about registering the roll-call
                // record.
                throw new ApplicationException("点呼記録の登録が失敗しました。", ex);
            }

            // Reached only after the record was stored.
            Logger.Info("中止(Abort) ID：" + this.LoginUser.UserId + " 氏名：" + this.LoginUser.Name);

            // プロセスデータのクリア
            this.ProcessData = null;

            // Logout clears the user and returns to the menu.
            await this.Logout();
        }

        /// <summary>
        /// プッシュ通知を行う
        /// </summary>
        /// <returns>タスク情報</returns>
        public async Task PushNotification(string notificationMode)
        {
            // Every failure, including a null ProcessData, is caught inside the try block and only
            // logged, so callers never see an exception from this method.
            try
            {
                // The client is tied to the driver of the current roll call.
                var client = new WebApiClient(this.ProcessData.Driver.EmployeeId);

                var param = new NotificationParameter
                {
                    HojinCode = this.ProcessData.Driver.CorporationCode,
                    TenkoSeq = this.ProcessData.Seq,
                    NotificationMode = notificationMode,
                };

                // The notification names the corporation, roll-call sequence number and mode, and
                // its answer is ignored.
                await client.CallSpecialApiAsync<NotificationParameter, object>(SpecialAction.PushNotification, param);
            }
            catch (Exception ex)
            {
                // Only the exception message is logged.
                Logger.Error("通知処理失敗" + ex.Message);
            }
        }

        /// <summary>
        /// 新しく、運転手の点呼情報クラスのインスタンスを生成する
        /// </summary>
        /// <param name="driver">点呼相手ユーザー情報クラスのインスタンス</param>
        /// <returns>運転手の点呼情報クラスのインスタンス</returns>
        private async Task<ProcessData> CreateNewProcessData(AuthenticatedUser driver)
        {
            // 点呼Seq採番を行う
            var findParam = new TenkoSeqParameter
            {
                // 以下の条件で点呼Seqテーブルを検索する
                HojinCodeMatch = this.CorporationCode
            };

            // The client is tied to the driver who is logging in.
            var client = new WebApiClient(driver.EmployeeId);
            // Assigned inside the try block below.
            List<TenkoSeqEntity> entities;
            // A failure to get the sequence number is turned into an ApplicationException, so
            // Login stops.
            try
            {
                // The server issues the next roll-call sequence number for the corporation. The
                // first returned row's number becomes the ProcessData ID below.
                entities = await client.CallSpecialApiAsync<TenkoSeqParameter, TenkoSeqEntity>(SpecialAction.GetNextTenkoSeq, findParam);
            }
            catch (Exception ex)
            {
                // The original error is kept as the inner exception.
                throw new ApplicationException("点呼Seqの取得が失敗しました。", ex);
            }

            // 点呼データ指示情報を取得する
            var processData = new ProcessData(entities[0].TenkoSeq)
            {
                // ログインしている点呼種別を記憶する。
                CallType = this.ActivityManager.CurrentCallType,

                // 乗務員単体での呼び出しのため乗務員で設定する
                CurrentRole = Role.Driver,

                // アルコール単体での呼び出しのため点呼操作モードでは動作モードをモバイル点呼にする
                DriverOperationMode = OperationMode.MobileTenko.GetCode(),

                // 乗務員情報を記憶する
                Driver = driver,

                // 乗務員が所属する拠点コードを記憶する（自社内の拠点コード）
                DriverBaseCode = this.BaseCode,

                // 開始時間
                StartTime = DateTime.Now.ToString("HHmmss"),

                // 顔認証結果を成功で初期化
                FaceCheckKubun = FaceCheckResult.OK,
            };

            // The car number is empty when the lookup failed or did not return exactly one
            // vehicle.
            processData.CarNumber = await this.GetCarNumberAsync(driver);

            // 点呼予約車輌号車取得
            // 点呼が車輌番号登録済みの場合または、点呼に車輌番号チェック工程が含まれていない場合は業務連絡を取得する
            if (!string.IsNullOrEmpty(processData.CarNumber) || !this.ActivityManager.IsScheduled(processData.CallType, BeltaRix.MobileTenko.Const.ActivityIds.VehicleNumberCheck))
            {
                // 業務連絡を取得する
                try
                {
                    // Work contacts are loaded only when a car number is already known, or when no
                    // vehicle-number check is scheduled for this call type.
                    await processData.LoadWorkContacts();
                }
                catch (Exception ex)
                {
                    // A failure here stops Login with a message about work contacts.
                    throw new ApplicationException("業務連絡の取得が失敗しました。", ex);
                }
            }

            // 指示確認
            var instructionsTransaction = new LoadInstructionsTransaction(processData, driver);
            // Loading the safety instructions is required. A failure stops Login.
            try
            {
                // No cancellation token is passed.
                await instructionsTransaction.ExecuteAsync(CancellationToken.None);
            }
            catch (Exception ex)
            {
                // The original error is kept as the inner exception.
                throw new ApplicationException("安全運行指示の取得が失敗しました。", ex);
            }

            // 運行管理者を取得
            processData.Caller = await this.GetSettingManager(driver);

            // Caller may be null when no manager is configured. SelectTelephoneCall branches on
            // that.
            return processData;
        }

        /// <summary>
        /// 法人情報を読み込みます。
        /// </summary>
        private async Task LoadCorporationDetail()
        {
            // Every lookup in this method runs through this one client, created without an
            // employee ID.
            var client = new WebApiClient(string.Empty);

            // 法人詳細情報取得クラスのインスタンスを生成する。
            var byHojinParam = new HojinParameter
            {
                // 法人コードを記憶する。
                HojinCodeMatch = this.CorporationCode,

                // 削除フラグを適用
                SakujoFlagMatch = false
            };

            // 法人情報を取得する。
            var entities = await client.FindAsync<HojinParameter, HojinEntity>(byHojinParam);
            // The name is set only when exactly one corporation row is found.
            if (entities.Count == 1)
            {
                // 法人名をセットする。
                this.Corporation.Name = entities[0].HojinName;
            }

            // 法人詳細情報検索クラスのインスタンスを生成する
            var byHojinShosaiParam = new HojinShosaiParameter
            {
                // 企業コードを記憶する
                HojinCodeMatch = this.CorporationCode,

                // 法人詳細情報の設定区分一覧を記憶する
                HojinShosaiKubunList = string.Join(",", HojinShosaiConst.AllKubun),

                // 削除フラグを適用
                SakujoFlagMatch = false,
            };

            // 法人詳細情報を取得する
            var entities2 = await client.FindAsync<HojinShosaiParameter, HojinShosaiEntity>(byHojinShosaiParam);

            // 法人詳細情報の区分ごとに法人情報を設定する
            foreach (var item in entities2)
            {
                // 区分値より法人情報のプロパティを設定
                switch (item.HojinShosaiKubun.Trim())
                {
                    // The detail kind value is trimmed before this switch compares it. Kinds not
                    // listed here are ignored.
                    case HojinShosaiConst.ID_ZERO_SUPPRESS_ON:
                        // Zero suppression is enabled only when Suchi1 equals 1.
                        this.Corporation.ZeroPaddingEnabled = item.Suchi1 == 1;
                        // Moves on to the next detail row.
                        continue;

                    // This kind switches the roll-call close option.
                    case HojinShosaiConst.TENKO_CLOSE:
                        // The close option is enabled only when Mojiretsu1 is exactly "1".
                        this.Corporation.TenkoCloseEnabled = item.Mojiretsu1 == "1";
                        // Moves on to the next detail row.
                        continue;

                    // This kind carries the contract plan.
                    case HojinShosaiConst.CONTRACT_PLAN:
                        // Only a match with the Lite plan code changes the plan. Any other value
                        // leaves the plan the Corporation object already had.
                        if (!string.IsNullOrEmpty(item.Mojiretsu1) && item.Mojiretsu1 == ContractPlan.Lite.GetCode())
                        {
                            // The Lite plan later narrows the receiving bases and drops IT for the
                            // own base in GetDestinationCollection.
                            this.Corporation.ContractPlan = ContractPlan.Lite;
                        }
                        // Moves on to the next detail row.
                        continue;
                }
            }

            // 拠点情報検索クラスのインスタンスを生成する。
            var kyotenParam = new TenkoKyotenParameter
            {
                // 法人コードを記憶する
                HojinCodeMatch = this.CorporationCode,
                // 削除フラグを適用
                SakujoFlagMatch = false,
            };

            // 拠点情報検索条件に一致する拠点情報を取得する。
            var entities4 = await client.FindAsync<TenkoKyotenParameter, TenkoKyotenEntity>(kyotenParam);
            // Every non-deleted base of the corporation is added.
            if (entities4.Count > 0)
            {
                // Each base is added with a trimmed code and its name.
                foreach (var item in entities4)
                {
                    // 拠点コードを記憶する。
                    this.Corporation.Bases.Add(new TenkoBase(item.KyotenCode.TrimEnd(), this.Corporation)
                    {
                        // 拠点名をセットする。
                        Name = item.KyotenName
                    });
                }
            }
        }

        /// <summary>
        /// 運行管理者情報を取得する
        /// </summary>
        /// <param name="driver">点呼相手ユーザー情報管理クラスのインスタンス</param>
        /// <returns>運転手管理者のユーザー情報管理クラスのインスタンス</returns>
        private async Task<AuthenticatedUser> GetSettingManager(AuthenticatedUser driver)
        {
            // The client is tied to the driver.
            var client = new WebApiClient(driver.EmployeeId);

            // 拠点管理者設定情報検索クラスのインスタンスを取得
            var findParam = new KyotenKanrishaSetteiParameter
            {
                // 以下の条件で拠点管理者設定マスタを検索する
                HojinCodeMatch = this.CorporationCode,
                KyotenCodeMatch = this.BaseCode,
                // 削除フラグを適用
                SakujoFlagMatch = false,
            };

            // Only the first returned setting row is used, even when several match.
            var entities = await client.FindAsync<KyotenKanrishaSetteiParameter, KyotenKanrishaSetteiEntity>(findParam);
            // With no settings rows the method returns null.
            if (entities.Count > 0)
            {
                // 運行管理者の適正判定は、顔認証、手動での確認事項とする
                var manager = await UserFinder.FindUserAsync((this.CorporationCode + entities[0].UnkoKanrishaId).Trim());
                // Returns null when the manager's user record is not found.
                if (manager != null)
                {
                    // The manager is wrapped with no authentication type, because the manager did
                    // not authenticate on this terminal.
                    return new AuthenticatedUser(manager, AuthType.Nothing);
                }
            }

            // A null result means no manager. SelectTelephoneCall then creates a call-receipt row
            // instead of sending a notification.
            return null;
        }

        /// <summary>
        /// アルコールチェック、顔認証チェックの設定値を取得する
        /// </summary>
        /// <param name="driver">点呼相手ユーザー情報</param>
        /// <returns>タスク情報</returns>
        private async Task GetAlcChkFaceAuthData(AuthenticatedUser driver)
        {
            // The client is tied to the driver.
            var client = new WebApiClient(driver.EmployeeId);

            // The base is taken from the logged-in user's place code, not from BaseCode, so a
            // mounted terminal still uses the driver's own base settings.
            var param = new KyotenShosaiParameter
            {
                HojinCodeMatch = this.CorporationCode,
                KyotenCodeMatch = this.LoginUser.PlaceCode
            };
            // The special action returns the base detail rows.
            var entities = await client.CallSpecialApiAsync<KyotenShosaiParameter, KyotenShosaiEntity>(SpecialAction.FindKyotenShosai, param);

            // Chosen from the returned rows below, or replaced by defaults.
            KyotenShosaiEntity entity = null;

            // A null result and an unmatched result both fall back to the default of "1" for all
            // three check kinds.
            if (entities != null)
            {
                // A single row is used as is.
                if (entities.Count == 1)
                {
                    // The only row is taken.
                    entity = entities[0];
                }
                else if (entities.Count > 1)
                {
                    // With several rows, the first one for this corporation is used.
                    entity = entities.Find(x => x.HojinCode == this.CorporationCode);
                }

                // An empty list, or several rows with none for this corporation, leaves the entity
                // null, so defaults are used.
                if (entity == null)
                {
                    // All three check kinds default to "1".
                    entity = new KyotenShosaiEntity { JomumaeAlcchkKubun = "1", ChukanAlcchkKubun = "1", JomugoAlcchkKubun = "1" };
                }
            }
            else
            {
                // The server returned null, so the same defaults are used.
                entity = new KyotenShosaiEntity { JomumaeAlcchkKubun = "1", ChukanAlcchkKubun = "1", JomugoAlcchkKubun = "1" };
            }

            // Blank values are also replaced with "1", one field at a time.
            if (string.IsNullOrWhiteSpace(entity.JomumaeAlcchkKubun))
            {
                // The before-duty value was blank.
                entity.JomumaeAlcchkKubun = "1";
            }

            // The interval value is checked the same way.
            if (string.IsNullOrWhiteSpace(entity.ChukanAlcchkKubun))
            {
                // The interval value was blank.
                entity.ChukanAlcchkKubun = "1";
            }

            // The after-duty value is checked the same way.
            if (string.IsNullOrWhiteSpace(entity.JomugoAlcchkKubun))
            {
                // The after-duty value was blank.
                entity.JomugoAlcchkKubun = "1";
            }

            // アルコールチェック、顔認証チェックの設定を記憶（点呼）
            var alcoholMeasurementActivity = this.ActivityManager.GetActivity(ActivityIds.AlcoholMeasurement);
            // The codes are converted to AlcoholCheckTypes and stored as AlcCheck for the opening,
            // interval and closing call types. UploadAlcoholCheckImage reads the value for the
            // current call type.
            alcoholMeasurementActivity.GetCondition(Enums.CallTypes.Opening).SetValue("AlcCheck", EnumHelper.GetEnumValue<AlcoholCheckTypes>(entity.JomumaeAlcchkKubun));
            // The interval call type gets its own stored value.
            alcoholMeasurementActivity.GetCondition(Enums.CallTypes.Interval).SetValue("AlcCheck", EnumHelper.GetEnumValue<AlcoholCheckTypes>(entity.ChukanAlcchkKubun));
            // The closing call type gets its own stored value.
            alcoholMeasurementActivity.GetCondition(Enums.CallTypes.Closing).SetValue("AlcCheck", EnumHelper.GetEnumValue<AlcoholCheckTypes>(entity.JomugoAlcchkKubun));
        }

        /// <summary>
        /// Looks up the vehicle assigned to the driver for today, using today's date formatted as
        /// yyyyMMdd. Any failure is only logged, and the result falls back to an empty string.
        /// </summary>
        private async Task<string> GetCarNumberAsync(User driver)
        {
            // 輸送システムと連携して点呼予約車輌号車取得
            var findParam = new TenkoSyabanParameter()
            {
                // 以下の条件で、輸送システムと連携して車番を取得する
                HojinCodeMatch = driver.CorporationCode,
                JomuinIdMatch = driver.EmployeeId,
                ShukkoBiMatch = DateTime.Today.ToString("yyyyMMdd"),
            };

            // Assigned inside the try block below.
            List<TenkoSyabanEntity> entities;
            // Every failure is caught and logged, so this lookup never stops Login.
            try
            {
                // The client is tied to the driver.
                var client = new WebApiClient(driver.EmployeeId);
                // The special action returns the vehicle rows for the driver and date.
                entities = await client.CallSpecialApiAsync<TenkoSyabanParameter, TenkoSyabanEntity>(SpecialAction.GetTenkoSyaban, findParam);

                // A number is returned only when exactly one vehicle is found. Zero or several
                // vehicles give an empty string.
                if (entities.Count == 1)
                {
                    // The trailing padding of the vehicle code is removed.
                    return entities[0].SharyoCode.TrimEnd();
                }
            }
            catch (Exception ex)
            {
                // The error is logged and the empty string is returned.
                Logger.Error(ex, "車両番号取得失敗");
            }

            // CreateNewProcessData treats this empty value as no registered car number.
            return string.Empty;
        }

        /// <summary>
        /// テレフォンの接続先を選択
        /// </summary>
        /// <param name="approach">選択された点呼方法</param>
        /// <param name="tenkoBase">選択された拠点</param>
        /// <returns>タスク情報</returns>
        private async Task SelectTelephoneCall(Approach approach, TenkoBase tenkoBase)
        {
            // 音声録音処理を行う
            try
            {
                // A failed voice upload is only logged, and the telephone flow continues.
                var uploadVoiceTransaction = new UploadVoiceTransaction(this.ProcessData);
                // No cancellation token is passed.
                await uploadVoiceTransaction.ExecuteAsync(CancellationToken.None);
            }
            catch (Exception ex)
            {
                // Logged only.
                Logger.Error(ex, "音声録音アップロード失敗");
            }

            // The approach is set before the record is stored, because the call-receipt row below
            // also reads its code.
            this.ProcessData.Approach = approach;

            // テレフォン点呼で終了した場合、記録結果：正常を設定
            this.ProcessData.EndTime = DateTime.Now.ToString("HHmmss");
            // The end time and the normal result are set before storing, as in StoreClose.
            this.ProcessData.Result = ProcessResult.Normal;

            // 管理者拠点コードを記憶
            this.ProcessData.ManagerBaseCode = tenkoBase.Code;

            // テレフォンで終了した場合、記録する
            var storeTransaction = new StoreTransaction(this.ProcessData, this.LoginUser);
            // The telephone call is recorded now. A storage failure stops the method before the
            // receipt row, the notification and the navigation.
            await storeTransaction.ExecuteAsync(CancellationToken.None);

            // 運行管理者がいない場合は、呼出受付作成処理を行う。
            if (this.ProcessData.Caller == null)
            {
                // 呼出受付情報を作成するためパラメーターを生成
                var toParam = new YobidashiWorkEntity
                {
                    TenkoSeq = this.ProcessData.Seq,
                    HojinCode = this.ProcessData.Driver.CorporationCode,
                    KyotenCode = this.ProcessData.DriverBaseCode,
                    ShainId = this.ProcessData.Driver.EmployeeId,
                    YobidashiShudanKubun = this.ProcessData.Approach.GetCode(),
                    UketsukeHojinCode = tenkoBase.Parent.Code,
                    UketsukeKyotenCode = tenkoBase.Code,
                    YobidashiJotaiKubun = "1",
                    TenkoShubetsuKubun = this.ProcessData.CallType.GetCode(),
                    UnyoModeKubun = OperationMode.MobileTenko.GetCode(),
                };

                // 呼出受付の登録メソッドを実行する
                var client = new WebApiClient(this.ProcessData.Driver.EmployeeId);
                // When no manager is assigned, a call-receipt row is created for the chosen base
                // with the driver's corporation, base, call type and mobile roll-call operation
                // mode.
                await client.CallSpecialApiAsync<YobidashiWorkEntity, YobidashiWorkEntity>(SpecialAction.StoreTenkoYobidashiSakiSentaku, toParam);
            }
            else
            {
                // プッシュ通知
                await this.PushNotification(NotificationMode.TenkoResult.GetCode());
            }

            // Both branches end on the completion page with the isTelephone flag.
            var navigationParameters = new NavigationParameters
            {
                // テレフォン点呼で終了した場合、"isTelephone"情報を登録し、ペアリング完了ページへ遷移する。
                { "isTelephone", true },
            };
            // The completion page receives the isTelephone flag.
            await this.NavigationService.NavigateAsync(
                $"/NavigationPage/{(string)PageName.CallCompletePage}",
                navigationParameters);
        }

        /// <summary>
        /// 点呼種別を選択
        /// </summary>
        /// <param name="approach">選択された点呼方法</param>
        /// <param name="tenkoBase">選択された拠点</param>
        /// <returns>タスク情報</returns>
        private async Task SelectVideoCall(Approach approach, TenkoBase tenkoBase)
        {
            // プロセスデータに選択された点呼方法と拠点を記憶する。
            this.ProcessData.Approach = approach;

            // 管理者拠点コードを記憶
            this.ProcessData.ManagerBaseCode = tenkoBase.Code;

            // 音声録音処理を行う
            try
            {
                // Unlike the telephone flow, approach and manager base are set before the upload
                // here, and nothing is stored at this step.
                var uploadVoiceTransaction = new UploadVoiceTransaction(this.ProcessData);
                // No cancellation token is passed.
                await uploadVoiceTransaction.ExecuteAsync(CancellationToken.None);
            }
            catch (Exception ex)
            {
                // Logged only.
                Logger.Error(ex, "音声録音アップロード失敗");
            }

            // 呼出受付を初期化
            try
            {
                // A failed work-record initialisation is only logged, and the waiting page still
                // opens.
                var workInitializeTransaction = new WorkInitializeTransaction(this.ProcessData);
                // No cancellation token is passed.
                await workInitializeTransaction.ExecuteAsync(CancellationToken.None);
            }
            catch (Exception ex)
            {
                // Logged only.
                Logger.Error(ex, "点呼記録ワークの初期化失敗");
            }

            // The waiting page receives the chosen approach and base.
            var navigationParameters = new NavigationParameters
            {
                // 点呼方法と拠点の情報を渡す
                { "approach", approach },
                { "tenkoBase", tenkoBase }
            };

            // The video call waits on a separate page with the chosen approach and base.
            var navigationResult = await this.NavigationService.NavigateAsync(
                $"/NavigationPage/CallWaitPage",
                navigationParameters);
            // A failed navigation is only logged.
            if (!navigationResult.Success)
            {
                // The navigation result's exception is logged with its own text as the message.
                Logger.Error(navigationResult.Exception, navigationResult.Exception.ToString());
            }
        }

        /// <summary>
        /// 認証成功
        /// </summary>
        /// <param name="user">ユーザー情報</param>
        /// <returns>タスク情報</returns>
        private async Task DoAuthenticated(AuthenticatedUser user)
        {
            // Login errors are turned into alerts here instead of propagating into the
            // authentication page.
            try
            {
                // 認証が成功したユーザーでログインを行う。
                await this.Login(user);
            }
            catch (ApplicationException ex)
            {
                // An ApplicationException carries a message meant for the user, such as the
                // driver-only refusal, so it is shown as is.
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("エラー", ex.Message, "OK");
            }
            catch (Exception ex)
            {
                // Other errors are logged with full details, and the user sees only a generic
                // login failure message.
                Logger.Error(ex, "ログイン処理失敗");
                // The generic message says the login failed.
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("エラー", "ログインに失敗しました。", "OK");
            }
        }

        /// <summary>
        /// 認証キャンセル
        /// </summary>
        /// <returns>タスク情報</returns>
        private async Task DoAuthenticationCancel()
        {
            // Only a yes answer returns to the menu. A no answer leaves the user on the
            // authentication page.
            if (await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("確認", "点呼を中止しますか？", "はい", "いいえ"))
            {
                // 確認後、メニューページへ遷移
                await this.NavigationService.NavigateAsync($"/NavigationPage/MenuPage");
            }
        }
    }
}
