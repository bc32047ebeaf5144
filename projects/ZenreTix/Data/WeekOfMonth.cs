/*
 * Int codes in which First to Fourth equal their ordinals, 1 to 4, and Last follows as 5; Unknown
 * 0 is what an unset field holds. A value therefore reads directly as a week number only for 1 to
 * 4.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WeekOfMonth : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        First = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Second = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Third = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fourth = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Last = 5,
    }
}
