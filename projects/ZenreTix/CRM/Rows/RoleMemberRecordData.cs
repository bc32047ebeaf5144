using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// All data from the RoleMember row.
/// </summary>
[ExcludeFromCodeCoverage]
public class RoleMemberRecordData
{
    /// <summary>
    /// Plain copy of one link; the -1 defaults match the row's "not set" value.
    /// </summary>
    public int RoleMemberId;
    public int Role = -1;
    public int Ejuser = -1;
}
