using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Lists the appointments suggested for every stage of a sale's type, and marks the sale's
    /// current stage. The sale counterpart of ProjectSuggestedAppointmentExtender.
    /// </summary>
    public class SaleSuggestedAppointmentExtender : SuggestedAppointmentExtenderBase
    {
        private SaleTypeStageLinkTableInfo _stageLink;
        private SaleTableInfo _parentSale;
        private SuggestedAppointmentTableInfo _ourTable;
        private ProbTableInfo _probTable;

        /// <summary>
        /// Suggested appointments come from the sale's type through the type-stage link. The
        /// stage (probability) table is always joined, since the sale guide reads its deleted flag.
        /// </summary>
        protected override SuggestedAppointmentTableInfo SetJoin()
        {
            _ourTable = TablesInfo.GetSuggestedAppointmentTableInfo();
            _parentSale = Parent.TableToExtend as SaleTableInfo;
            _stageLink = TablesInfo.GetSaleTypeStageLinkTableInfo();
            _probTable = TablesInfo.GetProbTableInfo();
            RootQuery.Query.JoinRestriction.InnerJoin(_parentSale.SaleTypeId.Equal(_stageLink.SaleTypeId));
            RootQuery.Query.JoinRestriction.InnerJoin(_stageLink.SaleTypeStageLinkId.Equal(_ourTable.SaleTypeStageLinkId));
            RootQuery.Query.JoinRestriction.InnerJoin(_stageLink.StageId.Equal(_probTable.ProbId));

            return _ourTable;
        }

        /// <summary>
        /// Stage id is always mapped and gets a custom restriction handler.
        /// </summary>
        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();

            MapSimpleReturnField(_probTable.Rank, _colStageOrderBy);

            if (WantColumnForAnything(_colStageName))
            {
                RootQuery.Query.ReturnFields.Add(_probTable.Name, _probTable.Tooltip);
            }

            MapSimpleReturnField(_stageLink.StageId, _colStageId);
            RestrictionHelper.SetCustomBinding(_colStageId.Name, ProcessCustomStageId);

            // The current stage and the stage id are read for every row.
            RootQuery.Query.ReturnFields.Add(
                _parentSale.ProbabilityIdx,
                _ourTable.SaleTypeStageLinkId, _stageLink.StageId, _ourTable.IsMilestone
                );
        }

        /// <summary>
        /// Patching must run after base.ModifyQuery has added the relation to appointments.
        /// </summary>
        public override void ModifyQuery()
        {
            base.ModifyQuery();
            PatchJoinToInstance();
        }

        /// <summary>
        /// Ties the related appointment to the same sale, so appointments of other sales with the
        /// same suggestion don't match.
        /// </summary>
        private void PatchJoinToInstance()
        {
            RelationInfo[] relations = RootQuery.Query.GetRelations(_ourTable,
                TablesInfo.GetAppointmentTableInfo().Definition);

            if (relations.Length >= 1)
            {
                relations[0].AdditionalRestrictionAnd(
                    _parentSale.SaleId.Equal(((AppointmentTableInfo)relations[0].RelatedTable).SaleId));
            }
        }

        /// <summary>
        /// A value of -1 means the sale's current stage. Any other value is a plain restriction on
        /// the stage id.
        /// </summary>
        private void ProcessCustomStageId(ArchiveRestrictionInfo restriction, ArchiveSelect query)
        {
            if (restriction.GetIntValue(0) == -1)
            {
                query.Query.RestrictionAnd(_parentSale.ProbabilityIdx.Equal(_stageLink.StageId));
            }
            else
            {
                query.AddExpansion(restriction, RestrictionOperations.CreateSqlRestriction(restriction, _stageLink.StageId));
            }
        }

        public override void PopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.PopulateRowFromReader(reader, row);

            if (WantColumnForOutput(_colStageName))
            {
                AddDbInfo(
                    row.AddOverlappingColumn(_colStageName.Name, reader.GetString(_probTable.Name), reader.GetString(_probTable.Tooltip))
                    , _probTable.Name);
            }

            // Marks the rows of the sale's current stage.
            if (reader.GetInt32(_stageLink.StageId) == reader.GetInt32(_parentSale.ProbabilityIdx))
            {
                row.AddStyleHint(StyleHintPrefix + "currentStage");
            }
        }
    }
}
