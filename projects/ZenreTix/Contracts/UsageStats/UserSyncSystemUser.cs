using System;
using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// One system user that can log in.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class UserSyncSystemUser
    {
        [DataMember]
        public int AssociateId { get; set; }

        [DataMember]
        public string AssociateName { get; set; }

        [DataMember]
        public DateTime AssociateRegistered { get; set; }
    }
}
