/*
 * Holds a user's identity and roles, and derives the corporation code and employee ID from the
 * user ID.
 */
using System;
using System.Collections.Generic;

namespace BeltaRix.MobileTenko.Models
{
    public class User
    {
        private const int CorporationCodeLength = 4;

        public User(string userId, string name, string placeCode, string kana, IEnumerable<Role> roles)
        {
            if (string.IsNullOrWhiteSpace(userId))
            {
                throw new ArgumentException("ユーザーIDが無効です。", nameof(userId));
            }
            // The ID must be longer than the four-character corporation prefix, so at least one
            // character is left for the employee part.
            if (userId.Length <= CorporationCodeLength)
            {
                throw new ArgumentException("ユーザーIDの長さが足りません。", nameof(userId));
            }
            // For example, "0012AB  " gives UserId "0012AB", CorporationCode "0012" and EmployeeId
            // "AB". Trailing spaces are trimmed but leading ones are kept, and a tail made only of
            // spaces yields an empty EmployeeId.
            UserId = userId.TrimEnd();
            CorporationCode = userId.Substring(0, CorporationCodeLength);
            EmployeeId = userId.Substring(CorporationCodeLength).TrimEnd();
            Name = name;
            PlaceCode = placeCode;
            Kana = kana;
            // Roles are copied into a new list, so later changes to the passed sequence do not
            // affect the user.
            Roles = new List<Role>(roles);
        }

        /// <summary>ユーザーID</summary>
        public string UserId { get; }

        /// <summary>会社コード</summary>
        public string CorporationCode { get; }

        public string CorporationName { get; set; }

        /// <summary>社員コード</summary>
        public string EmployeeId { get; }

        /// <summary>名称</summary>
        public string Name { get; }

        /// <summary>権限リスト</summary>
        public List<Role> Roles { get; }

        /// <summary>事業所コード</summary>
        public string PlaceCode { get; }

        /// <summary>（氏名）フリガナ</summary>
        public string Kana { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
