/*
 * Adds a project's info text as a column keyed "infoText" by joining the project's TextId to the
 * text table. The base class chooses whether the join is left outer or inner.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Summary description for ProjectInfoTextExtender.
	/// </summary>
	public class ProjectInfoTextExtender : TextExtenderBase
	{
		/// <summary>
		/// Creates a ProjectInfoTextExtender.
		/// </summary>
		public ProjectInfoTextExtender() : base ("infoText", "[SR_SINGULAR_INFO]")
		{
			SetIconHint("Project");
		}

        protected override TextTableInfo SetJoin()
        {
            TextTableInfo ourTable = TablesInfo.GetTextTableInfo();
            ProjectTableInfo prjInfo = (ProjectTableInfo)Parent.TableToExtend;

            // A project with no text gets empty text only if the join is left outer.
            SetLeftOuterOrInnerJoin(prjInfo.TextId.Equal(ourTable.TextId));

            return ourTable;
        }
	}
}
