/*
 * Set of weekdays held as bit flags, one bit per day, so several days combine in one value.
 */
using System;
using System.Runtime.Serialization;

using ZenreTix.Services88;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [Flags]
    public enum Weekday
    {
        /// <summary>
        /// Unknown carries no EnumMember, so it is not a named member of the data contract.
        /// </summary>
        Unknown = 0,
        [EnumMember]
        Monday = 1 << 0,
        [EnumMember]
        Tuesday = 1 << 1,
        [EnumMember]
        Wednesday = 1 << 2,
        [EnumMember]
        Thursday = 1 << 3,
        [EnumMember]
        Friday = 1 << 4,
        [EnumMember]
        Saturday = 1 << 5,
        [EnumMember]
        Sunday = 1 << 6
    }
}
