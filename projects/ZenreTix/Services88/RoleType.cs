/*
 * Role kinds stored as short. Employee is 0, so an unset value reads as Employee, and System is 3.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum RoleType : short
    {
        [EnumMember]
        Employee,
        [EnumMember]
        ExternalUser,
        [EnumMember]
        Anonymous,
        [EnumMember]
        System
    }
}
