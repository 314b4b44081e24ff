/*
 * Holds one customer's list of instruction items and keeps AllConfirmed equal to whether every
 * item is confirmed. It raises PropertyChanged for the customer, service type and AllConfirmed
 * properties. The constructor hooks Instructions.CollectionChanged so each added item's
 * PropertyChanged is subscribed and each removed one unsubscribed. Both the collection handler and
 * the per-item handler recompute AllConfirmed. Equality compares customer name, service type and
 * name, and the instructions in order.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;

namespace BeltaRix.MobileTenko.Models
{
    /// <summary>
    /// 点呼作業，出発点呼作業，交代点呼作業の情報
    /// </summary>
    [JsonObject("operation_schedule")]
    public class OperationSchedule : INotifyPropertyChanged, IEquatable<OperationSchedule>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OperationSchedule()
        {
            // The handler is attached in the constructor, so every later addition is subscribed,
            // including items Json.NET adds while filling the get-only collection during
            // deserialization.
            Instructions.CollectionChanged += (s, e) =>
            {
                // Replace swaps the old item's subscription for the new one, so a replaced item
                // stops affecting AllConfirmed.
                if (e.Action == NotifyCollectionChangedAction.Replace)
                {
                    foreach (ConfirmItem item in e.OldItems)
                    {
                        item.PropertyChanged -= ConfirmItem_PropertyChanged;
                    }

                    foreach (ConfirmItem item in e.NewItems)
                    {
                        item.PropertyChanged += ConfirmItem_PropertyChanged;
                    }
                }
                else if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    foreach (ConfirmItem item in e.NewItems)
                    {
                        item.PropertyChanged += ConfirmItem_PropertyChanged;
                    }
                }
                else if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    foreach (ConfirmItem item in e.OldItems)
                    {
                        item.PropertyChanged -= ConfirmItem_PropertyChanged;
                    }
                }

                // Recomputed after every collection change, including Move and Reset, which alter
                // no subscriptions. All returns true for an empty collection. Example: items
                // [confirmed, unconfirmed] give false; removing the unconfirmed one leaves
                // [confirmed] and gives true, and removing that too still gives true.
                AllConfirmed = Instructions.All(item => item.Confirmed);
            };
        }

        #region イベント

        /// <summary>
        /// PropertyChanged変更通知イベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion イベント

        #region プロパティ

        /// <summary>
        /// 指示事項
        /// </summary>
        [JsonProperty("instructions")]
        public ObservableCollection<ConfirmItem> Instructions { get; } = new ObservableCollection<ConfirmItem>();

        /// <summary>
        /// 得意先コード (片持ち変数)
        /// </summary>
        private string customerCode;

        /// <summary>
        /// 得意先コード
        /// </summary>
        [JsonProperty("customer_code")]
        public string CustomerCode
        {
            get
            {
                return customerCode;
            }

            set
            {
                customerCode = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// 得意先名 (片持ち変数)
        /// </summary>
        private string customerName;

        /// <summary>
        /// 得意先名
        /// </summary>
        [JsonProperty("customer_name")]
        public string CustomerName
        {
            get
            {
                return customerName;
            }

            set
            {
                customerName = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// サービス種別 (片持ち変数)
        /// </summary>
        private ServiceType serviceType;

        /// <summary>
        /// サービス種別
        /// </summary>
        [JsonProperty("service_type")]
        public ServiceType ServiceType
        {
            get
            {
                return serviceType;
            }

            set
            {
                serviceType = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// サービス名
        /// </summary>
        public string ServiceName
        {
            get
            {
                // Computed from the backing field on every read and not stored; setting
                // ServiceType raises PropertyChanged for ServiceType only, not for ServiceName.
                return serviceType.GetDescription();
            }
        }

        /// <summary>
        /// 全項目が確認済みかどうか
        /// </summary>
        private bool allConfirmed;

        /// <summary>
        /// 全項目が確認済みかどうか
        /// </summary>
        [JsonProperty("all_confirmed")]
        public bool AllConfirmed
        {
            get
            {
                return allConfirmed;
            }

            set
            {
                // Only a real change raises PropertyChanged, so repeated recomputation from item
                // events does not flood listeners.
                if (allConfirmed != value)
                {
                    allConfirmed = value;
                    NotifyPropertyChanged();
                }
            }
        }

        #endregion プロパティ

        /// <summary>
        /// ハッシュ値生成
        /// </summary>
        /// <returns>ハッシュ値</returns>
        public override int GetHashCode()
        {
            // Uses only members that Equals also compares, so equal schedules hash alike.
            return (CustomerName?.GetHashCode() ?? 0) ^ ServiceType.GetHashCode() ^ Instructions.Count;
        }

        /// <summary>
        /// 比較用メソッド(比較対象が引数objと同じインスタンスかを比較)
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }

            return (obj is OperationSchedule) && Equals((OperationSchedule)obj);
        }

        /// <summary>
        /// 比較用メソッド
        /// </summary>
        /// <param name="other">比較対象</param>
        /// <returns>比較結果</returns>
        public bool Equals(OperationSchedule other)
        {
            // This class has no == overload, so this is a plain reference check against null.
            if (other == null) { return false; }
            // Requires the exact same runtime type, so derived instances never equal base ones.
            if (this.GetType() != other.GetType()) { return false; }

            // CustomerCode and AllConfirmed are not compared, so schedules differing only in those
            // count as equal.
            if (!Object.Equals(this.CustomerName, other.CustomerName)
                || this.ServiceType != other.ServiceType
                || !Object.Equals(this.ServiceName, other.ServiceName))
            {
                return false;
            }

            // Instructions must match in count and order, each item compared by its own Equals.
            if (this.Instructions.Count != other.Instructions.Count)
            {
                return false;
            }

            for (int i = 0; i < this.Instructions.Count; i++)
            {
                if (!this.Instructions[i].Equals(other.Instructions[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// PropertyChanged変更通知を発行する処理
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        private void NotifyPropertyChanged([CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// ConfirmItemのプロパティ変更イベント
        /// </summary>
        private void ConfirmItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Matches the literal property name, so renaming ConfirmItem's Confirmed property
            // would silently stop these updates.
            if (e.PropertyName == "Confirmed")
            {
                AllConfirmed = Instructions.All(item => item.Confirmed);
            }
        }
    }
}
