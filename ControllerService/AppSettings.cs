/*
 * Holds optional primary and secondary interface ids and program ids, and converts them to and
 * from JSON with Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace ControllerService
{
    public class AppSettings
    {
        public virtual string? PrimaryInterfaceId { get; set; }
        public virtual string? SecondaryInterfaceId { get; set; }
        public virtual ushort? PrimaryProgId { get; set; }
        public virtual ushort? SecondaryProgId { get; set; }

        /// <summary>
        /// Malformed JSON throws, and any property absent from the JSON stays null.
        /// </summary>
        public static AppSettings? FromJson(string json) => JsonConvert.DeserializeObject<AppSettings>(json);


        public string ToJson() => JsonConvert.SerializeObject(this);
    }
}
