/*
 * Lists roles, with RoleRoleExtender as the root extender and a single row type named "role",
 * under the provider name "Role".
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ProviderName, ArchiveCachingStyle.Default)]
    public class RoleProvider : TypedQueryProviderBase<ArchiveRow, RoleRoleExtender>
    {
        #region static
        public const string ProviderName = "Role";
        public const string RowTypeName = "role";
        #endregion

        public RoleProvider() : base(new ArchiveRowTypeInfo(RowTypeName, RowTypeName, true))
        {
        }
    }
}
