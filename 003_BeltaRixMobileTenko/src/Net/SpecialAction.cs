/*
 * Describes each remote operation the client can call as a fixed object that holds its service,
 * its action name and the JSON shapes of its request and response bodies. Because the constructor
 * is private, the only instances are the static readonly fields below, grouped by service. Callers
 * pass around these shared references instead of building paths by hand. Each field's Url joins
 * its service's Name with its action name, and ToString returns that same path.
 */
namespace BeltaRix.MobileTenko.Net
{
    #region SpecialAction
    public class SpecialAction
    {
        /// <summary>
        /// Private so that the set of actions stays closed. Each value is stored once here and
        /// never changes, because every property is get-only.
        /// </summary>
        private SpecialAction(SpecialService service, string name, DataType request, DataType response)
        {
            Service = service;
            Name = name;
            Request = request;
            Response = response;
        }

        /// <summary>
        /// Supplies the first path segment of Url. Each field passes one of the SpecialService
        /// static members.
        /// </summary>
        public SpecialService Service { get; }
        public string Name { get; }
        /// <summary>
        /// Rebuilt on every read from Service.Name and Name, and it always ends in a slash. For a
        /// service whose Name is S, FindUserList gives "S/findUserList/".
        /// </summary>
        public string Url { get { return $"{Service.Name}/{Name}/"; } }
        /// <summary>
        /// Says whether the request body is a single JSON object (Json) or an array (JsonArray).
        /// Among these fields, the store actions and UpdatePassword use JsonArray, with
        /// StoreTenkoYobidashiSakiSentaku as the one store action that sends Json.
        /// </summary>
        public DataType Request { get; }
        /// <summary>
        /// Every field except FaceDetect and AlcoholFaceDetect expects a JsonArray response. Code
        /// that reads a reply should branch on this value rather than assume one shape.
        /// </summary>
        public DataType Response { get; }

        /// <summary>
        /// Shape tags used by Request and Response to choose how a body is written or read.
        /// </summary>
        public enum DataType
        {
            Json,
            JsonArray,
            None
        }

        /// <summary>
        /// Lets an action be placed straight into a string or log message, where it yields its
        /// relative path.
        /// </summary>
        public override string ToString()
        {
            return Url;
        }

        #region ClientLoginService
        /// <summary>
        /// Static readonly fields are created when the class is first used, and each one reads its
        /// SpecialService member at that moment. Those members must already be set for Service and
        /// Url to be usable.
        /// </summary>
        public static readonly SpecialAction GetJomyakuKoshinCounter 
            = new SpecialAction(SpecialService.ClientLoginService, "getJomyakuKoshinCounter", DataType.Json, DataType.JsonArray);

        public static readonly SpecialAction FindUserList
            = new SpecialAction(SpecialService.ClientLoginService, "findUserList", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction GetNextTenkoSeq
            = new SpecialAction(SpecialService.ClientLoginService, "getNextTenkoSeq", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction AuthUserPassword
            = new SpecialAction(SpecialService.ClientLoginService, "authUserPassword", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction AuthUserLicense
            = new SpecialAction(SpecialService.ClientLoginService, "authUserLicense", DataType.Json, DataType.JsonArray);
        /// <summary>
        /// The lookups and authentication calls above send one JSON object, but this action and
        /// StoreJomyakuData send an array.
        /// </summary>
        public static readonly SpecialAction UpdatePassword
            = new SpecialAction(SpecialService.ClientLoginService, "updatePassword", DataType.JsonArray, DataType.JsonArray);
        public static readonly SpecialAction StoreJomyakuData
            = new SpecialAction(SpecialService.ClientLoginService, "storeJomyakuData", DataType.JsonArray, DataType.JsonArray);
        #endregion

        #region ClientSokuteiService
        /// <summary>
        /// In this group the blood pressure, temperature and alcohol store actions send arrays,
        /// while the get actions between them send a single object.
        /// </summary>
        public static readonly SpecialAction StoreKetsuatsuSokuteiKekka
            = new SpecialAction(SpecialService.ClientSokuteiService, "storeKetsuatsuSokuteiKekka", DataType.JsonArray, DataType.JsonArray);
        public static readonly SpecialAction GetKetsuatsuHeikinchi
            = new SpecialAction(SpecialService.ClientSokuteiService, "getKetsuatsuHeikinchi", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction GetKetsuatsuSokuteiRireki
            = new SpecialAction(SpecialService.ClientSokuteiService, "getKetsuatsuSokuteiRireki", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction GetKetsuatsuKijyunchi
            = new SpecialAction(SpecialService.ClientSokuteiService, "getKetsuatsuKijyunchi", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction StoreTaionSokuteiKekka
            = new SpecialAction(SpecialService.ClientSokuteiService, "storeTaionSokuteiKekka", DataType.JsonArray, DataType.JsonArray);
        public static readonly SpecialAction GetTaionHeikinchi
            = new SpecialAction(SpecialService.ClientSokuteiService, "getTaionHeikinchi", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction GetTaionSokuteiRireki
            = new SpecialAction(SpecialService.ClientSokuteiService, "getTaionSokuteiRireki", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction GetTaionKijyunchi
            = new SpecialAction(SpecialService.ClientSokuteiService, "getTaionKijyunchi", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction StoreAlcoholCheckKekka
            = new SpecialAction(SpecialService.ClientSokuteiService, "storeAlcoholCheckKekka", DataType.JsonArray, DataType.JsonArray);
        #endregion

        #region ClientTenkoService
        /// <summary>
        /// StoreTenkoYobidashiSakiSentaku is a store action but sends a single object. In this
        /// group only StoreTenkoData sends an array.
        /// </summary>
        public static readonly SpecialAction GetTenkoYobidashiSakiShubetsuIchiran
            = new SpecialAction(SpecialService.ClientTenkoService, "getTenkoYobidashiSakiShubetsuIchiran", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction StoreTenkoYobidashiSakiSentaku
            = new SpecialAction(SpecialService.ClientTenkoService, "storeTenkoYobidashiSakiSentaku", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction GetTenkoYobidashiJotai
            = new SpecialAction(SpecialService.ClientTenkoService, "getTenkoYobidashiJotai", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction GetTenkoSyaban
            = new SpecialAction(SpecialService.ClientTenkoService, "getTenkoSyaban", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction GetTenkoTaikishaIchiran
            = new SpecialAction(SpecialService.ClientTenkoService, "getTenkoTaikishaIchiran", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction SelectTenkoTaishoJomuin
            = new SpecialAction(SpecialService.ClientTenkoService, "selectTenkoTaishoJomuin", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction FindHojin
            = new SpecialAction(SpecialService.ClientTenkoService, "findHojin", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction FindJomuin
            = new SpecialAction(SpecialService.ClientTenkoService, "findJomuin", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction StoreTenkoData
            = new SpecialAction(SpecialService.ClientTenkoService, "storeTenkoData", DataType.JsonArray, DataType.JsonArray);
        public static readonly SpecialAction GetAnzenUnkoShijiData
            = new SpecialAction(SpecialService.ClientTenkoService, "getAnzenUnkoShijiData", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction GetUnkoYoteiData
            = new SpecialAction(SpecialService.ClientTenkoService, "getUnkoYoteiData", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction GetTenkoJisseki
            = new SpecialAction(SpecialService.ClientTenkoService, "getTenkoJisseki", DataType.Json, DataType.JsonArray);
        /// <summary>
        /// Declares a single JSON object as its request and an array as its response, the same
        /// shapes as the lookups around it.
        /// </summary>
        public static readonly SpecialAction UploadVoiceRecordFile
            = new SpecialAction(SpecialService.ClientTenkoService, "uploadVoiceRecordFile", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction FindClientYobidashiUketsuke
            = new SpecialAction(SpecialService.ClientTenkoService, "findClientYobidashiUketsuke", DataType.Json, DataType.JsonArray);
        #endregion

        #region FaceDetectService
        /// <summary>
        /// Its action name on the wire is "updateCheck", so its Url ends in "updateCheck/" rather
        /// than a segment matching the field name. The next field uses "update".
        /// </summary>
        public static readonly SpecialAction UploadFaceDetectImage
            = new SpecialAction(SpecialService.FaceDetectService, "updateCheck", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction UpdateFaceDetect
            = new SpecialAction(SpecialService.FaceDetectService, "update", DataType.Json, DataType.JsonArray);
        /// <summary>
        /// FaceDetect and AlcoholFaceDetect share the action name "faceDetect" but belong to
        /// different services, so their Urls differ only in the first segment. Both return a single
        /// JSON object.
        /// </summary>
        public static readonly SpecialAction FaceDetect
            = new SpecialAction(SpecialService.FaceDetectService, "faceDetect", DataType.Json, DataType.Json);
        #endregion

        #region TanmatsuService
        /// <summary>
        /// The only action declared for TanmatsuService, sending one object and expecting an array
        /// back.
        /// </summary>
        public static readonly SpecialAction GetNewTanmatsuKey
            = new SpecialAction(SpecialService.TanmatsuService, "getNewTanmatsuKey", DataType.Json, DataType.JsonArray);
        #endregion

        #region GyomuRenrakuService
        public static readonly SpecialAction FindGyomuRenrakuSeq
            = new SpecialAction(SpecialService.GyomuRenrakuService, "findGyomuRenrakuSeq", DataType.Json, DataType.JsonArray);
        public static readonly SpecialAction FindGyomuRenraku
            = new SpecialAction(SpecialService.GyomuRenrakuService, "findGyomuRenraku", DataType.Json, DataType.JsonArray);
        #endregion

        #region KyotenShosaiService
        public static readonly SpecialAction FindKyotenShosai
            = new SpecialAction(SpecialService.KyotenShosaiService, "findKyotenShosai", DataType.Json, DataType.JsonArray);
        #endregion

        #region AlcoholCheckService
        /// <summary>
        /// Same action name and shapes as FaceDetect, but its Service is AlcoholCheckService, so
        /// its request goes to a different path.
        /// </summary>
        public static readonly SpecialAction AlcoholFaceDetect
            = new SpecialAction(SpecialService.AlcoholCheckService, "faceDetect", DataType.Json, DataType.Json);
        #endregion

        #region NotificationService
        /// <summary>
        /// Like most actions here, it sends one JSON object and expects an array back.
        /// </summary>
        public static readonly SpecialAction PushNotification
            = new SpecialAction(SpecialService.NotificationService, "pushNotification", DataType.Json, DataType.JsonArray);
        #endregion
    }
    #endregion
}
