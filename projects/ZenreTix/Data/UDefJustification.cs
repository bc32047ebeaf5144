/*
 * Short-based alignment codes: Default 0 is also the value of an unset field, and Left, Center and
 * Right follow as 1 to 3.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum UdefJustification : short
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Left = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Center = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Right = 3,
    }
}
