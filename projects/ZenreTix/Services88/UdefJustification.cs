/*
 * Alignment choices for a user-defined field, stored as a short; the implicit values run Default
 * 0, Left 1, Center 2 and Right 3.
 */
using System.Runtime.Serialization;

using ZenreTix.Services88;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum UdefJustification : short
    {
        [EnumMember]
        Default,

        [EnumMember]
        Left,

        [EnumMember]
        Center,

        [EnumMember]
        Right,
    }
}
