/*
 * Adds the associate whose user id matches a category membership row's user id. The join uses the
 * associate's EjUserId column, not its associate id.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Associate based on the Category Membership table.
    /// </summary>
	public sealed class CategoryMembershipAssociateExtender : AssociateExtenderBase
	{
        /// <inheritdoc />
        protected override AssociateTableInfo SetJoin()
        {
            AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
            // The cast requires the parent to extend a category membership table.
            CategoryMembershipTableInfo categoryMembership = (CategoryMembershipTableInfo)Parent.TableToExtend;
            // The base helper chooses left outer or inner for this user id match.
            SetLeftOuterOrInnerJoin(categoryMembership.UserId.Equal(associateTableInfo.EjUserId));
            return associateTableInfo;
        }
	}
}
