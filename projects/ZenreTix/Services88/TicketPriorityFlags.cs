/*
 * Ticket priority settings as int flags: External 1, Default 2, AlertSchedule 4. External |
 * AlertSchedule is 5.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88), Flags]
    public enum TicketPriorityFlags
    {
        /// <summary>
        /// Has no EnumMember attribute, so this zero value is not part of the data contract.
        /// </summary>
        Unknown = 0,
        [EnumMember]
        External = 1,
        [EnumMember]
        Default = 2,
        [EnumMember]
        AlertSchedule = 4
    }
}
