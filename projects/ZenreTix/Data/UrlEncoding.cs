/*
 * Short codes in which Unknown 0, the default of an unset field, is kept apart from None 1; ANSI 2
 * and Unicode 3 follow.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum UrlEncoding : short
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ANSI = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unicode = 3,
    }
}
