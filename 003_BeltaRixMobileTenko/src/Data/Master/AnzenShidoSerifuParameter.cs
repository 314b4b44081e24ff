using System.ComponentModel;
using Newtonsoft.Json;
using BeltaRix.MobileTenko.Data;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// アプリ起動時に通信不良等でデータ取得が失敗したときに、アプリ起動時にデータを取得し直すための定義クラス
    /// </summary>
    [JsonObject("anzenshidoserifu")]
    public class AnzenShidoSerifuParameter : ParameterBase
    {
        /// <summary>
        /// データ取得パラメータ
        /// </summary>
        public AnzenShidoSerifuParameter() : base()
        {
        }

        /// <summary>
        /// テーブルの内容を一位に特定するためのキーであり、この一意性を保証される機械生成でない値
        /// </summary>
        [JsonProperty("anzen_shido_serifu_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? AnzenShidoSerifuSeq { get; set; }

        /// <summary>
        /// テーブルの内容を一位に特定するためのキーであり、この一意性を保証される機械生成でない値（前方一致）
        /// </summary>
        [JsonProperty("anzen_shido_serifu_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? AnzenShidoSerifuSeqMatch { get; set; }

        /// <summary>
        /// テーブルの内容を一位に特定するためのキーであり、この一意性を保証される機械生成でない値（リスト検索）
        /// </summary>
        [JsonProperty("anzen_shido_serifu_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenShidoSerifuSeqList { get; set; }

        /// <summary>
        /// 法人を一位に特定する法人コード
        /// </summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人を一位に特定する法人コード（前方一致）
        /// </summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 法人を一位に特定する法人コード（リスト検索）
        /// </summary>
        [JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeList { get; set; }

        /// <summary>
        /// 指導者用サーバにおいて必要とされ、安全衛生指導の対象とする項目を分類するための区分
        /// </summary>
        [JsonProperty("anzen_shido_serifu_taisho_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenShidoSerifuTaishoKubun { get; set; }

        /// <summary>
        /// 指導者用サーバにおいて必要とされ、安全衛生指導の対象とする項目を分類するための区分（前方一致）
        /// </summary>
        [JsonProperty("anzen_shido_serifu_taisho_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenShidoSerifuTaishoKubunMatch { get; set; }

        /// <summary>
        /// 指導者用サーバにおいて必要とされ、安全衛生指導の対象とする項目を分類するための区分（リスト検索）
        /// </summary>
        [JsonProperty("anzen_shido_serifu_taisho_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenShidoSerifuTaishoKubunList { get; set; }

        /// <summary>
        /// 安全衛生指導項目を一位に特定するキーにて利用するシーケンス
        /// </summary>
        [JsonProperty("shido_komoku_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public long? ShidoKomokuSeq { get; set; }

        /// <summary>
        /// 安全衛生指導項目を一位に特定するキーにて利用するシーケンス（前方一致）
        /// </summary>
        [JsonProperty("shido_komoku_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public long? ShidoKomokuSeqMatch { get; set; }

        /// <summary>
        /// 安全衛生指導項目を一位に特定するキーにて利用するシーケンス（リスト検索）
        /// </summary>
        [JsonProperty("shido_komoku_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShidoKomokuSeqList { get; set; }

        /// <summary>
        /// 安全衛生指導項目でスライドを一意に特定する為のID
        /// 対象区分=0にのみ利用
        /// </summary>
        [JsonProperty("shido_komoku_slide_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public long? ShidoKomokuSlideSeq { get; set; }

        /// <summary>
        /// 安全衛生指導項目でスライドを一意に特定する為のID（前方一致）
        /// 対象区分=0にのみ利用
        /// </summary>
        [JsonProperty("shido_komoku_slide_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public long? ShidoKomokuSlideSeqMatch { get; set; }

        /// <summary>
        /// 安全衛生指導項目でスライドを一意に特定する為のID（リスト検索）
        /// 対象区分=0にのみ利用
        /// </summary>
        [JsonProperty("shido_komoku_slide_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShidoKomokuSlideSeqList { get; set; }

        /// <summary>
        /// 安全衛生指導項目でスライドでの指導者が話す際の呼応を指定する区分
        /// 対象区分=0にのみ利用
        /// 0 : 未指定
        /// 1 : 前に指導者が話したことと組み合わせて発話する
        /// 2 : 前に指導者が話したことが無いものとして単独発話する
        /// </summary>
        [JsonProperty("juko_tani_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JukoTaniKubun { get; set; }

        /// <summary>
        /// 安全衛生指導項目でスライドでの指導者が話す際の呼応を指定する区分（前方一致）
        /// 対象区分=0にのみ利用
        /// 0 : 未指定
        /// 1 : 前に指導者が話したことと組み合わせて発話する
        /// 2 : 前に指導者が話したことが無いものとして単独発話する
        /// </summary>
        [JsonProperty("juko_tani_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JukoTaniKubunMatch { get; set; }

        /// <summary>
        /// 安全衛生指導項目でスライドでの指導者が話す際の呼応を指定する区分（部分一致）
        /// 対象区分=0にのみ利用
        /// 0 : 未指定
        /// 1 : 前に指導者が話したことと組み合わせて発話する
        /// 2 : 前に指導者が話したことが無いものとして単独発話する
        /// </summary>
        [JsonProperty("juko_tani_kubun_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JukoTaniKubunInclude { get; set; }

        /// <summary>
        /// 他システム連携
        /// </summary>
        [JsonProperty("timing_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TimingCode { get; set; }

        /// <summary>
        /// 他システム連携（前方一致）
        /// </summary>
        [JsonProperty("timing_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TimingCodeMatch { get; set; }

        /// <summary>
        /// 他システム連携（リスト検索）
        /// </summary>
        [JsonProperty("timing_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TimingCodeList { get; set; }

        /// <summary>
        /// 指導者ちゃんの発話の対象を設定します。
        /// 発話対象タイミング区分テーブルの値を利用します
        /// </summary>
        [JsonProperty("timing_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? TimingSeq { get; set; }

        /// <summary>
        /// 指導者ちゃんの発話の対象を設定します。
        /// 発話対象タイミング区分テーブルの値を利用します（前方一致）
        /// </summary>
        [JsonProperty("timing_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? TimingSeqMatch { get; set; }

        /// <summary>
        /// 指導者ちゃんの発話の対象を設定します。
        /// 発話対象タイミング区分テーブルの値を利用します（リスト検索）
        /// </summary>
        [JsonProperty("timing_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TimingSeqList { get; set; }

        /// <summary>
        /// タイミング
        /// </summary>
        [JsonProperty("serifu_shutsuryoku_saki_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SerifuShutsuryokuSakiKubun { get; set; }

        /// <summary>
        /// タイミング（前方一致）
        /// </summary>
        [JsonProperty("serifu_shutsuryoku_saki_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SerifuShutsuryokuSakiKubunMatch { get; set; }

        /// <summary>
        /// タイミング（リスト検索）
        /// </summary>
        [JsonProperty("serifu_shutsuryoku_saki_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SerifuShutsuryokuSakiKubunList { get; set; }

        /// <summary>
        /// セリフ内容
        /// </summary>
        [JsonProperty("serifu", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Serifu { get; set; }

        /// <summary>
        /// セリフ内容（部分一致）
        /// </summary>
        [JsonProperty("serifu_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SerifuInclude { get; set; }

        /// <summary>
        /// 指導者ちゃんの表情
        /// </summary>
        [JsonProperty("face_expression", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string FaceExpression { get; set; }

        /// <summary>
        /// 指導者ちゃんの表情（前方一致）
        /// </summary>
        [JsonProperty("face_expression_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string FaceExpressionMatch { get; set; }

        /// <summary>
        /// 指導者ちゃんの表情（リスト検索）
        /// </summary>
        [JsonProperty("face_expression_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string FaceExpressionList { get; set; }

        /// <summary>
        /// モーション
        /// </summary>
        [JsonProperty("motion", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Motion { get; set; }

        /// <summary>
        /// モーション（前方一致）
        /// </summary>
        [JsonProperty("motion_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string MotionMatch { get; set; }

        /// <summary>
        /// モーション（リスト検索）
        /// </summary>
        [JsonProperty("motion_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string MotionList { get; set; }

        /// <summary>
        /// 指導者ちゃんの表情の変化を待つ弱参念を設定します。
        /// 単位はミリ秒で指定します
        /// </summary>
        [JsonProperty("delay_time", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? DelayTime { get; set; }

        /// <summary>
        /// 指導者ちゃんの表情の変化を待つ弱参念を設定します。
        /// 単位はミリ秒で指定します
        /// </summary>
        [JsonProperty("delay_time_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? DelayTimeFrom { get; set; }

        /// <summary>
        /// 指導者ちゃんの表情の変化を待つ弱参念を設定します。
        /// 単位はミリ秒で指定します
        /// </summary>
        [JsonProperty("delay_time_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? DelayTimeTo { get; set; }

        /// <summary>
        /// 備考
        /// </summary>
        [JsonProperty("biko", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Biko { get; set; }
    }
}
