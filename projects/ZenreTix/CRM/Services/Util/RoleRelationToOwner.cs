namespace ZenreTix.CRM.Services.Util
{
    /// <summary>
    /// How the owner of a row relates to the user, one column of a role's data rights. The values
    /// follow the wire enum RoleRelationToOwner in order (my own, primary group, other groups,
    /// other associates, external user, anonymous, my company, same project).
    /// </summary>
    public enum RoleRelationToOwner : short
    {
        RowOwner = 0,
        RowThroughDepartment = 1,
        RowThroughGroupRelation = 2,
        RowOwnerOrRowThroughDepartment = 3,
        RowThroughExternalAccess = 4,
        RowAny = 5,
        RowThroughLinkToMyCompany = 6,
        RowThroughAccessInProject = 7,
    }
}
