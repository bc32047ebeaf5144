/*
 * Builds the preview card for one project, taken from the project_id hint. A single query reads
 * the project together with its status, type, text and linked binary object. The first row fills
 * the heading and a fixed set of fields, plus a footer when the project has text. pd is returned
 * unchanged when the hint is missing, no row comes back, or the project row reads as new.
 */
using ZenreTix.CRM.Globalization;
using ZenreTix.ArchitectSync.SQL;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Dto;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Text;
using ZenreTix.Web.Plugins;
using System.Linq;

namespace ZenreTix.CRM.Previews
{
	[PreviewPlugin("ZenreTix:ProjectPreview", ProjectKey)]
	public class ProjectPreviewPlugin : PreviewPluginBase
	{
		#region Constants
		public const string ProjectKey = "project_id";
		#endregion

		#region Tables
		/// <summary>
		/// Loaded once in the constructor and shared by the query and the reader calls.
		/// </summary>
		private ProjectTableInfo _projectTable;
		private ProjStatusTableInfo _projStatusTable;
		private ProjTypeTableInfo _projTypeTable;
		private TextTableInfo _textTable;
		private BinaryObjectLinkTableInfo _boltTable;
		#endregion

		#region GetPreview (overriden)
		protected override PreviewData InnerGetPreview(PreviewData pd)
		{
			int projectId;

			if (TryGetIntHint(ProjectKey, out projectId))
			{
				Select select = S.NewSelect();
				select.ReturnFields.Add(_projectTable.All);
				select.ReturnFields.Add(_projStatusTable.All);
				select.ReturnFields.Add(_projTypeTable.All);
				select.ReturnFields.Add(_textTable.All);
				select.ReturnFields.Add(_boltTable.All);

				select.JoinRestriction.LeftOuterJoin(_projectTable.StatusIdx.Equal(_projStatusTable.ProjStatusId));
				select.JoinRestriction.LeftOuterJoin(_projectTable.TypeIdx.Equal(_projTypeTable.ProjTypeId));
				select.JoinRestriction.LeftOuterJoin(_projectTable.TextId.Equal(_textTable.TextId));
				// The binary link join matches both the owner record id and the project table
				// number, so links owned by other tables with the same record id are excluded. A
				// project with several links can produce several rows, and only the first is read.
				select.JoinRestriction.LeftOuterJoin(_projectTable.ProjectId.Equal(_boltTable.OwnerRecord),
					_boltTable.OwnerTable.Equal(_projectTable.Definition.TableNumber));

				select.Restriction = _projectTable.ProjectId.Equal(S.Parameter(projectId));

				// The helper is disposed when the block ends, which also ends the reader's use.
				using (var qeh = new QueryExecutionHelper(select))
				{
					if (qeh.Reader.Read())
					{
						ProjectRow projRow = ProjectRow.GetFromReader(qeh.Reader, _projectTable);
						ProjStatusRow projStatusRow = ProjStatusRow.GetFromReader(qeh.Reader, _projStatusTable);
						ProjTypeRow projTypeRow = ProjTypeRow.GetFromReader(qeh.Reader, _projTypeTable);
						TextRow textRow = TextRow.GetFromReader(qeh.Reader, _textTable);
						BinaryObjectLinkRow boltRow = BinaryObjectLinkRow.GetFromReader(qeh.Reader, _boltTable);

						// A project row that reads as new means no project matched, so nothing is
						// written.
						if (!projRow.IsNew)
						{
							// The image token is set only when a binary link row was found; for
							// example, project 7 gives "[IMG:projectid=7]".
							if (!boltRow.IsNew)
							{
								pd.previewImageUrl = "[IMG:projectid=" + projRow.ProjectId.ToString() + "]";
							}

							pd.heading = projRow.Name;
							pd.subheading = "";
							pd.AddField("[SR_PROJECT_CARD_STATUS]", projStatusRow.Name);
							pd.AddField("[SR_SALE_OWNER]", AssociateCache.GetCurrent().GetAssociateFullName(projRow.AssociateId));
							pd.AddField("[SR_PROJECT_CARD_TYPE]", projTypeRow.Name);
							pd.AddField("[SR_PROJECT_NEXTMILESTONE]", CultureDataFormatter.EncodeDate(projRow.NextMilestoneDate));
							pd.AddField("[SR_PROJECT_ENDDATE]", CultureDataFormatter.EncodeDate(projRow.EndDate));
							pd.AddField("[SR_PROJECT_CARD_NUMBER]", projRow.ProjectNumber);

							// The blank separator, the description label and the footer are added
							// only when the project text is non-empty.
							if (!textRow.Text.IsNullOrEmpty())
							{
								pd.AddField("", "");
								pd.AddField("[SR_DASHBOARD_DESCRIPTION]", "");
								pd.footer = textRow.Text;
							}
						}
					}
				}
			}

			return pd;
		}
		#endregion

		public ProjectPreviewPlugin()
		{
			_projectTable = TablesInfo.GetProjectTableInfo();
			_projStatusTable = TablesInfo.GetProjStatusTableInfo();
			_projTypeTable = TablesInfo.GetProjTypeTableInfo();
			_textTable = TablesInfo.GetTextTableInfo();
			_boltTable = TablesInfo.GetBinaryObjectLinkTableInfo();
		}
	}
}
