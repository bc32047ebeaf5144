using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    /// <summary>
    /// The short-backed values 1001 to 1008 are separate from the base range 0 to 6.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TicketBaseStatus : short
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        Active = 1,

        [EnumMember]
        Closed = 2,

        [EnumMember]
        Postponed = 3,

        [EnumMember]
        Deleted = 4,

        [EnumMember]
        Merged = 5,

        [EnumMember]
        Spam = 6,

        /// <summary>
        /// The ticket is solved (shown green by TicketHelper.GetIconHint); takes 7, the next free
        /// base status.
        /// </summary>
        [EnumMember]
        Solved = 7,

        /// <summary>
        /// The ticket was closed as a problem; a parent relation in this status reports parent id
        /// 0 (TicketRelationHelper). Takes 8, the next free base status.
        /// </summary>
        [EnumMember]
        ProblemClosed = 8,

        /// <summary>
        /// Values from 1001 upward form their own block, apart from the base statuses, so new base
        /// statuses can take 7 onward without a clash.
        /// </summary>
        [EnumMember]
        PostponedSpecific = 1001,

        [EnumMember]
        Postponed1Hour = 1002,

        [EnumMember]
        Postponed2Hours = 1003,

        [EnumMember]
        Postponed3Hours = 1004,

        [EnumMember]
        Postponed4Hours = 1005,

        [EnumMember]
        PostponedDay = 1006,

        [EnumMember]
        PostponedWeek = 1007,

        [EnumMember]
        PostponedMonth = 1008,


    }
}
