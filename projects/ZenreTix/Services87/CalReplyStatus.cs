namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="CalReplyStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum CalReplyStatus
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Accepted = 1,
        [EnumMember]
        Declined = 2,
        [EnumMember]
        Tentative = 3
    }
}
