/*
 * Lists the suggested documents for the stages of a project's type, as a child of a project list.
 * SetJoin links the parent project to its type's stage links, and those to suggested documents. It
 * joins the project status table only when the stage name or stage order column is wanted.
 * InnerModifyQuery returns the fields those joins made available, and PopulateRowFromReader reads
 * them back. The fields set in SetJoin are used by every later step, so SetJoin must run first.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public class ProjectSuggestedDocumentExtender : SuggestedDocumentExtenderBase
    {
        private ProjectTypeStatusLinkTableInfo _stageLink;
        private ProjectTableInfo _parentProject;
        private SuggestedDocumentTableInfo _ourTable;
        /// <summary>
        /// This stays null unless SetJoin saw the stage name or stage order column wanted, and
        /// later uses of it are guarded by checks on those columns.
        /// </summary>
        private ProjStatusTableInfo _projStatusTable;

        protected override SuggestedDocumentTableInfo SetJoin()
        {
            _ourTable = TablesInfo.GetSuggestedDocumentTableInfo();
            // The parent must extend the project table, because the joins below dereference this
            // value.
            _parentProject = Parent.TableToExtend as ProjectTableInfo;
            _stageLink = TablesInfo.GetProjectTypeStatusLinkTableInfo();
            // Both joins are inner joins, so a project whose type has no stage links, or whose
            // stages have no suggested documents, produces no rows.
            RootQuery.Query.JoinRestriction.InnerJoin(_parentProject.TypeIdx.Equal(_stageLink.ProjTypeId));
            RootQuery.Query.JoinRestriction.InnerJoin(_stageLink.ProjectTypeStatusLinkId.Equal(_ourTable.ProjectTypeStatusLinkId));

            if (WantColumnForAnything(_colStageName) ||
                WantColumnForAnything(_colStageOrderBy))
            {
                _projStatusTable = TablesInfo.GetProjStatusTableInfo();

                RootQuery.Query.JoinRestriction.InnerJoin(_stageLink.ProjStatusId.Equal(_projStatusTable.ProjStatusId));
            }

            return _ourTable;
        }

        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();

            if (WantColumnForAnything(_colStageOrderBy))
            {
                MapSimpleReturnField(_projStatusTable.Rank, _colStageOrderBy);
            }

            if (WantColumnForAnything(_colStageName))
            {
                RootQuery.Query.ReturnFields.Add(_projStatusTable.Name, _projStatusTable.Tooltip);
            }

            // The stage id column gets a custom restriction binding, so that a value of -1 can
            // stand for the project's current stage.
            MapSimpleReturnField(_stageLink.ProjStatusId, _colStageId);
            RestrictionHelper.SetCustomBinding(_colStageId.Name, ProcessCustomStageId);

            // The project status and the stage's status id are read back in PopulateRowFromReader
            // to mark the current stage, and they are added whether or not a column asks for them.
            RootQuery.Query.ReturnFields.Add(_parentProject.StatusIdx, _ourTable.ProjectTypeStatusLinkId, _stageLink.ProjStatusId);
        }

        public override void ModifyQuery()
        {
            base.ModifyQuery();
            // This runs after base.ModifyQuery, so a relation from suggested documents to
            // appointments that was added there can be narrowed.
            PatchJoinToInstance();
        }

        private void PatchJoinToInstance()
        {
            // Only the first relation found is narrowed, by requiring the appointment to belong to
            // the parent project, so a suggestion's instance is matched only within the same
            // project.
            RelationInfo[] Ris = RootQuery.Query.GetRelations(_ourTable, TablesInfo.GetAppointmentTableInfo().Definition);
            if (Ris.Length >= 1)
            {
                Ris[0].AdditionalRestrictionAnd(_parentProject.ProjectId.Equal(((AppointmentTableInfo)Ris[0].RelatedTable).ProjectId));
            }
        }

        private void ProcessCustomStageId(ArchiveRestrictionInfo restriction, ArchiveSelect query)
        {
            // A value of -1 becomes the restriction project status = stage status, which keeps
            // only the current stage. Any other value, such as 5, is passed to the normal SQL
            // restriction on the stage's status id.
            int statusId = restriction.GetIntValue(0);
            if (statusId == -1)
            {
                query.Query.RestrictionAnd(_parentProject.StatusIdx.Equal(_stageLink.ProjStatusId));
            }
            else
            {
                query.AddExpansion(restriction, RestrictionOperations.CreateSqlRestriction(restriction, _stageLink.ProjStatusId));
            }
        }

        public override void PopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The stage name cell carries the status name and tooltip together, and AddDbInfo ties
            // it to the status Name field.
            if (WantColumnForOutput(_colStageName))
            {
                AddDbInfo(
                row.AddOverlappingColumn(
                _colStageName.Name,
                    reader.GetString(_projStatusTable.Name),
                    reader.GetString(_projStatusTable.Tooltip))
                    , _projStatusTable.Name);
            }

            base.PopulateRowFromReader(reader, row);

            // With project status 3 and stage status 3, that row gets the currentStage style hint,
            // and other stages get none.
            int projStatusId = reader.GetInt32(_stageLink.ProjStatusId);
            int mainStatusId = reader.GetInt32(_parentProject.StatusIdx);
            if (projStatusId == mainStatusId)
            {
                row.AddStyleHint(StyleHintPrefix + "currentStage");
            }
        }
    }
}
