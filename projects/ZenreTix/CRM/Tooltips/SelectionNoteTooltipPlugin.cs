/*
 * Note tooltip for a selection: it joins the selection's PostitTextId to the text table and
 * restricts the query to the selection id from the selectionnote_id hint.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Tooltips
{
	[TooltipPlugin("ZenreTix:selectionnote", "selectionnote_id")]
	public class SelectionNoteTooltipPlugin : NoteTooltipBase
	{
		public const string SelectionNoteKey = "selectionnote_id";

		public SelectionNoteTooltipPlugin()
			: base(SelectionNoteKey)
		{
		}

		protected override void SetupQuery(Select query, int id)
		{
			SelectionTableInfo selectionTable = TablesInfo.GetSelectionTableInfo();
			query.JoinRestriction.InnerJoin(selectionTable.PostitTextId.Equal(TextTable.TextId));
			query.RestrictionAnd(selectionTable.SelectionId.Equal(S.Parameter(id)));
		}
	}
}
