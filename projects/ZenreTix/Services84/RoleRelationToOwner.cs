/*
 * Enum of how a role relates to an owner, sent over the service contract; DataContract writes each
 * member by name, so renaming one changes what travels.
 */
namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="RoleRelationToOwner", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum RoleRelationToOwner
    {
        /// <summary>
        /// Zero is the default, so an unset field reads as MyOwn.
        /// </summary>
        [EnumMember]
        MyOwn = 0,
        [EnumMember]
        PrimaryGroup = 1,
        [EnumMember]
        OtherGroups = 2,
        [EnumMember]
        OtherAssociates = 3,
        [EnumMember]
        ExternalUser = 4,
        [EnumMember]
        Anonymous = 5,
        [EnumMember]
        MyCompany = 6,
        [EnumMember]
        SameProject = 7
    }
}
