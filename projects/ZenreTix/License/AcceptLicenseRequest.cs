/*
 * Carries the license, version, user and database tag for the AcceptLicense call.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class AcceptLicenseRequest
    {
        /// <summary>
        /// The backing fields are not data members; only the properties marked DataMember are
        /// serialized, under their property names.
        /// </summary>
        private LicenseInfo _LicenseInfo;
        private string _dbtag;

        [DataMember]
        public LicenseInfo LicenseInfo
        {
            get { return _LicenseInfo; }
            set { _LicenseInfo = value; }
        }
        [DataMember]
        public VersionInfo VersionInfo { get; set; }
        [DataMember]
        public UserInfo UserInfo { get; set; }
        [DataMember]
        public string DbTag
        {
            get { return _dbtag; }
            set { _dbtag = value; }
        }
    }
}
