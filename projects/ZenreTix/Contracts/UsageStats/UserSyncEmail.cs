/*
 * Data contract for one e-mail address, carried in the Emails array of UserSyncPerson. All six
 * properties are DataMembers under UsageStatVersion.Namespace, and Type uses the EmailType enum
 * from ZenreTix.Data.
 */
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// One e-mail address of a user.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class UserSyncEmail
    {
        [DataMember]
        public int EmailId { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public short Rank { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Protocol { get; set; }

        [DataMember]
        public EmailType Type { get; set; }
    }
}
