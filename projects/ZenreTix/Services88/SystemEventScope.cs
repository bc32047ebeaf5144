/*
 * Scopes for a system event, running from Undefined 0 through SystemWide, Database and Group to
 * User 4.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum SystemEventScope
    {
        [EnumMember]
        Undefined,
        [EnumMember]
        SystemWide,
        [EnumMember]
        Database,
        [EnumMember]
        Group,
        [EnumMember]
        User
    }
}
