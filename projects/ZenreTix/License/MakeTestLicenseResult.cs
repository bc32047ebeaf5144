/*
 * Reply to MakeTestLicense, in the same shape as ChangeSerialNumberResult: a serial number change
 * and license information.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class MakeTestLicenseResult
    {
        [DataMember]
        public SerialNumberChange SerialNumberChange { get; set; }
        [DataMember]
        public LicenseInfo LicenseInfo { get; set; }
    }
}
