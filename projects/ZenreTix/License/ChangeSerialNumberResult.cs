/*
 * Reply to ChangeSerialNumber, holding the serial number change record beside the license
 * information returned with it.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class ChangeSerialNumberResult
    {
        [DataMember]
        public SerialNumberChange SerialNumberChange { get; set; }
        [DataMember]
        public LicenseInfo LicenseInfo { get; set; }
    }
}
