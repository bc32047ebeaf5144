/*
 * Short-backed levels 0 to 2 serialized by name; Unknown (0) is the default, so an unset level is
 * neither Internal nor External.
 */
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TicketSecurityLevel : short
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        Internal = 1,

        [EnumMember]
        External = 2,

    }
}
