/*
 * Base for link lists read from the relations table. Seven source-id restriction columns are bound
 * to handlers, and each handler calls the abstract ProcessSourceRestriction with its matching
 * table, so subclasses decide how each source narrows the query. The link id and description are
 * mapped as return fields. Each row is keyed by the first field of the extender's table and gets a
 * default navigation link. ProcessRestrictions throws when more than one source restriction is
 * counted.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class LinksBySourceProviderBase<MainExtenderType> : TypedQueryProviderBase<ArchiveRow, MainExtenderType> where MainExtenderType : IArchiveExtender, new()
    {
        public const string LinkId = "linkId";
        public const string LinkDescription = "linkDescription";

        /// <summary>
        /// Compared against 1 in ProcessRestrictions; a count above one aborts the query with an
        /// exception.
        /// </summary>
        private int _numSourceRestrictions = 0;
        /// <summary>
        /// Count of destination restrictions, kept protected so subclasses can use it.
        /// </summary>
        protected int _numDestinationRestrictions = 0;

        /// <summary>
        /// The entity name is used to build the default "nav" link hint for each row.
        /// </summary>
        private ArchiveRowTypeInfo _entity;

        /// <summary>
        /// This is a restriction-only column. The constructor binds its name to a handler instead
        /// of mapping it to a field, and the same holds for the six source columns that follow.
        /// </summary>
        protected ArchiveColumnInfo _colSourceAppointmentRestrictionId = new ArchiveColumnInfo("sourceAppointmentRestrictionId",
                                                                    "[SR_RESTRICTION_LINKAPPOINTMENTSOURCE]",
                                                                    "[SR_RESTRICTION_LINKAPPOINTMENTSOURCE_TOOLTIP]", "int",
                                                                    true, false, "8c", "int");

        protected ArchiveColumnInfo _colSourceSaleRestrictionId =
                        new ArchiveColumnInfo("sourceSaleRestrictionId", "[SR_RESTRICTION_LINKSALESOURCE]", "[SR_RESTRICTION_LINKSALESOURCE_TOOLTIP]", "int", true, false, "8c", "int");
        protected ArchiveColumnInfo _colSourceDocumentRestrictionId =
                        new ArchiveColumnInfo("sourceDocumentRestrictionId", "[SR_RESTRICTION_LINKDOCUMENTSOURCE]", "[SR_RESTRICTION_LINKDOCUMENTSOURCE_TOOLTIP]", "int", true, false, "8c", "int");

        protected ArchiveColumnInfo _colSourceProjectRestrictionId =
                        new ArchiveColumnInfo("sourceProjectRestrictionId", "[SR_RESTRICTION_LINKPROJECTSOURCE ]", "[SR_RESTRICTION_LINKPROJECTSOURCE_TOOLTIP]", "int", true, false, "8c", "int");

        protected ArchiveColumnInfo _colSourcePersonRestrictionId =
                        new ArchiveColumnInfo("sourcePersonRestrictionId", "[SR_PERSON_ID]", "[SR_PERSON_ID_TOOLTIP]", "int", true, false, "8c", "int");

        protected ArchiveColumnInfo _colSourceContactRestrictionId =
                        new ArchiveColumnInfo("sourceContactRestrictionId", "[SR_CONTACT_ID]", "[SR_CONTACT_ID_TOOLTIP]", "int", true, false, "8c", "int");

        protected ArchiveColumnInfo _colSourceSelectionRestrictionId =
                        new ArchiveColumnInfo("sourceSelectionRestrictionId", "[SR_SELECTION_ID]", "[SR_SELECTION_ID_TOOLTIP]", "int", true, false, "8c", "int");

        /// <summary>
        /// The link id and link description columns are the ones mapped to relations-table fields
        /// in InnerMapFields.
        /// </summary>
        protected ArchiveColumnInfo _colRelationId =
                        new ArchiveColumnInfo(LinkId, "[SR_RESTRICTION_LINK]", "[SR_RESTRICTION_LINK_TOOLTIP]", "int", true, true, "8c", "int");

        protected ArchiveColumnInfo _colRelcomment =
                        new ArchiveColumnInfo(LinkDescription, "[SR_RESTRICTION_LINKDESCRIPTION]", "[SR_RESTRICTION_LINKDESCRIPTION_TOOLTIP]", "string", true, true, "10%", "string");

        /// <summary>
        /// The relations table serves as both PrimaryTable and TableToExtend.
        /// </summary>
        protected RelationsTableInfo _relationsTable = TablesInfo.GetRelationsTableInfo();

        /// <summary>
        /// Each binding is keyed by column name, so a restriction with one of these names goes to
        /// its handler together with the target query.
        /// </summary>
        protected LinksBySourceProviderBase(ArchiveRowTypeInfo entity)
            : base(entity)
        {
            // Map the custom restriction to some custom processing.
            InternalRestrictionHelper.SetCustomBinding(_colSourceAppointmentRestrictionId.Name, this.ProcessSourceAppointmentRestriction);
            InternalRestrictionHelper.SetCustomBinding(_colSourceSaleRestrictionId.Name, this.ProcessSourceSaleRestriction);
            InternalRestrictionHelper.SetCustomBinding(_colSourceDocumentRestrictionId.Name, this.ProcessSourceDocumentRestriction);
            InternalRestrictionHelper.SetCustomBinding(_colSourceProjectRestrictionId.Name, this.ProcessSourceProjectRestriction);
            InternalRestrictionHelper.SetCustomBinding(_colSourcePersonRestrictionId.Name, this.ProcessSourcePersonRestriction);
            InternalRestrictionHelper.SetCustomBinding(_colSourceContactRestrictionId.Name, this.ProcessSourceContactRestriction);
            InternalRestrictionHelper.SetCustomBinding(_colSourceSelectionRestrictionId.Name, this.ProcessSourceSelectionRestriction);

            _entity = entity;
        }

        /// <summary>
        /// Each of these seven handlers only fixes the source table and forwards the call to
        /// ProcessSourceRestriction.
        /// </summary>
        void ProcessSourceAppointmentRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            ProcessSourceRestriction(TablesInfo.GetAppointmentTableInfo(), restriction, targetQuery);
        }

        void ProcessSourceSaleRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            ProcessSourceRestriction(TablesInfo.GetSaleTableInfo(), restriction, targetQuery);
        }

        void ProcessSourceDocumentRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            ProcessSourceRestriction(TablesInfo.GetDocumentTableInfo(), restriction, targetQuery);
        }

        void ProcessSourceProjectRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            ProcessSourceRestriction(TablesInfo.GetProjectTableInfo(), restriction, targetQuery);
        }

        void ProcessSourcePersonRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            ProcessSourceRestriction(TablesInfo.GetPersonTableInfo(), restriction, targetQuery);
        }

        void ProcessSourceContactRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            ProcessSourceRestriction(TablesInfo.GetContactTableInfo(), restriction, targetQuery);
        }

        private void ProcessSourceSelectionRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            ProcessSourceRestriction(TablesInfo.GetSelectionTableInfo(), restriction, targetQuery);
        }

        /// <summary>
        /// Subclasses must turn a source-id restriction into query changes for the given source
        /// table, such as joins or conditions on targetQuery.
        /// </summary>
        protected abstract void ProcessSourceRestriction(TableInfo sourceTable, ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery);

        /// <summary>
        /// The relations-table fields are mapped before the base mapping runs.
        /// </summary>
        public override void InnerMapFields()
        {
            MapSimpleReturnField(_relationsTable.RelationId, new ArchiveColumnInfo[] { _colRelationId });
            MapSimpleReturnField(_relationsTable.Relcomment, _colRelcomment);

            base.InnerMapFields();
        }

        /// <summary>
        /// Base processing runs first and its result is ignored. The method then returns true,
        /// unless more than one source restriction was counted, in which case it throws
        /// SoIllegalOperationException.
        /// </summary>
        protected override bool ProcessRestrictions()
        {
            base.ProcessRestrictions();

            if (_numSourceRestrictions > 1)
            {
                throw new SoIllegalOperationException($"You need to specify EITHER exactly one of {_colSourceAppointmentRestrictionId.Name}, {_colSourceDocumentRestrictionId.Name} or {_colSourceSaleRestrictionId.Name}; OR any number of destination id restrictions in combination");
            }

            return true;
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The row key is taken from the first field in the extender's TableToExtend.All.
            int recordId = reader.GetInt32(BaseExtender.TableToExtend.All[0]);
            row.RowKey = recordId;

            // A default link is set only when no link hint exists yet. For example, entity
            // "appointment" with key 42 gives "nav=appointment&appointment_id=42".
            if (string.IsNullOrEmpty(row.LinkHint))
            {
                row.AddLinkHint("nav=" + _entity.Name + "&" + _entity.Name + "_id=" + row.RowKey.ToString());
            }
        }

        /// <summary>
        /// PrimaryTable is the relations table, and TableToExtend returns the same object.
        /// </summary>
        public override TableInfo PrimaryTable
        {
            get { return _relationsTable; }
        }

        public override TableInfo TableToExtend
        {
            get { return PrimaryTable; }
        }
    }
}
