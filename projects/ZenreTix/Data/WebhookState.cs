/*
 * Short webhook state codes: Unknown 0 is what an unset field holds, followed by Active 1, Stopped
 * 2 and TooManyErrors 3.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum WebhookState : short
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stopped = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TooManyErrors = 3,
    }
}
