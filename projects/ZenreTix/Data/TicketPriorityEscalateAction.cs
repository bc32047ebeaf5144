/*
 * Int-backed escalation actions numbered 0 to 5 and serialized by name; ActionRead is 0, so it is
 * the default value, and ActionNew holds the highest number, 5.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TicketPriorityEscalateAction
    {
        [EnumMember]
        ActionRead = 0,

        [EnumMember]
        ActionChangedOwner = 1,

        [EnumMember]
        ActionNewInfo = 2,

        [EnumMember]
        ActionClosed = 3,

        [EnumMember]
        ActionChangedPriority = 4,

        [EnumMember]
        ActionNew = 5
    }
}
