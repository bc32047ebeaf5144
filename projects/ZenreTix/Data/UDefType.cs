/*
 * Int codes naming record types, with Invalid 0 and the named kinds starting at Contact 7. Values
 * 1 to 6 have no member, so casting a stored 3 to UDefType succeeds without error yet matches no
 * name.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum UDefType : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invalid = 0,
        /// <summary>
        /// Contact 7 to Document 13 are consecutive. None is 14, not 0, so default(UDefType) is
        /// Invalid rather than None.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Contact = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Person = 8,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Project = 9,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sale = 10,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Temp = 11,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Appointment = 12,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Document = 13,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 14,
        /// <summary>
        /// The user-defined fields of ERP customers and ERP orders (their counts are logged by the
        /// batch tasks' EnsureUdefs); 15 and 16, after None.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERPCustomer = 15,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERPOrder = 16,
    }
}
