/*
 * Relations to an owner, from MyOwn at 0 to SameProject at 7. There is no Unknown member, so a
 * default or unset value reads as MyOwn.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum RoleRelationToOwner
    {
        [EnumMember]
        MyOwn,
        [EnumMember]
        PrimaryGroup,
        [EnumMember]
        OtherGroups,
        [EnumMember]
        OtherAssociates,
        [EnumMember]
        ExternalUser,
        [EnumMember]
        Anonymous,
        [EnumMember]
        MyCompany,
        [EnumMember]
        SameProject
    }
}
