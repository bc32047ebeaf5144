namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="WebhookState", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum WebhookState : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Active = 1,
        [EnumMember]
        Stopped = 2,
        [EnumMember]
        TooManyErrors = 3
    }
}
