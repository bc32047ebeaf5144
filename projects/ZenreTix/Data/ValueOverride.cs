/*
 * Short codes for the overridden value: None 0 by default, then Total 1, and the discount and
 * earning pairs, each given as a percent (2, 4) and as an amount (3, 5).
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum ValueOverride : short
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Total = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DiscountPercent = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DiscountAmount = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EarningPercent = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EarningAmount = 5,
    }
}
