/*
 * Lists the items of one user-defined list, with the table chosen at run time from the
 * udlistDefinitionId restriction. SetRestriction pulls that restriction out. InnerMapFields
 * resolves the list's table through ListsHelper and maps the common id, name, rank, tooltip and
 * deleted fields, plus extra columns for associate, probability and document template tables.
 * InnerPopulateRowFromReader fills those columns and sets rights, style and a link for each row,
 * and AcceptRow drops deleted items unless the "deleted" row type was requested. SetRestriction
 * has to run before InnerMapFields, which reads the stored restriction.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider("ListItems")]
    public class ListItemsProvider : QueryProviderBase<ArchiveRow>
    {
        protected ListItemsProvider() {
            RegisterEntity(new ArchiveRowTypeInfo(RowTypeAll, "[SR_VFC_ALL]", "", false, true));
            RegisterEntity(new ArchiveRowTypeInfo(RowTypeDeleted, "[SR_ARCHIVE_DELETED]", "", true, false));
        }

        public const string ProviderName = "ListItems";

        public override void SetDesiredEntities(params string[] entities) {
            base.SetDesiredEntities(entities);

            IsEntityDesired(RowTypeAll);
            // Sets the private DesiredDeleted declared below, which AcceptRow reads.
            DesiredDeleted = IsEntityDesired(RowTypeDeleted);
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions) {
            // The list definition restriction is removed before the rest reach the base, so it is
            // not applied as a query restriction; it only chooses the table in InnerMapFields.
            _udlistdefinitionIdRestriction = ArchiveRestrictionInfo.ExtractAndDropRestriction(_colUDListDefintionId.Name, ref restrictions);

            // If the definition id was the only restriction, a get-all restriction is added so the
            // base still receives one. For example, [udlistDefinitionId=5] leaves [], which
            // becomes [getAll set 1].
            if (restrictions.Length == 0)
                restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions, new ArchiveRestrictionInfo(GetAllRestriction, "set", 1));

            return base.SetRestriction(restrictions);
        }

        /// <summary>
        /// Returns null because the provider maps its own fields in InnerMapFields instead of using
        /// root extenders.
        /// </summary>
        protected override List<IArchiveExtender> RootExtenders
        {
            get
            {
                return null;
            }
        }

        private ArchiveRestrictionInfo _udlistdefinitionIdRestriction;

        /// <summary>
        /// Set in InnerMapFields from the list definition, so PrimaryTable is null until fields are
        /// mapped.
        /// </summary>
        private TableInfo _ourTable;
        public override TableInfo PrimaryTable
        {
            get
            {
                return _ourTable;
            }
        }

        /// <summary>
        /// Its name is used to find the list definition restriction; it is not mapped as an output
        /// column.
        /// </summary>
        protected ArchiveColumnInfo _colUDListDefintionId = new ArchiveColumnInfo("udlistDefinitionId", "[SR_LISTITEMARCHIVE_UDLISTDEFINITIONID]", string.Empty, "int", false, false, "8c", "int");

        protected ArchiveColumnInfo _colId = new ArchiveColumnInfo(@"listItemsId", "[SR_LISTITEMARCHIVE_ID]", "[SR_LISTITEMARCHIVE_ID_TOOLTIP]", "int", false, true, "8c", "int");
        protected ArchiveColumnInfo _colName = new ArchiveColumnInfo(@"listItemsName", "[SR_LISTITEMARCHIVE_NAME]", "[SR_LISTITEMARCHIVE_NAME_TOOLTIP]", "string", false, true, "10%", "string");
        protected ArchiveColumnInfo _colRank = new ArchiveColumnInfo(@"listItemsRank", "[SR_LISTITEMARCHIVE_RANK]", "[SR_LISTITEMARCHIVE_RANK_TOOLTIP]", "int", false, true, "8c", "int");
        protected ArchiveColumnInfo _colTooltip = new ArchiveColumnInfo(@"listItemsTooltip", "[SR_LISTITEMARCHIVE_TOOLTIP]", "[SR_LISTITEMARCHIVE_TOOLTIP_TOOLTIP]", "string", false, true, "10%", "string");
        protected ArchiveColumnInfo _colDeleted = new ArchiveColumnInfo(@"listItemsDeleted", "[SR_LISTITEMARCHIVE_DELETED]", "[SR_LISTITEMARCHIVE_DELETED_TOOLTIP]", "int", false, false, "8c", "int");
        protected ArchiveColumnInfo _colLocation = new ArchiveColumnInfo(@"listItemsLocation", "[SR_LISTITEMARCHIVE_LOCATION]", "[SR_LISTITEMARCHIVE_LOCATION_TOOLTIP]", "icon", false, true, "8c", "bool");
        protected ArchiveColumnInfo _colProbability = new ArchiveColumnInfo(@"listItemsProbability", "[SR_LISTITEMARCHIVE_PROBABILITY]", "[SR_LISTITEMARCHIVE_PROBABILITY_TOOLTIP]", "string", false, true, "8c", "int");
        protected ArchiveColumnInfo _colRecordType = new ArchiveColumnInfo(@"listItemsRecordType", "[SR_ACTIVITYARCHIVE_RECORDTYPE]", "[SR_ACTIVITYARCHIVE_RECORDTYPE_TOOLTIP]", "string", false, true, "8c", "int");

        /// <summary>
        /// Shared by the three template type fields of mailhtmltemplate lists; each row shows a
        /// single label for all three.
        /// </summary>
        protected ArchiveColumnInfo _colEmailTemplateType = new ArchiveColumnInfo(@"listItemsEmailTemplateType", "[SR_ADMIN_LISTS_TEMPLATETYPE]", "[SR_ADMIN_LISTS_TEMPLATETYPE_TOOLTIP]", "string", false, true, "10%");

        private ZenreTix.Data.SQL.FieldInfo _fieldId;
        private ZenreTix.Data.SQL.FieldInfo _fieldName;
        private ZenreTix.Data.SQL.FieldInfo _fieldRank;
        private ZenreTix.Data.SQL.FieldInfo _fieldTooltip;
        private ZenreTix.Data.SQL.FieldInfo _fieldDeleted;
        private ZenreTix.Data.SQL.FieldInfo _fieldLocation;
        private ZenreTix.Data.SQL.FieldInfo _fieldProbability;
        private ZenreTix.Data.SQL.FieldInfo _fieldRecordType;
        private ZenreTix.Data.SQL.FieldInfo _fieldEmailQuoteTemplateType;
        private ZenreTix.Data.SQL.FieldInfo _fieldEmailPrivacyTemplateType;
        private ZenreTix.Data.SQL.FieldInfo _fieldEmailInvitationTemplateType;

        /// <summary>
        /// Table number of the list, returned by GetQueryFromListDefinition. It is used to get the
        /// table name for the template check and for the row links.
        /// </summary>
        private int _listTableId;

        /// <summary>
        /// Stays -1 until InnerMapFields reads it from the restriction; the row links include this
        /// value.
        /// </summary>
        private int _udlistdefinitionId = -1;

        private ArchiveSelect _query = new ArchiveSelect("ListItemsProvider");
        public override ArchiveSelect Query => _query;

        private const string RowTypeAll = "all";
        private const string RowTypeDeleted = "deleted";

        public override void InnerMapFields() {
            _udlistdefinitionId = _udlistdefinitionIdRestriction.GetIntValue(0);
            // Resolves the list's table, builds its query into this.Query.Query, and returns the
            // table number through _listTableId.
            _ourTable = ListsHelper.GetQueryFromListDefinition(_udlistdefinitionId, this.Query.Query, out _listTableId);
            MapIdField(_ourTable.PrimaryKeyField);

            _fieldId = _ourTable.PrimaryKeyField;
            _fieldName = _ourTable.FindField(@"name");
            _fieldRank = _ourTable.FindField(@"rank");
            _fieldTooltip = _ourTable.FindField(@"tooltip");
            // The deleted field is looked up by the "deleted" row type name, which is also its
            // field name.
            _fieldDeleted = _ourTable.FindField(RowTypeDeleted);

            MapSimpleReturnField(_fieldId, _colId);
            MapSimpleReturnField(_fieldName, _colName);
            MapSimpleReturnField(_fieldRank, _colRank);
            MapSimpleReturnField(_fieldTooltip, _colTooltip);
            MapSimpleReturnField(_fieldDeleted, _colDeleted);

            // At most one of the extra column groups is mapped, chosen by which known table the
            // list uses. Any other table gets just the five common columns.
            if (TablesInfo.GetAssociateTableInfo().IsSameTable(_ourTable))
            {
                AssociateTableInfo assTable = (AssociateTableInfo) _ourTable;
                _fieldLocation = assTable.IsLocation;
                MapReturnField(Query, _fieldLocation, false, null, _colLocation);
            }
            else if(TablesInfo.GetProbTableInfo().IsSameTable(_ourTable))
            {
                ProbTableInfo probTable = (ProbTableInfo)_ourTable;
                _fieldProbability = probTable.Probability;
                MapReturnField(Query, _fieldProbability, false, null, _colProbability);
            } 
            else if (TablesInfo.GetDocTmplTableInfo().IsSameTable(_ourTable))
            {
                DocTmplTableInfo docTmplTable = (DocTmplTableInfo)_ourTable;
                // Among document template tables, only "mailhtmltemplate" shows a template type
                // built from three fields; every other one shows its record type.
                if (ListsHelper.GetTableName(_listTableId, false).Equals(@"mailhtmltemplate"))
                {
                    _fieldEmailQuoteTemplateType = docTmplTable.QuoteDocType;
                    _fieldEmailPrivacyTemplateType = docTmplTable.PrivacyDocType;
                    _fieldEmailInvitationTemplateType = docTmplTable.InvitationDocType;
                    MapReturnField(Query, _fieldEmailQuoteTemplateType, false, null, _colEmailTemplateType);
                    MapReturnField(Query, _fieldEmailPrivacyTemplateType, false, null, _colEmailTemplateType);
                    MapReturnField(Query, _fieldEmailInvitationTemplateType, false, null, _colEmailTemplateType);
                } else
                {
                    _fieldRecordType = docTmplTable.RecordType;
                    MapReturnField(Query, _fieldRecordType, false, null, _colRecordType);
                }
            }

            // Items are sorted by rank in the first order-by slot.
            this.OrderBySlots.AddOrderByFields(0, new OrderBy(_fieldRank));
            // Id and deleted are returned in every case, because InnerPopulateRowFromReader and
            // AcceptRow read them even when their columns are not output.
            this.Query.Query.ReturnFields.Add(_fieldId, _fieldDeleted);

            base.InnerMapFields();
        }

        protected override FieldInfo[] RequiredPhaseOneFields() {
            // The deleted flag is the field named here because AcceptRow decides on it.
            return new FieldInfo[] { _fieldDeleted };
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row) {
            int id = reader.GetInt32(_fieldId);
            bool isDeleted = reader.GetInt32(_fieldDeleted) != 0;

            // _fieldLocation is only set for associate lists, so the null check limits this block
            // to them. Their location rows get Select rights.
            if (_fieldLocation != null && this.WantColumnForOutput(_colLocation))
            {
                bool location = reader.GetInt32(_fieldLocation) != 0;
                AddDbInfo(row.AddOverlappingBoolColumn(_colLocation.Name, location), _fieldLocation);
                row.RowRight = RightsFactory.Get(ETableRight.Select);
            }
            if(_fieldProbability != null && this.WantColumnForOutput(_colProbability))
            {
                int probability = reader.GetInt32(_fieldProbability);
                // Probability is shown as a percentage string; for example, 75 becomes "75%".
                AddDbInfo(row.AddOverlappingColumn(_colProbability.Name, Convert.ToString(probability)+"%"),_fieldProbability);
            }
            if (_fieldEmailQuoteTemplateType != null && _fieldEmailPrivacyTemplateType != null && _fieldEmailInvitationTemplateType != null && 
                this.WantColumnForOutput(_colEmailTemplateType))
            {
                DocTmplQuoteType quoteType = reader.GetEnum<DocTmplQuoteType>(_fieldEmailQuoteTemplateType);
                DocTmplPrivacyType privacyType = reader.GetEnum<DocTmplPrivacyType>(_fieldEmailPrivacyTemplateType);
                DocTmplInvitationType invitationType = reader.GetEnum<DocTmplInvitationType>(_fieldEmailInvitationTemplateType);

                // The first matching case sets the label, in this order: quote main document,
                // quote confirmation lines, privacy for a registered person, then any invitation
                // type. Otherwise the normal label stays. For example, a quote type matching
                // neither quote case, with privacy PersonRegistered and an invitation type set,
                // gives the privacy label and leaves rights unchanged.
                string type = "[SR_ADMIN_REPLICATION_NORMAL]";
                if (quoteType == DocTmplQuoteType.MainDocument)
                {
                    type = "[SR_QUOTE_SINGULAR_QUOTE]";
                }
                else if (quoteType == DocTmplQuoteType.ConfirmationLines)
                {
                    type = "[SR_QUOTE_CONFDETAILS_DOCUMENT]";
                }
                else if (privacyType == DocTmplPrivacyType.PersonRegistered)
                {
                    type = "[SR_ADMIN_LISTS_PRIVACY]";
                }
                else if (invitationType != DocTmplInvitationType.None)
                {
                    // Within this block, only invitation templates get Update rights.
                    row.RowRight = RightsFactory.Get(ETableRight.Update);
                    type = "[SR_DOCTMPL_MEETINGINVITATION]";
                }
                // The same label is added under one column name three times, each time tagged with
                // a different source field.
                AddDbInfo(row.AddOverlappingColumn(_colEmailTemplateType.Name, type), _fieldEmailQuoteTemplateType);
                AddDbInfo(row.AddOverlappingColumn(_colEmailTemplateType.Name, type), _fieldEmailPrivacyTemplateType);
                AddDbInfo(row.AddOverlappingColumn(_colEmailTemplateType.Name, type), _fieldEmailInvitationTemplateType);
            }
            // Runs after the column blocks, so a deleted row ends with Update rights even if an
            // earlier block set other rights.
            if (isDeleted)
            {
                row.AddStyleHint(@"deleted_item");
                row.RowRight = RightsFactory.Get(ETableRight.Update);
            }
            
            // Each row links to its admin list item page. For example, definition 5 and item 12
            // give "...&udlistdefinition_id=5&adminlistitem_id=12" after the table name.
            row.AddLinkHint(string.Format(@"nav=adminlistitems&tablename={0}&udlistdefinition_id={1}&adminlistitem_id={2}", ListsHelper.GetTableName(_listTableId, false), _udlistdefinitionId, id));
            base.InnerPopulateRowFromReader(reader, row);
        }

        /// <summary>
        /// Hides the base member with a private field; SetDesiredEntities and AcceptRow both use
        /// this one, which starts as false.
        /// </summary>
        private new bool DesiredDeleted = false;

        protected override bool AcceptRow(SoDataReader reader) {
            // A row passes when deleted items are desired or its deleted flag is 0.
            return DesiredDeleted || reader.GetInt32(_fieldDeleted) == 0;
        }
    }
}
