/*
 * Which week of a month a recurrence falls in; after Unknown at 0 the implicit values run First 1
 * to Fourth 4, then Last 5.
 */
using System.Runtime.Serialization;

using ZenreTix.Services88;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum WeekOfMonth
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        First,
        [EnumMember]
        Second,
        [EnumMember]
        Third,
        [EnumMember]
        Fourth,
        [EnumMember]
        Last,
    }
}
