/*
 * Data contract for one phone number, carried in the Phones array of UserSyncPerson. All five
 * properties are serialized under UsageStatVersion.Namespace, and Type uses the PhoneType enum
 * from ZenreTix.Data.
 */
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// One phone number of a user.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class UserSyncPhone
    {
        [DataMember]
        public int PhoneId { get; set; }

        [DataMember]
        public string PhoneNo { get; set; }

        [DataMember]
        public short Rank { get; set; }

        [DataMember]
        public PhoneType Type { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
