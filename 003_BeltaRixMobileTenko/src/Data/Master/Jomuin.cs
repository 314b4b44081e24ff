/*
 * Defines the JSON shape of a jomuin record and of the filter object used to query such records,
 * using Newtonsoft.Json attributes and no logic of their own. JomuinEntity holds one record. Every
 * field is a string that starts empty, and HojinCode plus JomuinId are marked as its primary key
 * through DataObjectField. JomuinParameter mirrors those fields as strings that default to null
 * and adds suffixed keys such as _match, _list, _include, _from and _to. Any property left null is
 * dropped on serialization, so only the conditions a caller sets reach the JSON.
 */
namespace BeltaRix.MobileTenko.Data.Master
{
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// Both classes in this file use the container name "jomuin"; the JsonProperty keys, not the C#
    /// property names, are what the JSON must match.
    /// </summary>
    [JsonObject("jomuin")]
    public class JomuinEntity : EntityBase
    {
        /// <summary>
        /// DataObjectField(true) marks HojinCode as part of the primary key. Its Description holds
        /// a coded string rather than prose, so keep that text exact. JomuinId below is also a key
        /// but carries no Description.
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty; 
        /// <summary>
        /// Second primary-key field; together with HojinCode it forms the record's key.
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue("")]
        [JsonProperty("jomuin_id")]
        public string JomuinId { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("jomuin_name")]
        public string JomuinName { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("jomuin_name_kana")]
        public string JomuinNameKana { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("daibunrui_code")]
        public string DaibunruiCode { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("chubunrui_code")]
        public string ChubunruiCode { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("menkyo_no")]
        public string MenkyoNo { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("menkyo_koyu_no")]
        public string MenkyoKoyuNo { get; set; } = string.Empty; 
        /// <summary>
        /// KofuNengappi, YukoKigen and Seinengappi are plain strings, so whatever text the JSON
        /// carries is stored unchanged, with no date parsing or checking.
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kofu_nengappi")]

        public string KofuNengappi { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("yuko_kigen")]

        public string YukoKigen { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("seinengappi")]

        public string Seinengappi { get; set; } = string.Empty; 
        /// <summary>
        /// FaceNinshoJoho and VitalNinshoJoho are opaque strings; nothing in this class encodes or
        /// checks their content.
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("face_ninsho_joho")]
        public string FaceNinshoJoho { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("vital_ninsho_joho")]
        public string VitalNinshoJoho { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("sharyo_no")]
        public string SharyoNo { get; set; } = string.Empty; 
        /// <summary>
        /// Biko1 to Biko5 are five parallel fields with keys biko_1 to biko_5; the parameter class
        /// offers each of them only under its plain key.
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_1")]
        public string Biko1 { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("biko_2")]
        public string Biko2 { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("biko_3")]
        public string Biko3 { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("biko_4")]
        public string Biko4 { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("biko_5")]
        public string Biko5 { get; set; } = string.Empty; 
        /// <summary>
        /// This key is camelCase "filePath", unlike the snake_case keys around it, so making it
        /// match the others would change the JSON contract. FilePath and FaceImageFilePath have no
        /// counterpart in JomuinParameter.
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("filePath")]
        public string FilePath { get; set; } = string.Empty;
        [DefaultValue("")]
        [JsonProperty("faceimage_file_path")]
        public string FaceImageFilePath { get; set; } = string.Empty; 
        /// <summary>
        /// Every string property already starts as string.Empty, so a JSON object missing a key
        /// leaves that property empty, while an explicit JSON null still sets it to null.
        /// </summary>
        public JomuinEntity()
        {
        }
    }

    /// <summary>
    /// Every property has DefaultValue(null) with DefaultValueHandling.Ignore, so serialization
    /// writes only the properties a caller has set. For example, setting only JomuinId = "A1"
    /// yields a single jomuin_id key from this class.
    /// </summary>
    [JsonObject("jomuin")]
    public class JomuinParameter : ParameterBase
    {
        /// <summary>
        /// A field can appear under several separate keys: the plain key, a _match key, and for
        /// some a _list key. This class only carries them; how each is applied is decided by
        /// whatever reads the JSON.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; } 
        /// <summary>
        /// List-style filters are still single strings, so several values must be packed into one
        /// string; no splitting or joining happens here.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeList { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinId { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinIdMatch { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("jomuin_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinIdList { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("jomuin_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinName { get; set; } 
        /// <summary>
        /// An empty string does not equal the null default, so setting JomuinNameInclude = "" still
        /// writes jomuin_name_include with an empty value instead of omitting it.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jomuin_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinNameInclude { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("jomuin_name_kana", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinNameKana { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("jomuin_name_kana_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinNameKanaInclude { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("daibunrui_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string DaibunruiCode { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("daibunrui_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string DaibunruiCodeMatch { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("daibunrui_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string DaibunruiCodeList { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("chubunrui_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ChubunruiCode { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("chubunrui_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ChubunruiCodeMatch { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("chubunrui_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ChubunruiCodeList { get; set; } 
        /// <summary>
        /// MenkyoNo has plain and _match keys but no _list key, unlike MenkyoKoyuNo below.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("menkyo_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MenkyoNo { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("menkyo_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MenkyoNoMatch { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("menkyo_koyu_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MenkyoKoyuNo { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("menkyo_koyu_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MenkyoKoyuNoMatch { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("menkyo_koyu_no_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MenkyoKoyuNoList { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("kofu_nengappi", DefaultValueHandling = DefaultValueHandling.Ignore)]

        public string KofuNengappi { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("kofu_nengappi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]

        public string KofuNengappiMatch { get; set; } 
        /// <summary>
        /// KofuNengappi and YukoKigen add separate _from and _to keys that can be set
        /// independently. Seinengappi and VitalNinshoJoho offer only their plain key.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kofu_nengappi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KofuNengappiFrom { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("kofu_nengappi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KofuNengappiTo { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("yuko_kigen", DefaultValueHandling = DefaultValueHandling.Ignore)]

        public string YukoKigen { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("yuko_kigen_match", DefaultValueHandling = DefaultValueHandling.Ignore)]

        public string YukoKigenMatch { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("yuko_kigen_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YukoKigenFrom { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("yuko_kigen_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YukoKigenTo { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("seinengappi", DefaultValueHandling = DefaultValueHandling.Ignore)]

        public string Seinengappi { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("face_ninsho_joho", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string FaceNinshoJoho { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("face_ninsho_joho_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string FaceNinshoJohoMatch { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("face_ninsho_joho_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string FaceNinshoJohoList { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("vital_ninsho_joho", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string VitalNinshoJoho { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("sharyo_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoNo { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("sharyo_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoNoMatch { get; set; } 
        /// <summary>
        /// SharyoNo is the only field with all four forms: plain, _match, _include and _list.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_no_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoNoInclude { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("sharyo_no_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoNoList { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("biko_1", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko1 { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("biko_2", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko2 { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("biko_3", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko3 { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("biko_4", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko4 { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("biko_5", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko5 { get; set; }
        /// <summary>
        /// Nothing is set here, so a fresh instance writes none of this class's keys until a caller
        /// assigns them.
        /// </summary>
        public JomuinParameter()
        {
        }
    }
}
