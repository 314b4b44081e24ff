using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Models
{
    /// <summary>
    /// 機器の測定結果を表わすクラスです。
    /// </summary>
    [JsonObject("measure_result")]
    public class MeasureResult : IEquatable<MeasureResult>
    {
        /// <summary>
        /// 区分が「不明である」ことを表わす定数です。
        /// </summary>
        public static readonly string KekkaKubunUnknown = "0";

        /// <summary>
        /// 区分が「正常を表わす」ことを表わす定数です。
        /// </summary>
        public static readonly string KekkaKubunNormal = "1";

        /// <summary>
        /// 区分が「範囲外である」ことを表わす定数です。
        /// </summary>
        public static readonly string KekkaKubunRangeOver = "2";

        /// <summary>
        /// 区分が「機器エラーである」ことを表わす定数です。
        /// </summary>
        public static readonly string KekkaKubunDeviceError = "3";

        /// <summary>
        /// 区分が「その他のエラーである」ことを表わす定数です。
        /// </summary>
        public static readonly string KekkaKubunOtherError = "4";

        /// <summary>
        /// 区分が「手入力である」ことを表わす定数です。
        /// </summary>
        public static readonly string KekkaKubunManualInput = "9";

        /// <summary>
        /// 呼気アルコール濃度に対応する値のキーです。
        /// </summary>
        public static readonly string KeyBreathAlcohol = "BreathAlcohol";

        /// <summary>
        /// アルコールチェックイメージパスに対応する値のキーです。
        /// </summary>
        public static readonly string KeyAlcoholCheckImage = "AlcoholImage";

        /// <summary>
        /// 顔写真を送信したかを表す値のキーです。
        /// </summary>
        public static readonly string KeyAlcoholImageUploaded = "AlcImageUploaded";

        /// <summary>
        /// 上の血圧に対応する値のキーです。
        /// </summary>
        public static readonly string KeySystolicPressure = "SystolicPressure";

        /// <summary>
        /// 下の血圧に対応する値のキーです。
        /// </summary>
        public static readonly string KeyDiastolicPressure = "DiastolicPressure";

        /// <summary>
        /// 脈拍に対応する値のキーです。
        /// </summary>
        public static readonly string KeyPulseRate = "PulseRate";

        /// <summary>
        /// 不整脈か否かに対応する値のキーです。
        /// </summary>
        public static readonly string KeyIrregularHeartBeat = "IrregularHeartBeat";

        /// <summary>
        /// 上の血圧の平均値に対応する値のキーです。
        /// </summary>
        public static readonly string KeySystolicPressureAverage = "SystolicPressureAverage";

        /// <summary>
        /// 下の血圧の平均値に対応する値のキーです。
        /// </summary>
        public static readonly string KeyDiastolicPressureAverage = "DiastolicPressureAverage";

        /// <summary>
        /// 体温に対応する値のキーです。
        /// </summary>
        public static readonly string KeyBodyTemperature = "BodyTemperature";

        /// <summary>
        /// 体温の平均値に対応する値のキーです。
        /// </summary>
        public static readonly string KeyBodyTemperatureAverage = "BodyTemperatureAverage";

        /// <summary>
        /// 運転免許証に対応する値のキーです。
        /// </summary>
        public static readonly string KeyDriversLicense = "DriversLicense";

        /// <summary>
        /// 運転免許証の通知に対応する値のキーです。
        /// </summary>
        public static readonly string KeyDriversLicenseNotify = "DriversLicenseNotify";

        /// <summary>
        /// オブジェクトの直列化に使用するフォーマッタです。
        /// </summary>
        private static readonly BinaryFormatter Formatter = new BinaryFormatter();

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="activityId">作業内容CDです。</param>
        public MeasureResult(string activityId)
        {
            // GetHashCode uses only this activity code. Set it before the instance goes into a
            // hashed collection, and don't change it while it is there.
            this.AactivityId = activityId;
        }
        /// <summary>
        /// 点呼の工程を表わす文字列を取得または設定します。
        /// </summary>
        /// <remarks>
        /// 基本測定: "0", 出発前点呼: "D1", 中間点呼: "D2", 到着点呼: "D3"
        /// </remarks>
        [JsonProperty("aactivity_id")]
        public string AactivityId { get; set; }

        /// <summary>
        /// 検温及び血圧脈拍測定に成功したか否かを取得または設定します。
        /// </summary>
        [JsonProperty("is_success")]
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 測定に失敗した場合のエラーメッセージを取得または設定します。
        /// </summary>
        [JsonProperty("error_message")]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 乗務員が測定した結果が規定値を超える異常な数値であったか否かを取得または設定します。
        /// </summary>
        [JsonProperty("is_out_of_range")]
        public bool IsOutOfRange { get; set; }

        /// <summary>
        /// 機器で測定したか否かを取得または設定します。
        /// </summary>
        [JsonProperty("is_device_measurement")]
        public bool IsDeviceMeasurement { get; set; }

        /// <summary>
        /// 測定に成功した場合は日時を、失敗した場合は null を取得または設定します。
        /// </summary>
        [JsonProperty("measure_dateTime")]
        public DateTime? MeasureDateTime { get; set; }

        /// <summary>
        /// 測定値の辞書インスタンスを取得します。
        /// </summary>
        [JsonProperty("measure_values")]
        public Dictionary<string, byte[]> MeasureValues { get; } =
            new Dictionary<string, byte[]>();
        
        /// <summary>
        /// カウント値を取得または設定します。
        /// </summary>
        [JsonProperty("count")]
        public int Count { get; set; } = 0;

        /// <summary>
        /// 指定したキーに対応する値を、指定した型として取得します。
        /// </summary>
        /// <typeparam name="T">取得する値の型を表わす値です。</typeparam>
        /// <param name="key">取得する対象のキーを表わす文字列です。</param>
        /// <returns>パラメータで指定したキーに対応する値が返ります。</returns>
        /// <exception cref="ArgumentNullException">
        /// keyが null です。
        /// </exception>
        /// <exception cref="KeyNotFoundException">
        /// 値が存在しない場合、スローされます。
        /// </exception>
        /// <exception cref="ArgumentException">
        /// 値がバイナリ形式で記録されているか、または無効な形式です。
        /// </exception>
        /// <exception cref="InvalidCastException">
        /// 指定した型にキャストできない場合、スローされます。
        /// </exception>
        public T GetValue<T>(string key)
        {
            // A key that was never set throws KeyNotFoundException from the indexer. A key set to
            // null returns default(T) without deserializing, which matches SetValue. For a value
            // type, a stored null then reads back the same as a stored zero or false.
            if (this.MeasureValues[key] is null)
                return default;
            using (var stream = new MemoryStream(
                this.MeasureValues[key]))
            {
                // For value types this cast is an unbox, so T must be the exact stored type. For
                // example, an int stored and read back as long throws InvalidCastException.
                return (T)Formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// 指定したキーに値を設定します。
        /// </summary>
        /// <param name="key">設定する対象のキーを表わす文字列です。</param>
        /// <param name="value">設定する値です null も許容されます。</param>
        /// <exception cref="ArgumentNullException">
        /// keyが null です。
        /// </exception>
        /// <exception cref="InvalidCastException">
        /// 値に指定した値がシリアライズ可能な型でない場合、スローされます。
        /// </exception>
        public void SetValue(string key, object value)
        {
            // Null is kept as a null entry instead of removing the key. ContainsKey stays true,
            // and the entry still counts in Equals.
            if (value is null)
            {
                this.MeasureValues[key] = null;
                return;
            }
            using (var stream = new MemoryStream())
            {
                // Each value is stored as its own serialized byte array. Later changes to the
                // object passed in do not reach the dictionary.
                Formatter.Serialize(stream, value);
                // Replaces any earlier entry for the same key.
                this.MeasureValues[key] = stream.ToArray();
            }
        }

        /// <summary>
        /// 指定したキーが存在するか否かを判別します。
        /// </summary>
        /// <param name="key">判別する対象のキーを表わす文字列です。</param>
        /// <returns>
        /// キーが存在する場合は true、そうでない場合は false が
        /// 返ります。
        /// </returns>
        public bool ContainsKey(string key) =>
            this.MeasureValues.ContainsKey(key);

        #region object methods.

        /// <summary>
        /// このオブジェクトのハッシュ値を取得します。
        /// </summary>
        /// <returns>
        /// 作業内容CDから生成されたハッシュ符号が返ります。
        /// </returns>
        public override int GetHashCode() =>
            this.AactivityId.GetHashCode();

        /// <summary>
        /// このオブジェクトと指定したオブジェクトを比較し、それらが同じかどうかを判断します。
        /// </summary>
        /// <param name="obj">このインスタンスと比較する指定のオブジェクト。</param>
        /// <returns>
        /// 指定したオブジェクトが現在のオブジェクトと等しい場合は、true。それ以外の場合は、false。
        /// この場合、objがnullの場合にもfalseが返されます。
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj is null)
                return false;
            return (obj is MeasureResult) &&
                this.Equals((MeasureResult)obj);
        }
        #endregion object methods.

        #region IEquatable members.

        /// <summary>
        /// 現在のオブジェクトが、同じ型の別のオブジェクトと等しいかどうかを示す値を返します。
        /// </summary>
        /// <param name="other">現在のオブジェクトと比較する他のオブジェクトです。</param>
        /// <returns>
        /// 現在のオブジェクトが other と等しい場合は true、それ以外の場合は false が返ります。
        /// </returns>
        public bool Equals(MeasureResult other)
        {
            if (other is null)
                return false;
            // The types must match exactly, so an instance of a derived class never equals a base
            // instance, even with identical fields.
            if (this.GetType() != other.GetType())
                return false;

            // Equal results always share the activity code, which keeps Equals consistent with
            // GetHashCode.
            if (!object.Equals(this.AactivityId, other.AactivityId) ||
                this.IsSuccess != other.IsSuccess ||
                !object.Equals(this.ErrorMessage, other.ErrorMessage) ||
                this.IsOutOfRange != other.IsOutOfRange ||
                !object.Equals(this.MeasureDateTime, other.MeasureDateTime) ||
                this.Count != other.Count ||
                this.MeasureValues.Count != other.MeasureValues.Count)
            {
                return false;
            }
            // The counts are already equal, so finding every key of this in other means both key
            // sets are identical.
            foreach (var x in this.MeasureValues.Keys)
            {
                if (!other.ContainsKey(x))
                    return false;
                var mine = this.MeasureValues[x];
                var theirs = other.MeasureValues[x];
                // For arrays object.Equals is reference equality. It is true when both entries are
                // null or are the same array. Otherwise a null on one side means unequal, and two
                // arrays are compared byte by byte.
                if (!object.Equals(mine, theirs) &&
                    (mine is null || theirs is null || !mine.SequenceEqual(theirs)))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion IEquatable members.
    }
}
