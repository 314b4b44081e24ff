using BeltaRix.MobileTenko.Enums;

namespace BeltaRix.MobileTenko.Models
{
    /// <summary>
    /// 認証済みユーザー。
    /// How the user was authenticated, with the face image or the licence captured at that time.
    /// </summary>
    public class AuthenticatedUser : User
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="user">ユーザー情報</param>
        /// <param name="authType">認証タイプ</param>
        public AuthenticatedUser(User user, AuthType authType)
            : base(user.UserId, user.Name, user.PlaceCode, user.Kana, user.Roles)
        {
            // The company name is not part of the base constructor, so it is copied separately.
            CorporationName = user.CorporationName;
            AuthType = authType;
        }

        /// <summary>
        /// 顔認証で認証されたユーザーを生成します。
        /// </summary>
        /// <param name="user">ユーザー情報</param>
        /// <param name="faceImagePath">顔写真のファイルパス</param>
        public AuthenticatedUser(User user, string faceImagePath)
            : this(user, AuthType.Face)
        {
            FaceImagePath = faceImagePath;
        }

        /// <summary>
        /// 運転免許証で認証されたユーザーを生成します。
        /// </summary>
        /// <param name="user">ユーザー情報</param>
        /// <param name="license">運転免許証情報</param>
        public AuthenticatedUser(User user, DriversLicense license)
            : this(user, AuthType.License)
        {
            License = license;
        }

        /// <summary>認証タイプ</summary>
        public AuthType AuthType { get; }

        /// <summary>顔写真のファイルパス（顔認証以外は null）</summary>
        public string FaceImagePath { get; }

        /// <summary>運転免許証情報（免許証認証以外は null）</summary>
        public DriversLicense License { get; }
    }
}
