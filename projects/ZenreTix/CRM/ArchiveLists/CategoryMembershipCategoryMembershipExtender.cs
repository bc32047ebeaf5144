/*
 * Extender for the category membership table itself; SetJoin returns a new table info and adds no
 * join.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// CategoryMembership Extender for CategoryMembership
	/// </summary>
	public sealed class CategoryMembershipCategoryMembershipExtender : CategoryMembershipExtenderBase
	{
        /// <inheritdoc />
        protected override CategoryMembershipTableInfo SetJoin()
        {
            // No join is added, so this table acts as the query's own table rather than a joined
            // one.
            return TablesInfo.GetCategoryMembershipTableInfo();
        }
	}
}
