/*
 * Defines a closed set of page identifiers, each instance holding a name taken with nameof from
 * its own field, so the name always matches the field identifier; for example MenuPage carries
 * "MenuPage". A static constructor runs after all field initializers and collects every public
 * PageName field by reflection into All, so adding a page needs only a new field. Strings convert
 * both ways implicitly: a PageName can be passed wherever a string is expected, and a string is
 * turned back into the instance with that name by searching All. Equality, hashing and ToString
 * all rest on the name.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

namespace BeltaRix.MobileTenko.Const
{
    /// <summary>
    /// ページ名を表します。
    /// </summary>
    public sealed class PageName : System.IEquatable<PageName>
    {
        /// <summary>
        /// NavigationPage。
        /// </summary>
        public static readonly PageName NavigationPage = new PageName(nameof(Const.PageName.NavigationPage));
        /// <summary>
        /// MenuPage。
        /// </summary>
        public static readonly PageName MenuPage = new PageName(nameof(Const.PageName.MenuPage));
        /// <summary>
        /// FaceEnrollPage。
        /// </summary>
        public static readonly PageName FaceEnrollPage = new PageName(nameof(Const.PageName.FaceEnrollPage));
        /// <summary>
        /// FaceEnrollCfmPage。
        /// </summary>
        public static readonly PageName FaceEnrollCfmPage = new PageName(nameof(Const.PageName.FaceEnrollCfmPage));
        /// <summary>
        /// FaceEnrollCompPage。
        /// </summary>
        public static readonly PageName FaceEnrollCompPage = new PageName(nameof(Const.PageName.FaceEnrollCompPage));
        /// <summary>
        /// CorpAuth。
        /// </summary>
        public static readonly PageName CorpAuth = new PageName(nameof(Const.PageName.CorpAuth));
        /// <summary>
        /// CallWaitPage。
        /// </summary>
        public static readonly PageName CallWaitPage = new PageName(nameof(Const.PageName.CallWaitPage));
        /// <summary>
        /// CallPage。
        /// </summary>
        public static readonly PageName CallPage = new PageName(nameof(Const.PageName.CallPage));
        /// <summary>
        /// ApproachSelect。
        /// </summary>
        public static readonly PageName ApproachSelect = new PageName(nameof(Const.PageName.ApproachSelect));
        /// <summary>
        /// FaceAuthPage。
        /// </summary>
        public static readonly PageName FaceAuthPage = new PageName(nameof(Const.PageName.FaceAuthPage));
        /// <summary>
        /// FaceAuthErrPage。
        /// </summary>
        public static readonly PageName FaceAuthErrPage = new PageName(nameof(Const.PageName.FaceAuthErrPage));
        /// <summary>
        /// FaceAuthCompPage。
        /// </summary>
        public static readonly PageName FaceAuthCompPage = new PageName(nameof(Const.PageName.FaceAuthCompPage));
        /// <summary>
        /// LicAuthPage。
        /// </summary>
        public static readonly PageName LicAuthPage = new PageName(nameof(Const.PageName.LicAuthPage));
        /// <summary>
        /// LicAuthDupPage。
        /// </summary>
        public static readonly PageName LicAuthDupPage = new PageName(nameof(Const.PageName.LicAuthDupPage));
        /// <summary>
        /// LicAuthErrPage。
        /// </summary>
        public static readonly PageName LicAuthErrPage = new PageName(nameof(Const.PageName.LicAuthErrPage));
        /// <summary>
        /// LicAuthCfmPage。
        /// </summary>
        public static readonly PageName LicAuthCfmPage = new PageName(nameof(Const.PageName.LicAuthCfmPage));
        /// <summary>
        /// PasswordAuthPage。
        /// </summary>
        public static readonly PageName PasswordAuthPage = new PageName(nameof(Const.PageName.PasswordAuthPage));
        /// <summary>
        /// CallSelectionPage。
        /// </summary>
        public static readonly PageName CallSelectionPage = new PageName(nameof(Const.PageName.CallSelectionPage));
        /// <summary>
        /// CallCompletePage。
        /// </summary>
        public static readonly PageName CallCompletePage = new PageName(nameof(Const.PageName.CallCompletePage));
        /// <summary>
        /// ContentsCfmPage。
        /// </summary>
        public static readonly PageName ContentsCfmPage = new PageName(nameof(Const.PageName.ContentsCfmPage));
        /// <summary>
        /// UserAuthPage。
        /// </summary>
        public static readonly PageName UserAuthPage = new PageName(nameof(Const.PageName.UserAuthPage));
        /// <summary>
        /// AlcMeasurePage。
        /// </summary>
        public static readonly PageName AlcMeasurePage = new PageName(nameof(Const.PageName.AlcMeasurePage));
        /// <summary>
        /// AlcMeasureResultPage。
        /// </summary>
        public static readonly PageName AlcMeasureResultPage = new PageName(nameof(Const.PageName.AlcMeasureResultPage));
        /// <summary>
        /// SafetyInstructions。
        /// </summary>
        public static readonly PageName SafetyInstructions = new PageName(nameof(Const.PageName.SafetyInstructions));
        /// <summary>
        /// CarNumEntryPage。
        /// </summary>
        public static readonly PageName CarNumEntryPage = new PageName(nameof(Const.PageName.CarNumEntryPage));
        /// <summary>
        /// CarCheckPage。
        /// </summary>
        public static readonly PageName CarCheckPage = new PageName(nameof(Const.PageName.CarCheckPage));
        /// <summary>
        /// PhysCondSleepPage。
        /// </summary>
        public static readonly PageName PhysCondSleepPage = new PageName(nameof(Const.PageName.PhysCondSleepPage));
        /// <summary>
        /// MessageEntryPage
        /// </summary>
        public static readonly PageName MessageEntryPage = new PageName(nameof(Const.PageName.MessageEntryPage));
        /// <summary>
        /// DrivingStatusEntryPage
        /// </summary>
        public static readonly PageName DrivingStatusEntryPage = new PageName(nameof(Const.PageName.DrivingStatusEntryPage));
        /// <summary>
        /// PhysCondPage
        /// </summary>
        public static readonly PageName PhysCondPage = new PageName(nameof(Const.PageName.PhysCondPage));
        /// <summary>
        /// WorkContactPage
        /// </summary>
        public static readonly PageName WorkContactPage = new PageName(nameof(Const.PageName.WorkContactPage));
        /// <summary>
        /// LicCheckPage
        /// </summary>
        public static readonly PageName LicCheckPage = new PageName(nameof(Const.PageName.LicCheckPage));
        /// <summary>
        /// LicCheckResultPage
        /// </summary>
        public static readonly PageName LicCheckResultPage = new PageName(nameof(Const.PageName.LicCheckResultPage));
        /// <summary>
        /// LicEnrollPage
        /// </summary>
        public static readonly PageName LicEnrollPage = new PageName(nameof(Const.PageName.LicEnrollPage));
        /// <summary>
        /// LicEnrollCfmPage
        /// </summary>
        public static readonly PageName LicEnrollCfmPage = new PageName(nameof(Const.PageName.LicEnrollCfmPage));
        /// <summary>
        /// LicEnrollCompletePage
        /// </summary>
        public static readonly PageName LicEnrollCompletePage = new PageName(nameof(Const.PageName.LicEnrollCompletePage));
        /// <summary>
        /// AlcMaintenancePage。
        /// </summary>
        public static readonly PageName AlcMaintenancePage = new PageName(nameof(Const.PageName.AlcMaintenancePage));
        /// <summary>
        /// SettingPage
        /// </summary>
        public static readonly PageName SettingPage = new PageName(nameof(Const.PageName.SettingPage));
        /// <summary>
        /// AdminSettingPage
        /// </summary>
        public static readonly PageName AdminSettingPage = new PageName(nameof(Const.PageName.AdminSettingPage));
        /// <summary>
        /// CorporationSettingPage。
        /// </summary>
        public static readonly PageName CorporationSettingPage = new PageName(nameof(Const.PageName.CorporationSettingPage));
        /// <summary>
        /// すべての<see cref="PageName"/>。
        /// </summary>
        public static readonly ReadOnlyCollection<PageName> All;

       /// <summary>
       /// Runs once, before first use of the type and after every static field initializer, so each
       /// PageName field already holds its instance when it is read here.
       /// </summary>
       static PageName()
        {
            // Instances are gathered into a list first; All is assigned only once, at the end, as
            // a read-only wrapper.
            var array = new List<PageName>();
            // The type is read once and used both to list the fields and as the target passed to
            // GetValue.
            var pageName = typeof(PageName);
            // GetFields with no arguments returns public fields only, and Reflection gives them in
            // no guaranteed order, so All need not follow declaration order.
            foreach (FieldInfo field in pageName.GetFields())
            {
                // For static fields the target argument is ignored, so passing the Type is
                // harmless; the as cast turns any field that is not a PageName, such as All
                // itself, into null.
                var obj = field.GetValue(pageName) as PageName;
                // Skipping nulls drops All and any other non-PageName public field, so only the
                // page instances land in the collection.
                if (!(obj is null))
                {
                    array.Add(obj);
                }
            }
            // Wrapping in a read-only collection stops callers from adding or removing pages
            // through All.
            All = array.AsReadOnly();
        }

        /// <summary>
        /// プライベートなコンストラクタ。
        /// </summary>
        /// <param name="name">名前。</param>
        private PageName(string name)
        => Name = name;

        /// <summary>
        /// 名前。
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// <c>string</c>へ暗黙的にキャストする。
        /// </summary>
        /// <param name="pageName">ページ名。</param>
        public static implicit operator string(PageName pageName)
        => pageName.Name;

        /// <summary>
        /// <see cref="PageName"/>へ暗黙的にキャストする。
        /// </summary>
        /// <param name="name">名前。</param>
        /// <exception cref="KeyNotFoundException">名前が <see cref="PageName"/> に含まれない場合にスローされる。</exception>
        public static implicit operator PageName(string name)
        {
            // Names are compared ordinally and case-sensitively, so "CallPage" yields CallPage
            // while "callpage" or a name with extra spaces finds nothing.
            var pageName = All.Where(pn => pn.Name.Equals(name));
            if (pageName.Any())
            {
                return pageName.First();
            }
            else
            {
                // Any name not in All, null included since Equals(null) is false, throws here, so
                // this conversion never returns null.
                throw new KeyNotFoundException("ページ名へ変換できません。");
            }
        }

        /// <summary>
        /// 等しいかどうか。
        /// </summary>
        /// <param name="x">左辺値。</param>
        /// <param name="y">右辺値。</param>
        /// <returns>等しいかどうか。</returns>
        public static bool operator ==(PageName x, PageName y)
        {
            // Uses is null so the check does not call back into this operator; both null gives
            // true, exactly one null gives false.
            if ((x is null) || (y is null))
            {
                return (x is null) && (y is null);
            }
            // With both sides present, the typed Equals decides by name.
            return x.Equals(y);
        }

        /// <summary>
        /// 等しくないかどうか。
        /// </summary>
        /// <param name="x">左辺値。</param>
        /// <param name="y">右辺値。</param>
        /// <returns>等しくないかどうか。</returns>
        public static bool operator !=(PageName x, PageName y)
        => !(x == y);

        /// <summary>
        /// 等しいかどうかを返す。
        /// </summary>
        /// <param name="other">その他のインスタンス。</param>
        /// <returns>等しいかどうか。</returns>
        public bool Equals(PageName other)
        {
            // A null argument is never equal to an existing instance.
            if (other is null)
            {
                return false;
            }
            // Runtime types are compared before names; as the class is sealed, a non-null PageName
            // always passes this test.
            if (!this.GetType().Equals(other.GetType()))
            {
                return false;
            }
            // Static Object.Equals compares the two names as strings, so equality holds for any
            // two instances with matching names, not only for the same reference.
            if (!System.Object.Equals(this.Name, other.Name))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 等しいかどうかを返す。
        /// </summary>
        /// <param name="obj">その他のオブジェクト。</param>
        /// <returns>等しいかどうか。</returns>
        public override bool Equals(object obj)
        {
            // Handles untyped comparisons, such as those made by collections, before narrowing to
            // the typed overload.
            if (obj is null)
            {
                return false;
            }
            // Objects of other types, including a plain string with a matching name, are never
            // equal to a PageName here even though strings convert implicitly.
            if (!(obj is PageName))
            {
                return false;
            }
            // The cast cannot fail, because the type test just above has already passed.
            return Equals((PageName)obj);
        }

        /// <summary>
        /// ハッシュ値を返す。
        /// </summary>
        /// <returns>ハッシュ値。</returns>
        public override int GetHashCode()
        => Name.GetHashCode();

        /// <summary>
        /// 名前を返す。
        /// </summary>
        /// <returns>名前。</returns>
        public override string ToString()
        => Name;
    }
}
