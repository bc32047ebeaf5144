using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// The users of the database with their licences and function rights; a resync also
    /// carries the system users and the number of external calendar users.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class UserSyncRequest2 : UsageStatRequest
    {
        [DataMember]
        public bool IsResync { get; set; }

        [DataMember]
        public UserSyncPerson[] Persons { get; set; }

        [DataMember]
        public UserSyncSystemUser[] SystemUsers { get; set; }

        [DataMember]
        public int ExternalUserCount { get; set; }
    }
}
