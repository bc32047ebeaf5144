/*
 * Joins the associate table to a selection on the selection's associate id, returns that table to
 * the base class, and sets the Selection icon hint.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
	public class SelecteionAssociateExtender : AssociateExtenderBase
	{
		public SelecteionAssociateExtender()
		{
			SetIconHint("Selection");
		}

		protected override AssociateTableInfo SetJoin()
		{
			// The cast throws unless the parent's table is a SelectionTableInfo.
			SelectionTableInfo selection = (SelectionTableInfo)Parent.TableToExtend;
			AssociateTableInfo associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
			SetLeftOuterOrInnerJoin(selection.AssociateId.Equal(associate.AssociateId));
			return associate;
		}
	}
}
