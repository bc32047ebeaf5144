using System.Runtime.Serialization;

namespace ZenreTix.License
{
    /// <summary>
    /// The licence server's answer to a status check: a state, and the message and link to show
    /// with it.
    /// </summary>
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class CheckLicenseStatusResult
    {
        [DataMember]
        public LicenseStatus LicenseStatus { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string Url { get; set; }
    }
}
