/*
 * Request for UpdateLicense: the license, database tag, version and language, plus an array of
 * usage entries, each naming a module.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class UpdateLicenseRequest
    {
        [DataMember]
        public LicenseInfo LicenseInfo { get; set; }
        [DataMember]
        public string DbTag { get; set; }
        [DataMember]
        public VersionInfo VersionInfo { get; set; }
        [DataMember]
        public string LanguageCode { get; set; }
        [DataMember]
        public LicenseUsageInfo [] LicenseUsageInfo { get; set; }
    }
}
