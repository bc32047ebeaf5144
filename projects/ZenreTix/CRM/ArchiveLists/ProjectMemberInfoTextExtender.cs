/*
 * Adds a project member's info text as a column keyed "infoText" by joining the member's TextId to
 * the text table. Rows use the project icon hint, and the base class chooses the join kind.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Summary description for ProjectMemberInfoTextExtender.
	/// </summary>
	public class ProjectMemberInfoTextExtender : TextExtenderBase
	{
		/// <summary>
		/// Creates a ProjectMemberInfoTextExtender.
		/// </summary>
		public ProjectMemberInfoTextExtender() : base ("infoText", "[SR_SINGULAR_INFO]")
		{
			SetIconHint("Project");
		}

        protected override TextTableInfo SetJoin()
        {
            TextTableInfo ourTable = TablesInfo.GetTextTableInfo();
            ProjectMemberTableInfo pmbrInfo = (ProjectMemberTableInfo)Parent.TableToExtend;

            // A member with no text gets an empty value only if the join is left outer.
            SetLeftOuterOrInnerJoin(pmbrInfo.TextId.Equal(ourTable.TextId));

            return ourTable;
        }
	}
}
