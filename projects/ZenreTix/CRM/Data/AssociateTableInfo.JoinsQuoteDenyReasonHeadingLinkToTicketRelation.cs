/*
 * Adds to the partial AssociateTableInfo eighteen left outer joins that start from the associate's
 * AssociateId and reach other tables through the columns those tables use to refer to an
 * associate. Most targets get a pair of joins, one on the target's RegisteredAssociateId and one
 * on its UpdatedAssociateId. QuoteDenyReasonHeadingLink gets only the updated one, and
 * EntityCounts is joined on its own AssociateId. Each getter asks TablesInfo for the target's
 * table info and builds a new join object around an equality whose left operand is this table's
 * AssociateId. No state is kept between calls.
 */
namespace ZenreTix.CRM.Data
{
    using ZenreTix.Data.SQL;
    using ZenreTix.Data;

    public partial class AssociateTableInfo : TableInfo
    {
        #region Left outer joins
        /// <summary>
        /// Property names follow LeftOuterJoin_, then the target table, then the target column
        /// compared with AssociateId. Being left outer joins, by SQL rules they keep rows of the
        /// left side that have no match, with the target's columns null.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteDenyReasonHeadingLinkTableInfo> LeftOuterJoin_QuoteDenyReasonHeadingLink_UpdatedAssociateId
        {
            get
            {
                QuoteDenyReasonHeadingLinkTableInfo table = ZenreTix.Data.TablesInfo.GetQuoteDenyReasonHeadingLinkTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<QuoteDenyReasonHeadingLinkTableInfo>(AssociateId.Equal(table.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// The only join here that compares against a plain AssociateId on the target rather than a
        /// registered or updated associate column.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<EntityCountsTableInfo> LeftOuterJoin_EntityCounts_AssociateId
        {
            get
            {
                EntityCountsTableInfo table = ZenreTix.Data.TablesInfo.GetEntityCountsTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<EntityCountsTableInfo>(AssociateId.Equal(table.AssociateId));
            }
        }

        /// <summary>
        /// Each target from here on has two joins that differ only in which target column is
        /// compared. For example, a UtmParameters row with RegisteredAssociateId 5 and
        /// UpdatedAssociateId 7 is reached from associate 5 through this join and from associate 7
        /// through the next one.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<UtmParametersTableInfo> LeftOuterJoin_UtmParameters_RegisteredAssociateId
        {
            get
            {
                UtmParametersTableInfo table = ZenreTix.Data.TablesInfo.GetUtmParametersTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<UtmParametersTableInfo>(AssociateId.Equal(table.RegisteredAssociateId));
            }
        }

        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<UtmParametersTableInfo> LeftOuterJoin_UtmParameters_UpdatedAssociateId
        {
            get
            {
                UtmParametersTableInfo table = ZenreTix.Data.TablesInfo.GetUtmParametersTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<UtmParametersTableInfo>(AssociateId.Equal(table.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// TablesInfo supplies the target table info on each read, and the join object is created
        /// anew every time, so keeping one does not tie later reads to it.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<AutomatedCategoryUpdateTableInfo> LeftOuterJoin_AutomatedCategoryUpdate_RegisteredAssociateId
        {
            get
            {
                AutomatedCategoryUpdateTableInfo table = ZenreTix.Data.TablesInfo.GetAutomatedCategoryUpdateTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<AutomatedCategoryUpdateTableInfo>(AssociateId.Equal(table.RegisteredAssociateId));
            }
        }

        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<AutomatedCategoryUpdateTableInfo> LeftOuterJoin_AutomatedCategoryUpdate_UpdatedAssociateId
        {
            get
            {
                AutomatedCategoryUpdateTableInfo table = ZenreTix.Data.TablesInfo.GetAutomatedCategoryUpdateTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<AutomatedCategoryUpdateTableInfo>(AssociateId.Equal(table.UpdatedAssociateId));
            }
        }

        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<AvailableFontsTableInfo> LeftOuterJoin_AvailableFonts_RegisteredAssociateId
        {
            get
            {
                AvailableFontsTableInfo table = ZenreTix.Data.TablesInfo.GetAvailableFontsTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<AvailableFontsTableInfo>(AssociateId.Equal(table.RegisteredAssociateId));
            }
        }

        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<AvailableFontsTableInfo> LeftOuterJoin_AvailableFonts_UpdatedAssociateId
        {
            get
            {
                AvailableFontsTableInfo table = ZenreTix.Data.TablesInfo.GetAvailableFontsTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<AvailableFontsTableInfo>(AssociateId.Equal(table.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// TicketType follows the same pairing, so choosing between the two properties decides
        /// which of its two associate columns must equal AssociateId.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketTypeTableInfo> LeftOuterJoin_TicketType_RegisteredAssociateId
        {
            get
            {
                TicketTypeTableInfo table = ZenreTix.Data.TablesInfo.GetTicketTypeTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketTypeTableInfo>(AssociateId.Equal(table.RegisteredAssociateId));
            }
        }

        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketTypeTableInfo> LeftOuterJoin_TicketType_UpdatedAssociateId
        {
            get
            {
                TicketTypeTableInfo table = ZenreTix.Data.TablesInfo.GetTicketTypeTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketTypeTableInfo>(AssociateId.Equal(table.UpdatedAssociateId));
            }
        }

        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketTypePriorityTableInfo> LeftOuterJoin_TicketTypePriority_RegisteredAssociateId
        {
            get
            {
                TicketTypePriorityTableInfo table = ZenreTix.Data.TablesInfo.GetTicketTypePriorityTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketTypePriorityTableInfo>(AssociateId.Equal(table.RegisteredAssociateId));
            }
        }

        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketTypePriorityTableInfo> LeftOuterJoin_TicketTypePriority_UpdatedAssociateId
        {
            get
            {
                TicketTypePriorityTableInfo table = ZenreTix.Data.TablesInfo.GetTicketTypePriorityTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketTypePriorityTableInfo>(AssociateId.Equal(table.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// As with the priority pair above, the status pair compares AssociateId with one audit
        /// column per property and never with both at once.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketTypeStatusTableInfo> LeftOuterJoin_TicketTypeStatus_RegisteredAssociateId
        {
            get
            {
                TicketTypeStatusTableInfo table = ZenreTix.Data.TablesInfo.GetTicketTypeStatusTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketTypeStatusTableInfo>(AssociateId.Equal(table.RegisteredAssociateId));
            }
        }

        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketTypeStatusTableInfo> LeftOuterJoin_TicketTypeStatus_UpdatedAssociateId
        {
            get
            {
                TicketTypeStatusTableInfo table = ZenreTix.Data.TablesInfo.GetTicketTypeStatusTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketTypeStatusTableInfo>(AssociateId.Equal(table.UpdatedAssociateId));
            }
        }

        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketRelationDefTableInfo> LeftOuterJoin_TicketRelationDef_RegisteredAssociateId
        {
            get
            {
                TicketRelationDefTableInfo table = ZenreTix.Data.TablesInfo.GetTicketRelationDefTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketRelationDefTableInfo>(AssociateId.Equal(table.RegisteredAssociateId));
            }
        }

        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketRelationDefTableInfo> LeftOuterJoin_TicketRelationDef_UpdatedAssociateId
        {
            get
            {
                TicketRelationDefTableInfo table = ZenreTix.Data.TablesInfo.GetTicketRelationDefTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketRelationDefTableInfo>(AssociateId.Equal(table.UpdatedAssociateId));
            }
        }

        /// <summary>
        /// TicketRelation and TicketRelationDef are separate targets with separate pairs, so the
        /// Def variants compare against TicketRelationDefTableInfo's columns, not
        /// TicketRelationTableInfo's.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketRelationTableInfo> LeftOuterJoin_TicketRelation_RegisteredAssociateId
        {
            get
            {
                TicketRelationTableInfo table = ZenreTix.Data.TablesInfo.GetTicketRelationTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketRelationTableInfo>(AssociateId.Equal(table.RegisteredAssociateId));
            }
        }

        /// <summary>
        /// A further target would take the same shape: fetch its table info from TablesInfo, then
        /// wrap AssociateId.Equal on its associate column in a TargetedLeftOuterJoin.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketRelationTableInfo> LeftOuterJoin_TicketRelation_UpdatedAssociateId
        {
            get
            {
                TicketRelationTableInfo table = ZenreTix.Data.TablesInfo.GetTicketRelationTableInfo();
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<TicketRelationTableInfo>(AssociateId.Equal(table.UpdatedAssociateId));
            }
        }
        #endregion
    }
}
