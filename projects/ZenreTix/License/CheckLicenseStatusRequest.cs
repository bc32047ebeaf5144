using System.Runtime.Serialization;

namespace ZenreTix.License
{
    /// <summary>
    /// Asks the licence server for the state of the licence it carries.
    /// </summary>
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class CheckLicenseStatusRequest
    {
        [DataMember]
        public LicenseInfo LicenseInfo { get; set; }

        [DataMember]
        public string DbTag { get; set; }

        [DataMember]
        public VersionInfo VersionInfo { get; set; }

        /// <summary>
        /// Free text sent along with the check.
        /// </summary>
        [DataMember]
        public string AdditionalInfo { get; set; }
    }
}
