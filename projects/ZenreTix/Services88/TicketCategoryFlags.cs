/*
 * Ticket category settings as int bit flags. Each member is 1 shifted left, from Internal (1) to
 * AcceptWhenReplying (512), so Internal | ListInMain is 9.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88), Flags]
    public enum TicketCategoryFlags
    {
        /// <summary>
        /// This is the value when no flag is set. It has no EnumMember attribute, so it is outside
        /// the data contract.
        /// </summary>
        Unknown = 0,
        [EnumMember]
        Internal = 1,
        [EnumMember]
        OnlyLoggedInUsers = 1 << 1,
        [EnumMember]
        DefaultToCategoryMaster = 1 << 2,
        [EnumMember]
        ListInMain = 1 << 3,
        [EnumMember]
        RedelegateNewMsg = 1 << 4,
        [EnumMember]
        DelegateToOurContact = 1 << 5,
        [EnumMember]
        PropagateReplyTemplate = 1 << 6,
        [EnumMember]
        MembersOnly = 1 << 7,
        [EnumMember]
        NotifyMembers = 1 << 8,
        [EnumMember]
        AcceptWhenReplying = 1 << 9
    }
}
