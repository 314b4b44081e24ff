/*
 * Holds one device status log row as a JSON-mapped object whose string fields start as
 * string.Empty, so a new instance never holds null in them.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
    [JsonObject("devicestatuslog")]
    public class DeviceStatusLogEntity : EntityBase
    {
        /// <summary>
        /// DataObjectField(true) marks LogNo as the only key field declared in this class. The
        /// Description entries read label=position:direction, putting LogNo first under S1
        /// ascending and S3 descending, while Hiduke and Jikoku fill positions 1 and 2 under S2 and
        /// S4.
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC,S3=1:DESC")]
        [DefaultValue(0)]
        [JsonProperty("log_no")]
        public int LogNo { get; set; }

        [Description("S2=1:ASC,S4=1:DESC")]
        [DefaultValue("")]
        [JsonProperty("hiduke")]
        public string Hiduke { get; set; }= string.Empty;

        [Description("S2=2:ASC,S4=2:DESC")]
        [DefaultValue("")]
        [JsonProperty("jikoku")]
        public string Jikoku { get; set; } = string.Empty;

        [DefaultValue("")]
        [JsonProperty("device_kubun")]
        public string DeviceKubun { get; set; } = string.Empty;

        [DefaultValue("")]
        [JsonProperty("kido_kubun")]
        public string KidoKubun { get; set; } = string.Empty;

        /// <summary>
        /// UNIBOのシリアルID
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("unibo_serial_id")]
        public string UniboSerialId { get; set; } = string.Empty;

        [DefaultValue("")]
        [JsonProperty("ip_address")]
        public string IpAddress { get; set; } = string.Empty;

        [DefaultValue("")]
        [JsonProperty("biko")]
        public string Biko { get; set; } = string.Empty;
    }
}
