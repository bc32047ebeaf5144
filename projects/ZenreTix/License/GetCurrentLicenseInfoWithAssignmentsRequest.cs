/*
 * Request and reply of GetCurrentLicenseInfoWithAssignments: the request sends the license with
 * the site and user module assignments, and the reply returns the license and assignments in the
 * same array shapes.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class GetCurrentLicenseInfoWithAssignmentsRequest
    {
        [DataMember]
        public LicenseInfo LicenseInfo { get; set; }

        [DataMember]
        public string DbTag { get; set; }

        [DataMember]
        public VersionInfo VersionInfo { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }

        /// <summary>
        /// The arrays arrive null when the sender leaves them out.
        /// </summary>
        [DataMember]
        public SiteInfoWithAssignments[] SitesWithAssignments { get; set; }

        [DataMember]
        public UserInfoWithAssignments[] UsersWithAssignments { get; set; }

        /// <summary>
        /// A bool left out of the message deserializes as false, since DataContractSerializer does
        /// not run constructors.
        /// </summary>
        [DataMember]
        public bool IsTestUpgrade { get; set; }
    }

    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class GetCurrentLicenseInfoWithAssignmentsResult
    {
        [DataMember]
        public LicenseInfo LicenseInfo { get; set; }

        [DataMember]
        public SiteInfoWithAssignments[] SitesWithAssignments { get; set; }

        [DataMember]
        public UserInfoWithAssignments[] UsersWithAssignments { get; set; }
    }
}
