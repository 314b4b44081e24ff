using BeltaRix.MobileTenko.Enums;
using System.Collections.Generic;

namespace BeltaRix.MobileTenko.Controls
{
    /// <summary>
    /// WebRTCパラメータ
    /// </summary>    
    public class WebRtcParameter
    {
        public WebRtcParameter()
        {}

        /// <summary>
        /// シグナリングサーバへの接続URL
        /// </summary>
        public string Url { get; set; } = string.Empty;

        /// <summary>
        /// ルームのID
        /// </summary>
        public string RoomId { get; set; } = string.Empty;

        /// <summary>
        /// 接続先のユーザ名
        /// </summary>
        public string RemoteUser { get; set; } = string.Empty;

        /// <summary>
        /// IceServerのURLを格納したList
        /// </summary>
        public List<string> IceServers { get; } = new List<string>();

        /// <summary>
        /// IceServer使用時のユーザ名       
        /// </summary>
        public string TurnUser { get; set; } = string.Empty;

        /// <summary>
        /// IceServer使用時の認証情報
        /// </summary>
        public string Credential { get; set; } = string.Empty;

        /// <summary>
        /// ビデオの送受信フラグ 
        /// </summary>
        public bool VideoEnabled { get; set; } = true;

        /// <summary>
        /// オーディオの送受信フラグ
        /// </summary>
        public bool AudioEnabled { get; set; } = true;

        /// <summary>
        /// 使用するビデオカメラのデバイス名
        /// </summary>
        public string VideoDeviceName { get; set; } = string.Empty;

        /// <summary>
        /// 使用するオーディオのデバイス名
        /// </summary>
        public string AudioDeviceName { get; set; } = string.Empty;

        /// <summary>
        /// オファー送信の有無 
        /// </summary>
        public bool OfferEnabled { get; set; } = false;

        /// <summary>
        /// IceServerのみ使用するように制限するかどうか
        /// </summary>
        public string IceTransportPolicy { get; set; } = "all";

        /// <summary>
        /// 映像のフレームレート
        /// </summary>
        public VideoFrameRate VideoFrameRate { get; set; } = VideoFrameRate.Low;

        /// <summary>
        /// 映像の解像度
        /// </summary>
        public VideoResolution VideoResolution { get; set; } = VideoResolution.Low;

        /// <summary>
        /// オフラインかどうか
        /// </summary>
        public bool Offline { get; set; } = false;

    }
}
