/*
 * TravelEncryptionChild and TravelEncryptionOwn list the same members with the same short values:
 * None 0, Serial 1 and BF128 2. They are separate types, so a value passes from one to the other
 * only through an explicit cast, which keeps the number.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum TravelEncryptionChild : short
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Serial = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BF128 = 2,
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum TravelEncryptionOwn : short
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Serial = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BF128 = 2,
    }
}
