/*
 * Ticket category delegation methods stored as short: Unknown 0, Even 1, Weighted 2, Unfair 3, Not
 * 4.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum TicketCategoryDelegateMethod : short
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Even,
        [EnumMember]
        Weighted,
        [EnumMember]
        Unfair,
        [EnumMember]
        Not
    }
}
