namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="WebhookState", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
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
