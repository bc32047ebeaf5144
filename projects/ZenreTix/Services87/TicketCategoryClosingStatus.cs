namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="TicketCategoryClosingStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum TicketCategoryClosingStatus
    {
        [EnumMember]
        UserDefined = 0,
        [EnumMember]
        Active = 1,
        [EnumMember]
        Closed = 2,
        [EnumMember]
        Postponed = 3
    }
}
