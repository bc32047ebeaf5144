/*
 * Request for MakeTestLicense with two parallel sets of license, version, database tag and user,
 * one for the partner and one for the target, plus a language code.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class MakeTestLicenseRequest
    {
        /// <summary>
        /// Fields and properties marked DataMember serialize alike, in alphabetical member order.
        /// </summary>
        [DataMember]
        public LicenseInfo PartnerLicenseInfo;
        [DataMember]
        public VersionInfo PartnerVersionInfo;
        [DataMember]
        public string PartnerDbTag;
        [DataMember]
        public LicenseInfo TargetLicenseInfo;
        [DataMember]
        public VersionInfo TargetVersionInfo;
        [DataMember]
        public string TargetDbTag;
        [DataMember]
        public UserInfo PartnerUserInfo { get; set; }
        [DataMember]
        public UserInfo TargetUserInfo { get; set; }
        [DataMember]
        public string LanguageCode { get; set; }
    }
}
