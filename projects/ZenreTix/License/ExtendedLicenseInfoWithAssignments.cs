/*
 * Data contract extending ExtendedLicenseInfo with serialized arrays of SiteInfoWithAssignments
 * and UserInfoWithAssignments entries.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.License;

[Serializable]
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public class ExtendedLicenseInfoWithAssignments : ExtendedLicenseInfo
{
    [DataMember]
    public SiteInfoWithAssignments[] SitesWithAssignments { get; set; }

    [DataMember]
    public UserInfoWithAssignments[] UsersWithAssignments { get; set; }
}
