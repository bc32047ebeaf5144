using System.Runtime.Serialization;

namespace ZenreTix.License
{
    /// <summary>
    /// Asks the licence server for the current licence, sending the sites and the module usage
    /// along with the licence held now.
    /// </summary>
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class GetCurrentLicenseInfoRequest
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
        public SiteInfo[] Sites { get; set; }

        [DataMember]
        public LicenseUsageInfo[] LicenseUsage { get; set; }
    }

    /// <summary>
    /// Holds the licence returned by GetCurrentLicenseInfo.
    /// </summary>
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class GetCurrentLicenseInfoResult
    {
        [DataMember]
        public LicenseInfo LicenseInfo { get; set; }
    }
}
