/*
 * Adds a project's suggested appointments to a project list. It joins from the project's type,
 * through the project type to status link, to the suggested appointments. The status table is
 * joined only when a stage name or stage order column is wanted. SetJoin fills the table fields
 * that InnerModifyQuery, the stage restriction and row population read, so it must run first.
 * ModifyQuery also narrows the relation to real appointments down to the parent project. Each row
 * gets the stage id, and a style hint marks rows whose stage is the project's current status.
 */
using System.Text;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for ProjectSuggestedAppointmentExtender.
    /// </summary>
    public class ProjectSuggestedAppointmentExtender : SuggestedAppointmentExtenderBase
    {
        internal FieldInfo IsMilestoneField
        {
            get { return _ourTable.IsMilestone; }
        }

        /// <summary>
        /// Reads the IsMilestone field as a 16-bit value: 1 gives true and 0 gives false. The field
        /// must have been returned, which InnerModifyQuery does.
        /// </summary>
        public bool IsMilestone(SoDataReader reader)
        {
            return reader.GetInt16(_ourTable.IsMilestone) != 0;
        }
        
        ProjectTypeStatusLinkTableInfo _stageLink;
        ProjectTableInfo _parentProject;
        SuggestedAppointmentTableInfo _ourTable;
        /// <summary>
        /// Set only when a stage name or stage order column is wanted. Every other use is guarded
        /// by the same checks.
        /// </summary>
        ProjStatusTableInfo _projStatusTable;


        protected override SuggestedAppointmentTableInfo SetJoin()
        {
            _ourTable = TablesInfo.GetSuggestedAppointmentTableInfo();
            _parentProject = Parent.TableToExtend as ProjectTableInfo;
            _stageLink = TablesInfo.GetProjectTypeStatusLinkTableInfo();
            // Both joins are inner, so a project whose type has no status links, or links with no
            // suggested appointments, produces no rows.
            RootQuery.Query.JoinRestriction.InnerJoin(_parentProject.TypeIdx.Equal(_stageLink.ProjTypeId));
            RootQuery.Query.JoinRestriction.InnerJoin(_stageLink.ProjectTypeStatusLinkId.Equal(_ourTable.ProjectTypeStatusLinkId));

            if (WantColumnForAnything(_colStageName) || WantColumnForAnything(_colStageOrderBy))
            {
                _projStatusTable = TablesInfo.GetProjStatusTableInfo();
                RootQuery.Query.JoinRestriction.InnerJoin(_stageLink.ProjStatusId.Equal(_projStatusTable.ProjStatusId));
            }

            return _ourTable;
        }

        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();

            // Uses _projStatusTable, which is non-null here because SetJoin joined it under the
            // same condition.
            if (WantColumnForAnything(_colStageOrderBy))
            {
                MapSimpleReturnField(_projStatusTable.Rank, _colStageOrderBy);
            }

            if (WantColumnForAnything(_colStageName))
            {
                RootQuery.Query.ReturnFields.Add(_projStatusTable.Name, _projStatusTable.Tooltip);
            }

            // Stage.
            MapSimpleReturnField(_stageLink.ProjStatusId, _colStageId);
            // The stage id column gets custom restriction handling so that ProcessCustomStageId
            // decides how a value is applied.
            this.RestrictionHelper.SetCustomBinding(_colStageId.Name, new RestrictionHelper.ProcessCustomRestriction(ProcessCustomStageId));

            // We want these columns along with the restriction
            RootQuery.Query.ReturnFields.Add(
                _parentProject.StatusIdx,
                _ourTable.ProjectTypeStatusLinkId, _stageLink.ProjStatusId, _ourTable.IsMilestone
                );
        }

        /// <summary>
        /// Patching runs after the base class has built the query, so the relation to the
        /// appointment table exists when it is looked up.
        /// </summary>
        public override void ModifyQuery()
        {
            base.ModifyQuery();
            PatchJoinToInstance();
        }

        private void PatchJoinToInstance()
        {
            // We need to find the join from SuggestedAppointmentTableInfo to AppointmentTableInfo.
            RelationInfo[] relations = RootQuery.Query.GetRelations(_ourTable,
                TablesInfo.GetAppointmentTableInfo().Definition);

            // By design, there can be either one relation or none; only the first one is patched.
            if (relations.Length >= 1)
            {
                // We're just going to patch up what we need, and let everything else default.
                relations[0].AdditionalRestrictionAnd(
                    _parentProject.ProjectId.Equal(((AppointmentTableInfo)relations[0].RelatedTable).ProjectId));
            }
        }

        /// <summary>
        /// A value of -1 limits rows to stages equal to the project's current status. Any other
        /// value becomes an ordinary restriction on the link's status id.
        /// </summary>
        private void ProcessCustomStageId(ArchiveRestrictionInfo restriction, ArchiveSelect query)
        {
            if (restriction.GetIntValue(0) == -1)
            {
                query.Query.RestrictionAnd(_parentProject.StatusIdx.Equal(_stageLink.ProjStatusId));
            }
            else
            {
                query.AddExpansion(restriction, RestrictionOperations.CreateSqlRestriction(restriction, _stageLink.ProjStatusId));
            }
        }

        /// <summary>
        /// Relies on InnerModifyQuery having returned the project status and link status ids, which
        /// it does on every call.
        /// </summary>
        public override void PopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.PopulateRowFromReader(reader, row);

            if (WantColumnForOutput(_colStageName))
            {
                // New column
                AddDbInfo(
                    row.AddOverlappingColumn(_colStageName.Name, reader.GetString(_projStatusTable.Name), reader.GetString(_projStatusTable.Tooltip))
                    , _projStatusTable.Name);
            }

            int currentStageId = reader.GetInt32(_stageLink.ProjStatusId);
            int projectStageId = reader.GetInt32(_parentProject.StatusIdx);

            // For example, link status 4 and project status 4 add "currentStage" after the prefix,
            // while 5 and 4 add nothing.
            if (currentStageId == projectStageId)
            {
                row.AddStyleHint(StyleHintPrefix + "currentStage");
            }
        }
    }
}
