namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="ValueOverride", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum ValueOverride : short
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Total = 1,
        [EnumMember]
        DiscountPercent = 2,
        [EnumMember]
        DiscountAmount = 3,
        [EnumMember]
        EarningPercent = 4,
        [EnumMember]
        EarningAmount = 5
    }
}
