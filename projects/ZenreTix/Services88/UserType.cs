/*
 * Kinds of associate a user account can be, exchanged by name through the data contract. Unknown
 * is 0, the default for an unset field, and the named kinds run from 1 to 5.
 */
using System.Runtime.Serialization;

using ZenreTix.Services88;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum UserType
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        InternalAssociate = 1,

        [EnumMember]
        ResourceAssociate = 2,

        [EnumMember]
        ExternalAssociate = 3,

        [EnumMember]
        AnonymousAssociate = 4,

        [EnumMember]
        SystemAssociate = 5,
    }
}
