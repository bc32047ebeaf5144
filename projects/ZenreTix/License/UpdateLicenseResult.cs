/*
 * Reply to UpdateLicense, holding only the license information returned.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class UpdateLicenseResult
    {
        [DataMember]
        public LicenseInfo LicenseInfo { get; set; }
    }
}
