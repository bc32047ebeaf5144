/*
 * Declares the invitation states exchanged as a data contract, with each member marked EnumMember
 * so it serializes by name.
 */
namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="InvitationStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum InvitationStatus
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        None = 1,
        [EnumMember]
        Accepted = 2,
        /// <summary>
        /// Values skip 3 and, without a Flags attribute, each is a single state rather than a
        /// combinable bit.
        /// </summary>
        [EnumMember]
        Hidden = 4,
        [EnumMember]
        Invitation = 5,
        [EnumMember]
        Moved = 6,
        [EnumMember]
        Seen = 7,
        [EnumMember]
        MovedSeen = 8,
        [EnumMember]
        Declined = 9,
        [EnumMember]
        Cancelled = 10
    }
}
