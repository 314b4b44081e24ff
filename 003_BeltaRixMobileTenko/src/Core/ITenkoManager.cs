using BeltaRix.MobileTenko.Collections;
using BeltaRix.MobileTenko.Data.Master;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Models;
using Prism.Navigation;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.Core
{
    /// <summary>
    /// 点呼ﾌﾟﾛｾｽのﾏﾈｰｼﾞｬｰｲﾝﾀｰﾌｪｲｽ。
    /// </summary>
    public interface ITenkoManager
    {
        /// <summary>
        /// 点呼プロセスデータを取得します。
        /// </summary>
        ProcessData ProcessData { get; }

        /// <summary>
        /// TenkoGroup情報を取得します。
        /// </summary>
        TenkoGroup TenkoGroup { get; }

        /// <summary>
        /// 顔認証最大リトライ回数。
        /// </summary>
        int FaceAuthMaxRetryCount { get; }

        /// <summary>
        /// ﾅﾋﾞｹﾞ-ｼｮﾝﾏﾈｰｼﾞｬｰを取得/設定します。
        /// </summary>
        INavigationService NavigationService { get; set; }

        /// <summary>
        /// Activityﾏﾈｰｼﾞｬ-を取得します。
        /// </summary>
        IActivityManager ActivityManager { get; }

        /// <summary>
        /// 業者情報を取得します。
        /// </summary>
        Corporation Corporation { get; }

        /// <summary>
        /// 業者コードを取得します。
        /// </summary>
        string CorporationCode { get; }

        /// <summary>
        /// 拠点コードを取得します。
        /// </summary>
        string BaseCode { get; }

        /// <summary>
        /// ログインユーザー情報を取得します。
        /// </summary>
        AuthenticatedUser LoginUser { get; }

        /// <summary>
        /// 制御パラメーター情報を取得します。
        /// </summary>
        ControlParameterCollection ControlParameters { get; }

        /// <summary>
        /// 初期化処理を行います。
        /// </summary>
        /// <returns></returns>
        Task Initialize();

        /// <summary>
        /// 点呼区分を確定させます。
        /// </summary>
        /// <param name="callType"></param>
        /// <returns></returns>
        Task SelectCallType(CallTypes callType);

        /// <summary>
        /// パスワード認証を行います。
        /// </summary>
        /// <param name="corporationCode"></param>
        /// <param name="employeeId"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        Task<AuthenticatedUser> Authenticate(string corporationCode, string employeeId, string password);

        /// <summary>
        /// 顔認証を行います。
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        Task<AuthenticatedUser> AuthenticateFaceDetect(string path);

        /// <summary>
        /// 免許証認証を行います。
        /// </summary>
        /// <param name="license"></param>
        /// <returns></returns>
        Task<List<AuthenticatedUser>> AuthenticateDriversLicense(DriversLicense license);

        /// <summary>
        /// ログイン処理を行います。
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        Task Login(AuthenticatedUser user);

        /// <summary>
        /// ログアウト処理を行います。
        /// </summary>
        /// <returns></returns>
        Task Logout();

        /// <summary>
        /// 顔写真と免許証の顔写真を比較し、一致の有無を更新します。
        /// </summary>
        /// <param name="user"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        Task<bool> UpdateFaceCheck(User user, string path);

        /// <summary>
        /// 顔登録処理を行います。
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        Task RegisterFaceDetectInfo(User user);

        /// <summary>
        /// 点呼対象社内のリストを取得します。
        /// </summary>
        /// <param name="isTelephone"></param>
        /// <returns></returns>
        Task<DestinationCollection> GetDestinationCollection(bool isTelephone);

        /// <summary>
        /// 選択された接続方法受付時の表示文言を取得します。
        /// </summary>
        /// <returns></returns>
        Task<string> GetApproachName();

        /// <summary>
        /// 選択された注意喚起形態を判定します。
        /// 条件を満たしていない場合はNoneを返します。
        /// </summary>
        /// <param name="approach"></param>
        /// <param name="tenkoBase"></param>
        /// <returns></returns>
        Task<Approach> CanCallApproach(Approach approach, TenkoBase tenkoBase);

        /// <summary>
        /// 注意喚起形態を指定します。
        /// </summary>
        /// <param name="approach"></param>
        /// <param name="tenkoBase"></param>
        /// <returns></returns>
        Task SelectApproach(Approach approach, TenkoBase tenkoBase);

        /// <summary>
        /// 検査証番号に紐づく車検証が存在するかを判定します。
        /// </summary>
        /// <param name="sharyoNo"></param>
        /// <returns></returns>
        Task<bool> VehicleNumberExists(string sharyoNo);

        /// <summary>
        /// 名称分類、コードによる名称情報検索処理を行います。
        /// </summary>
        /// <param name="nameClassification"></param>
        /// <returns></returns>
        List<MeishoEntity> FindMeisho(Const.NameClassification nameClassification);

        /// <summary>
        /// 免許証情報を登録します。
        /// </summary>
        /// <param name="user"></param>
        /// <param name="driversLicense"></param>
        /// <returns></returns>
        Task RegisterDriversLicense(User user, DriversLicense driversLicense);

        /// <summary>
        /// アルコールチェック画像を外部サーバーへ送信します。
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        Task<bool> UploadAlcoholCheckImage(string path);

        /// <summary>
        /// 当日の点呼終了処理を行います。
        /// </summary>
        /// <returns></returns>
        Task Abort();

        /// <summary>
        /// 店舗クローズ処理を実行します。
        /// </summary>
        /// <returns></returns>
        Task StoreClose();
    }
}
