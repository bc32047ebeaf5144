namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="TicketCategoryDelegateMethod", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum TicketCategoryDelegateMethod : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Even = 1,
        [EnumMember]
        Weighted = 2,
        [EnumMember]
        Unfair = 3,
        [EnumMember]
        Not = 4
    }
}
