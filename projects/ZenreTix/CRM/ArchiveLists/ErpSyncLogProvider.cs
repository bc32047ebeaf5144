/*
 * Lists ERP synchronization log entries as archive rows, each showing connection, field, old and
 * new value, time, and a source and target description. InnerMapFields selects log fields and
 * joins the external key, connection and internal key tables, mapping the simple columns directly.
 * InnerPopulateRowFromReader builds the source and target texts from the joined key data, using
 * the TargetIsCrm flag to decide which side is CRM, and adds a tooltip hint for the CRM side and a
 * details link for some CRM actor types. SetRestriction adds a default restriction before the base
 * processes the rest.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.ErpSync;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Columns.Abstract;
namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider("ErpSyncLog", 1073741823)]
    public class ErpSyncLogProvider : QueryProviderBase<ArchiveRow>
    {
        public const string ProviderName = "ErpSyncLog";
		private const string RowTypeAll = "all";

        #region columns
        /// <summary>
        /// Row id column; it has an empty heading and is filled from ErpSyncLogId in
        /// InnerMapFields.
        /// </summary>
        protected ArchiveColumnInfo _colId = new ArchiveColumnInfo("id", string.Empty, "int");
        protected ArchiveColumnInfo _colConnection = new ArchiveColumnInfo("connection", "Connection", string.Empty, "string", true, true, "10%", "string");
        /// <summary>
        /// Source and target have no field mapping; InnerPopulateRowFromReader fills both for every
        /// row.
        /// </summary>
        protected ArchiveColumnInfo _colSource = new ArchiveColumnInfo("source", "Source", string.Empty, "string", true, true, "10%", "string");
        protected ArchiveColumnInfo _colTarget = new ArchiveColumnInfo("target", "Target", string.Empty, "string", true, true, "10%", "string");
        protected ArchiveColumnInfo _colCrmFieldKey = new ArchiveColumnInfo("crmfieldkey", "Field", string.Empty, "string", true, true, "10%", "string");
        protected ArchiveColumnInfo _colOldValue = new ArchiveColumnInfo("oldvalue", "Old Value", string.Empty, "string", true, true, "10%", "string");
        protected ArchiveColumnInfo _colNewValue = new ArchiveColumnInfo("newvalue", "New Value", string.Empty, "string", true, true, "20%", "string");
        /// <summary>
        /// Named "updated" but mapped to the log's Registered timestamp in InnerMapFields.
        /// </summary>
        protected ArchiveColumnInfo _colRegistered = new ArchiveColumnInfo("updated", "When", string.Empty, "datetime", true, true, "20%", "string");
        #endregion

        /// <summary>
        /// The single query object this provider builds and returns from the Query property.
        /// </summary>
        private ArchiveSelect _query = new ArchiveSelect("ErpSyncLogProvider");

        private ErpSyncLogTableInfo erpSyncLogTable = TablesInfo.GetErpSyncLogTableInfo();
        private ErpExternalKeyTableInfo erpExternalKeyTable = TablesInfo.GetErpExternalKeyTableInfo();
        private ErpInternalKeyTableInfo erpInternalKeyTable = TablesInfo.GetErpInternalKeyTableInfo();
        private ErpConnectionTableInfo erpConnectionTable = TablesInfo.GetErpConnectionTableInfo();

        protected ErpSyncLogProvider() {
			RegisterEntity(new ArchiveRowTypeInfo(RowTypeAll, "[SR_VFC_ALL]", "", true, true));
		}

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // If the caller gave no restriction named "getAllRows", one with operator "set" and
            // value 1 is added before the base handles the list.
            restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions, new ArchiveRestrictionInfo("getAllRows", "set", 1));
            return base.SetRestriction(restrictions);
        }

        public override ArchiveSelect Query
        {
            get { return _query; }
        }

        protected override List<IArchiveExtender> RootExtenders
        {
            // No root extenders are supplied; the columns come only from the mappings in
            // InnerMapFields.
            get { return null; }
        }

        public override TableInfo PrimaryTable
        {
            get
            {
                return erpSyncLogTable;
            }
        }

        public override void InnerMapFields()
        {
            this.Query.Query.ReturnFields.Add(erpSyncLogTable.ErpSyncLogId);
            this.Query.Query.ReturnFields.Add(erpSyncLogTable.TargetIsCrm);
            this.Query.Query.ReturnFields.Add(erpSyncLogTable.OldValue);
            this.Query.Query.ReturnFields.Add(erpSyncLogTable.NewValue);
            this.Query.Query.ReturnFields.Add(erpSyncLogTable.CrmFieldKey);
            this.Query.Query.ReturnFields.Add(erpConnectionTable.DisplayName);
            this.Query.Query.ReturnFields.Add(erpSyncLogTable.Registered);
            // These four key fields and TargetIsCrm have no column of their own; they are selected
            // so InnerPopulateRowFromReader can build the source and target texts.
            this.Query.Query.ReturnFields.Add(erpExternalKeyTable.ActorType);
            this.Query.Query.ReturnFields.Add(erpExternalKeyTable.ErpKey);
            this.Query.Query.ReturnFields.Add(erpInternalKeyTable.TableId);
            this.Query.Query.ReturnFields.Add(erpInternalKeyTable.RecordId);

            // The log joins to the external key, which in turn joins to its connection and to the
            // internal key; all joins are outer, so a log entry without matching key rows is still
            // selected.
            this.Query.Query.JoinRestriction.LeftOuterJoin(erpSyncLogTable.ErpExternalKeyId.Equal(erpExternalKeyTable.ErpExternalKeyId));
            this.Query.Query.JoinRestriction.LeftOuterJoin(erpExternalKeyTable.ErpConnectionId.Equal(erpConnectionTable.ErpConnectionId));
            this.Query.Query.JoinRestriction.LeftOuterJoin(erpExternalKeyTable.ErpInternalKeyId.Equal(erpInternalKeyTable.ErpInternalKeyId));

            MapIdField(erpSyncLogTable.PrimaryKeyField);
            MapSimpleReturnField(erpSyncLogTable.ErpSyncLogId, _colId);
            MapSimpleReturnField(erpConnectionTable.DisplayName, _colConnection);
            MapSimpleReturnField(erpSyncLogTable.CrmFieldKey, _colCrmFieldKey);
            MapSimpleReturnField(erpSyncLogTable.OldValue, _colOldValue);
            MapSimpleReturnField(erpSyncLogTable.NewValue, _colNewValue);
            MapSimpleReturnField(erpSyncLogTable.Registered, _colRegistered);
			// Base mapping runs after this provider's own fields, joins and columns have been
			// added.
			base.InnerMapFields();
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // TargetIsCrm 0 means the change went from CRM to ERP, so the CRM text is the source;
            // any other value makes ERP the source.
            short targetIsCrm = (short)reader.GetInt32(erpSyncLogTable.TargetIsCrm);
            ErpActorType erpActorType = (ErpActorType)(short)reader.GetInt32(erpExternalKeyTable.ActorType);
            string erpKey = reader.GetString(erpExternalKeyTable.ErpKey);
            int recordId = reader.GetInt32(erpInternalKeyTable.RecordId);
            // The CRM actor type is derived from the internal key's table id through the CRM
            // connection facade.
            CrmActorType crmActorType = CrmConnectionHandlerFacade.GetCrmActorTypeFromTableId((short)reader.GetInt32(erpInternalKeyTable.TableId));

            string erpValue = "ERP " + erpActorType.ToString() + " " + erpKey;
            // For example a Person with record id 42 gives "CRM Person 42", and the ERP side reads
            // "ERP ", the ERP actor type name and its ERP key.
            string crmValue = "CRM " + crmActorType.ToString() + " " + recordId.ToString();

            AppLink link = null;

            // Only contacts (company details), persons, projects and sales get a link; for any
            // other CRM actor type link stays null and no link hint is added.
            switch (crmActorType)
            {
                case CrmActorType.Contact:
                    link = AppLink.CompanyDetails(recordId);
                    break;
                case CrmActorType.Person:
                    link = AppLink.PersonDetails(recordId);
                    break;
                case CrmActorType.Project:
                    link = AppLink.ProjectDetails(recordId);
                    break;
                case CrmActorType.Sale:
                    link = AppLink.SaleDetails(recordId);
                    break;
            }

            // The tooltip hint goes on whichever column holds the CRM text, keyed by the
            // lower-cased actor type plus "_id", e.g. "person_id" with 42; the ERP-side column
            // gets an empty hint.
            row.AddOverlappingColumn(_colSource.Name, (targetIsCrm == 0 ? crmValue : erpValue), targetIsCrm == 0 ? TooltipProvider.MakeTooltipHint(crmActorType.ToString().ToLower() + "_id" , recordId) : "");
            row.AddOverlappingColumn(_colTarget.Name, (targetIsCrm == 0 ? erpValue : crmValue), targetIsCrm == 0 ? "" : TooltipProvider.MakeTooltipHint(crmActorType.ToString().ToLower() + "_id", recordId));

            if (link != null)
                row.AddLinkHint(link.ToUrl());

            // Base population runs last, after the computed columns and link hint are on the row.
            base.InnerPopulateRowFromReader(reader, row);
        }

        public override void SetOrderBy(ArchiveOrderByInfo[] orderBy)
        {
            base.SetOrderBy(orderBy);
        }
    }
}
