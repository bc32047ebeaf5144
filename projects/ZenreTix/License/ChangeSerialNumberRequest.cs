/*
 * Request for ChangeSerialNumber, naming the current license and the serial number and company
 * name being asked for.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class ChangeSerialNumberRequest
    {
        /// <summary>
        /// Public fields and properties marked DataMember serialize alike, in alphabetical member
        /// order by default.
        /// </summary>
        [DataMember]
        public LicenseInfo LicenseInfo;
        [DataMember]
        public VersionInfo VersionInfo;
        [DataMember]
        public string DbTag;
        [DataMember]
        public string RequestedSerialNumber;
        [DataMember]
        public string RequestedCompanyName;
        [DataMember]
        public UserInfo UserInfo { get; set; }
        [DataMember]
        public string LanguageCode { get; set; }
    }
}
