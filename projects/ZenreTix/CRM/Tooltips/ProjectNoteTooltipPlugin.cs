/*
 * Note tooltip for a project: it joins the project's PostitTextId to the text table and restricts
 * the query to the project id from the projectnote_id hint.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Tooltips
{
	[TooltipPlugin("ZenreTix:projectnote", "projectnote_id")]
	public class ProjectNoteTooltipPlugin : NoteTooltipBase
	{
		public const string ProjectNoteKey = "projectnote_id";

		public ProjectNoteTooltipPlugin()
			: base(ProjectNoteKey)
		{
		}

		protected override void SetupQuery(Select query, int id)
		{
			ProjectTableInfo projectTable = TablesInfo.GetProjectTableInfo();
			query.JoinRestriction.InnerJoin(projectTable.PostitTextId.Equal(TextTable.TextId));
			query.RestrictionAnd(projectTable.ProjectId.Equal(S.Parameter(id)));
		}
	}
}
