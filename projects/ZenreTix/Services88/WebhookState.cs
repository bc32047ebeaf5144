/*
 * Run state of a webhook, stored as a short and serialized by name; Unknown at 0 is the value an
 * unset field holds.
 */
using System.Runtime.Serialization;

using ZenreTix.Services88;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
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
