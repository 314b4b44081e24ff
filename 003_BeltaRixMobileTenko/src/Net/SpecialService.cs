/*
 * Defines a closed set of named service values, each a static read-only instance holding only a
 * string name, so callers choose a service by field rather than by raw string.
 */
namespace BeltaRix.MobileTenko.Net
{
    public class SpecialService
    {
        public static readonly SpecialService ClientSokuteiService = new SpecialService("ClientSokutei");
        public static readonly SpecialService ClientLoginService = new SpecialService("ClientLogin");
        public static readonly SpecialService ClientTenkoService = new SpecialService("ClientTenko");
        public static readonly SpecialService FaceDetectService = new SpecialService("FaceDetect");
        public static readonly SpecialService TanmatsuService = new SpecialService("Tanmatsu");
        public static readonly SpecialService GyomuRenrakuService = new SpecialService("GyomuRenraku");
        /// <summary>
        /// The name here is TenkoKyoten rather than the field's own wording, so anything matched by
        /// Name sees TenkoKyoten.
        /// </summary>
        public static readonly SpecialService KyotenShosaiService = new SpecialService("TenkoKyoten");
        public static readonly SpecialService AlcoholCheckService = new SpecialService("AlcoholCheck");
        public static readonly SpecialService NotificationService = new SpecialService("Notification");

        /// <summary>
        /// Being private, the constructor limits the set to the nine instances declared above.
        /// </summary>
        private SpecialService(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Set once in the constructor and never changed afterward.
        /// </summary>
        public string Name { get; }
    }
}
