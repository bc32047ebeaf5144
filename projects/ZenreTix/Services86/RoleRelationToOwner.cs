namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="RoleRelationToOwner", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum RoleRelationToOwner : short
    {
        [EnumMember]
        RowOwner = 0,
        [EnumMember]
        RowThroughDepartment = 1,
        [EnumMember]
        RowThroughGroupRelation = 2,
        [EnumMember]
        RowOwnerOrRowThroughDepartment = 3,
        [EnumMember]
        RowThroughExternalAccess = 4,
        [EnumMember]
        RowAny = 5,
        [EnumMember]
        RowThroughLinkToMyCompany = 6,
        [EnumMember]
        RowThroughAccessInProject = 7
    }
}
