using System.Runtime.Serialization;

namespace ZenreTix.License
{
    /// <summary>
    /// Asks the licence server for the details (history) of one module of a licence.
    /// </summary>
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class GetLicenseModuleDetailsRequest
    {
        [DataMember]
        public LicenseInfo LicenseInfo { get; set; }

        [DataMember]
        public ModuleLicense ModuleLicense { get; set; }

        [DataMember]
        public string DbTag { get; set; }

        [DataMember]
        public VersionInfo VersionInfo { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }
    }
}
