/*
 * Builds archive lists of guide steps for a project or a sale: each suggested appointment or
 * document row, together with any real appointment or document created from it. Two generic bases,
 * one rooted on the project table and one on the sale table, add the id column and, once the query
 * is built, find the stage-link and status or probability tables so their Deleted flags are
 * returned. For each row, AcceptRow stores whether an instance exists and drops deleted stages
 * that have none; InnerPopulateRowFromReader then reads that stored flag to set the row's rights.
 * Concrete providers find their instance table in PostProcessQuery and supply the insert right, so
 * PostProcessQuery must run first, and AcceptRow must run before InnerPopulateRowFromReader for
 * each row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Entities;
using ZenreTix.Threading;
using ZenreTix.Util;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Shared base for project guide providers; subclasses name the instance table and how the
    /// right to insert a new instance is computed.
    /// </summary>
    public abstract class ProjectGuideSubProviderBase<RootExtender> : TypedQueryProviderBase<ArchiveRow, RootExtender>
        where RootExtender : IArchiveExtender, new()
    {
        /// <summary>
        /// Entity that, when desired, makes the concrete AcceptRow drop every row that has no
        /// created instance.
        /// </summary>
        public const string OnlyInstanceEntityName = "onlyInstance";

        /// <summary>
        /// Returned column filled from the root project's ProjectId in InnerMapFields.
        /// </summary>
        protected ArchiveColumnInfo _colId = new ArchiveColumnInfo(
                                            "projectId",
                                            "[SR_PROJECT_ID]", "[SR_PROJECT_ID_TOOLTIP]",
                                            "int", true,
                                            true,
                                            "8c",
                                            "int");

        /// <summary>
        /// Insert rights cached per associate id for the life of this provider, so GetInsertRight
        /// runs once per associate rather than once per row.
        /// </summary>
        Dictionary<int, TableRight> _newInstanceRights = new Dictionary<int, TableRight>();
        ProjectTableInfo _rootProjectTable = TablesInfo.GetProjectTableInfo();

        /// <summary>
        /// Written by AcceptRow for the current row and read by InnerPopulateRowFromReader, so both
        /// must see the same reader position.
        /// </summary>
        bool _hasInstance;
        /// <summary>
        /// Stays null when the built query has no table with this definition; every later use
        /// checks for null except RequiredPhaseOneFields.
        /// </summary>
        ProjectTypeStatusLinkTableInfo _stageLinkInfo;
        ProjStatusTableInfo _projStatusInfo;

        public ProjectGuideSubProviderBase(ArchiveRowTypeInfo rowType)
            : base(rowType)
        {
            // The subclass row type is the main entity; the "onlyInstance" filter entity is
            // registered beside it, with its own tooltip.
            ArchiveRowTypeInfo info = this.RegisterEntity(new ArchiveRowTypeInfo(OnlyInstanceEntityName, "[SR_ARCHIVE_CREATED_ONLY]", true));
            info.DisplayTooltip = "[SR_ARCHIVE_CREATED_ONLY_TOOLTIP]";
        }

        public override TableInfo TableToExtend
        {
            get
            {
                return _rootProjectTable;
            }
        }

        public override void InnerMapFields()
        {
            base.InnerMapFields();
            MapSimpleReturnField(_rootProjectTable.ProjectId, _colId);
        }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            // Table infos as they are joined in the finished query, which the lookups below
            // search.
            TableInfo[] queryTables = RootQuery.Query.GetTableInfos();

            SoTable linkDef = TablesInfo.GetProjectTypeStatusLinkTableInfo().Definition;
            SoTable projStatusDef = TablesInfo.GetProjStatusTableInfo().Definition;

            // Matches on Definition, so Array.Find returns the first table in the query built on
            // that definition, or null if there is none.
            _stageLinkInfo = (ProjectTypeStatusLinkTableInfo)Array.Find(queryTables, tableInfo => tableInfo.Definition == linkDef);
            _projStatusInfo = (ProjStatusTableInfo)Array.Find(queryTables, tableInfo => tableInfo.Definition == projStatusDef);

            // The Deleted flags are added to the return fields so AcceptRow can read them from
            // each row.
            if (_stageLinkInfo != null)
            {
                RootQuery.Query.ReturnFields.Add(_stageLinkInfo.Deleted);
            }
            if (_projStatusInfo != null)
            {
                RootQuery.Query.ReturnFields.Add(_projStatusInfo.Deleted);
            }
        }

        /// <summary>
        /// An instance exists when the instance table was found and the first field in its All list
        /// is non-zero; for example, a value of 0 gives false.
        /// </summary>
        protected bool HasInstance(SoDataReader reader)
        {
            return InstanceTable != null && reader.GetInt32(InstanceTable.All[0]) != 0;
        }

        protected override bool AcceptRow(SoDataReader reader)
        {
            _hasInstance = HasInstance(reader);

            // A stage whose link or status is marked deleted is kept only if an instance was
            // already created from it; deleted with instance id 0 is dropped, deleted with id 42
            // goes on to the base check.
            if ((_stageLinkInfo != null && _stageLinkInfo.Deleted[reader].ToBool()) || (_projStatusInfo != null && _projStatusInfo.Deleted[reader].ToBool()))
            {
                if (!_hasInstance)
                    return false;
            }

            return base.AcceptRow(reader);
        }

        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            // Lists the instance's first field and both Deleted flags, so it relies on all three
            // tables having been found in PostProcessQuery.
            return new FieldInfo[]{InstanceTable.All[0], _stageLinkInfo.Deleted, _projStatusInfo.Deleted };
        }


        /// <summary>
        /// Right of the given associate to create a new instance; its HasInsert decides whether
        /// existing instances also get Update.
        /// </summary>
        protected abstract TableRight GetInsertRight(int ownerAssociate);

        /// <summary>
        /// The query's table for the created appointment or document, located in the subclass
        /// PostProcessQuery.
        /// </summary>
        protected abstract TableInfo InstanceTable
        {
            get;
        }

        //This methd assumes correct instances exist in the PhaseOne query, and are found using Array.Find with their definition. 
        protected AppointmentTableInfo GetInstanceAppointment()
        {
            // Takes the first appointment table in the query and returns it only if the query
            // relates it to the suggested-appointment or suggested-document table; otherwise it
            // returns null.
            SoTable appntDefinition = TablesInfo.GetAppointmentTableInfo().Definition;

            TableInfo instanceAppointment = Array.Find(RootQuery.Query.GetTableInfos(), info => info.Definition == appntDefinition);

            if (instanceAppointment != null)
            {
                TableInfo ggAppntInfo = TablesInfo.GetSuggestedAppointmentTableInfo();
                TableInfo ggDocInfo = TablesInfo.GetSuggestedDocumentTableInfo();

                if (RootQuery.Query.GetRelations(instanceAppointment, ggAppntInfo.Definition).Length > 0 ||
                    RootQuery.Query.GetRelations(instanceAppointment, ggDocInfo.Definition).Length > 0)
                {
                    return (AppointmentTableInfo)instanceAppointment;
                }
            }
            return null;
        }

        public override bool InhibitDistinctPrimaryKeys
        {
            get
            {
                return true;
            }
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // Rights are worked out for the signed-in associate, not for the owner stored on the
            // row.
            int ownerAssociate = SoContext.CurrentPrincipal.AssociateId;
            TableRight newRight;
            // On a cache miss the right is computed once and stored; later rows for the same
            // associate reuse it.
            if (!_newInstanceRights.TryGetValue(ownerAssociate, out newRight))
            {
                newRight = GetInsertRight(ownerAssociate);
                _newInstanceRights.Add(ownerAssociate, newRight);
            }

            // Rows with an instance start from the sentry's right on that instance table; rows
            // without one get only the insert right.
            if (_hasInstance)
            {
                TableRight right = reader.Sentries.TableRight(InstanceTable);
                // A read-filtered right is cut down to Read, Update and Insert, with Insert
                // carrying the original right's reason.
                if (right.HasReadFiltered)
                {
                    right = right &
                                (RightsFactory.Get(ETableRight.Read) |
                                RightsFactory.Get(ETableRight.Update) |
                                RightsFactory.Get(ETableRight.Insert, right.Reason));
                }

                // If the associate may insert new instances, Update is added to the row. Otherwise
                // the right is narrowed to Select, Read and Insert, using the insert right's
                // reason.
                if (newRight.HasInsert)
                {
                    right |= RightsFactory.Get(ETableRight.Update);
                }
                else
                {
                    right = right & RightsFactory.Get(ETableRight.Select | ETableRight.Read | ETableRight.Insert, newRight.Reason);
                }
                row.RowRight = right;
            }
            else
            {
                row.RowRight = newRight;
            }
        }
    }
    /// <summary>
    /// Appointment guide steps of a project, with extra entities for created appointments and for
    /// milestones only.
    /// </summary>
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class ProjectGuideAppointmentProvider : ProjectGuideSubProviderBase<ProjectSuggestedAppointmentExtender>
    {
        public new const string ProviderName = "ProjectGuideAppointment";

        public const string SuggestedEntityName = "suggestedAppointment";
        public const string InstanceEntityName = "appointment";
        public const string MilestoneEntityName = "milestone";

        /// <summary>
        /// The column name and the icon hint share the same text, "milestone".
        /// </summary>
        const string milestoneIconHint = "milestone";
        const string isMilestone = "milestone";

        /// <summary>
        /// The constructor is private; the ArchiveProvider attribute registers the provider under
        /// ProviderName.
        /// </summary>
        ProjectGuideAppointmentProvider() : base(new ArchiveRowTypeInfo(SuggestedEntityName, "[SR_ARCHIVE_SALEGUIDEAPPNT_DESC]", "",false,true))
        {
            this.RegisterEntity(new ArchiveRowTypeInfo(InstanceEntityName, "[SR_AA_FOLLOWUPS]", "", false, false));
            this.RegisterEntity(new ArchiveRowTypeInfo(MilestoneEntityName, "[SR_ARCHIVE_MILESTONES_ONLY]", "", true, false));

            // _colIsMilestone is already set here, because C# runs field initializers before the
            // constructor body.
            _colIsMilestone.HeadingIconHint = "blank";
        }

        /// <summary>
        /// Icon column whose value InnerPopulateRowFromReader sets per row, to either the milestone
        /// hint or "blank".
        /// </summary>
        protected ArchiveColumnInfo _colIsMilestone
            = new ArchiveColumnInfo(isMilestone, isMilestone, isMilestone, "icon", true, true, "3c", "bool");


        protected override bool AcceptRow(SoDataReader reader)
        {
            // Each entity check below can drop the row. Rows that pass every check go to the base
            // AcceptRow, which sets _hasInstance and applies the deleted-stage rule.
            bool hasInstance = HasInstance(reader);

            // With "onlyInstance" desired, a step that has no created appointment is dropped.
            if (IsEntityDesired(OnlyInstanceEntityName) && !hasInstance)
            {
                return false; ;
            }

            // A row with a created appointment is dropped unless the "appointment" entity is
            // desired.
            if ((!IsEntityDesired(InstanceEntityName) & hasInstance))
            {
                return false; ;
            }

            if (!IsEntityDesired(SuggestedEntityName))
            {
                return false; ;
            }

            // With the milestone entity desired, only rows the extender marks as milestones pass.
            if (IsEntityDesired(MilestoneEntityName) && !BaseExtender.IsMilestone(reader))
            {
                return false; ;
            }

            if (!IsEntityDesired(SuggestedEntityName) && !IsEntityDesired(InstanceEntityName))
            { 
                return false; ;
            }

            return base.AcceptRow(reader);
        }

        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            // Adds the extender's milestone flag to the base fields, so IsMilestone can be read in
            // phase one.
            List<FieldInfo> fields = new List<FieldInfo>();
            fields.AddRange(base.RequiredPhaseOneFields());
            fields.Add(BaseExtender.IsMilestoneField);

            return fields.ToArray();
        }

        /// <summary>
        /// Found in PostProcessQuery and returned by InstanceTable; it stays null if
        /// GetInstanceAppointment finds no related appointment table.
        /// </summary>
        AppointmentTableInfo _instanceAppointment;

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();

            _instanceAppointment = GetInstanceAppointment();
        }


        /// <summary>
        /// Builds an unsaved appointment owned by the associate while sentries are ignored, then
        /// asks that row's sentry for its table right after the ignore scope has closed.
        /// </summary>
        protected override TableRight GetInsertRight(int ownerAssociate)
        { 
            AppointmentRow row;
            using (ThreadManager.BeginIgnoreSentry())
            {
                row = AppointmentRow.CreateNew();
                row.AssociateId = ownerAssociate;
            }
            return row.Sentries.TableRight(row.TableInfo);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // Every row gets the column, with either the milestone icon hint or "blank", so the
            // icon column is filled for all rows.
            if (BaseExtender.IsMilestone(reader))
            {
                row.AddOverlappingColumn(isMilestone, milestoneIconHint, "tooltip");
            }
            else
            {
                row.AddOverlappingColumn(isMilestone, "blank", "tooltip");
            }
        }

        protected override TableInfo InstanceTable
        {
            get
            {
                return _instanceAppointment;
            }
        }
    }


    /// <summary>
    /// Document guide steps of a project; the created document is found through the instance
    /// appointment.
    /// </summary>
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class ProjectGuideDocumentProvider : ProjectGuideSubProviderBase<ProjectSuggestedDocumentExtender>
    {
        public new const string ProviderName = "ProjectGuideDocument";

        public const string SuggestedEntityName = "suggestedDocument";
        public const string InstanceEntityName = "document";

        ProjectGuideDocumentProvider() : base(new ArchiveRowTypeInfo(SuggestedEntityName, "[SR_ARCHIVE_SALEGUIDEDOC_DESC]", "",false,true))
        {
            this.RegisterEntity(new ArchiveRowTypeInfo(InstanceEntityName, "[SR_AA_DOCUMENTS]", false));
        }


        /// <summary>
        /// Same entity filters as the appointment provider, with no milestone check; rows that pass
        /// go to the base AcceptRow.
        /// </summary>
        protected override bool AcceptRow(SoDataReader reader)
        {
            bool hasInstance = HasInstance(reader);

            if(IsEntityDesired(OnlyInstanceEntityName) && ! hasInstance)
            {
                return false; ;
            }
            if ((!IsEntityDesired(InstanceEntityName) & hasInstance))
            {
                return false; ;
            }
            if (!IsEntityDesired(SuggestedEntityName))
            {
                return false; ;
            }

            if (!IsEntityDesired(SuggestedEntityName) && !IsEntityDesired(InstanceEntityName))
            { 
                return false; ;
            }

            return base.AcceptRow(reader);
        }

        private DocumentTableInfo GetInstanceDocument()
        {
            // The document table is reached through its relation to the instance appointment
            // table.
            AppointmentTableInfo instanceAppointment = GetInstanceAppointment();

            RelationInfo[] relations = RootQuery.Query.GetRelations(instanceAppointment, TablesInfo.GetDocumentTableInfo().Definition);
            // Only the first relation is used; null is returned when the query joins no document
            // table to that appointment.
            if(relations.Length > 0)
            {
                return (DocumentTableInfo)relations[0].RelatedTable;
            }
            return null;
        }

        DocumentTableInfo _instanceDocument;
        /// <summary>
        /// Runs after the base has found the stage and status tables; the document table found here
        /// becomes InstanceTable.
        /// </summary>
        public override void PostProcessQuery()
        {
            base.PostProcessQuery();

            _instanceDocument = GetInstanceDocument();
        }

        protected override TableRight GetInsertRight(int ownerAssociate)
        {
            // The right is read from a new, unsaved document whose appointment is given the
            // associate, set up while sentries are ignored.
            Document document;
            using (ThreadManager.BeginIgnoreSentry())
            {
                document = Document.CreateNew();
                Appointment appointment = Appointment.CreateNew();
                document.DocumentAppointment.Associate = AssociateRow.GetFromIdxAssociateId(ownerAssociate);
            }
            return document.Row.Sentries.TableRight(document.Row.TableInfo);
        }

        protected override TableInfo InstanceTable
        {
            get
            {
                return _instanceDocument;
            }
        }
    }

    /// <summary>
    /// Combines the sale appointment and sale document guide sub-providers, named by their
    /// ProviderName strings.
    /// </summary>
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class SaleGuideProvider : MultiQueryProviderBase
    {
        public const string ProviderName = "SaleGuide";

        SaleGuideProvider()
            : base("SaleGuideAppointment", "SaleGuideDocument")
        {
        }
    }


    /// <summary>
    /// Sale guide version of the project base: rooted on the sale table, checks the sale stage link
    /// and probability tables, and registers no "onlyInstance" entity.
    /// </summary>
    public abstract class SaleGuideSubProviderBase<RootExtender> : TypedQueryProviderBase<ArchiveRow, RootExtender>
        where RootExtender : IArchiveExtender, new()
    {
        /// <summary>
        /// Insert rights cached per associate id, filled lazily in InnerPopulateRowFromReader.
        /// </summary>
        Dictionary<int, TableRight> _newInstanceRights = new Dictionary<int,TableRight>();
        SaleTableInfo _rootSaleTable = TablesInfo.GetSaleTableInfo();

        protected ArchiveColumnInfo _colId = new ArchiveColumnInfo(
                                            "saleId",
                                            "[SR_SALE_ID]", "[SR_SALE_ID_TOOLTIP]",
                                            "int", true,
                                            true,
                                            "8c",
                                            "int");

        public SaleGuideSubProviderBase(ArchiveRowTypeInfo rowType)
            : base(rowType)
        {
        }

        public override TableInfo TableToExtend
        {
            get
            {
                return _rootSaleTable;
            }
        }

        public override void InnerMapFields()
        {
            base.InnerMapFields();
            // Maps the root sale's SaleId to the saleId column.
            MapSimpleReturnField(_rootSaleTable.SaleId, _colId);
        }

        /// <summary>
        /// Per-row instance flag that AcceptRow writes and InnerPopulateRowFromReader reads.
        /// </summary>
        bool _hasInstance;
        SaleTypeStageLinkTableInfo _stageLinkInfo;
        ProbTableInfo _probInfo;

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            SoTable linkDef = TablesInfo.GetSaleTypeStageLinkTableInfo().Definition;
            SoTable probDef = TablesInfo.GetProbTableInfo().Definition;

            // Each lookup keeps the first query table with a matching definition, or null.
            _stageLinkInfo = (SaleTypeStageLinkTableInfo)Array.Find(RootQuery.Query.GetTableInfos(), tableInfo => tableInfo.Definition == linkDef);
            _probInfo = (ProbTableInfo)Array.Find(RootQuery.Query.GetTableInfos(), tableInfo => tableInfo.Definition == probDef);

            if (_stageLinkInfo != null)
            {
                RootQuery.Query.ReturnFields.Add(_stageLinkInfo.Deleted);
            }
            if (_probInfo != null)
            {
                RootQuery.Query.ReturnFields.Add(_probInfo.Deleted);
            }
        }


        protected override bool AcceptRow(SoDataReader reader)
        {
            // Same test as the project base's HasInstance, written inline: an instance table was
            // found and its first field is non-zero.
            _hasInstance = InstanceTable != null && reader.GetInt32(InstanceTable.All[0]) != 0;

            // A stage with a deleted link or probability is kept only if it already has a created
            // instance.
            if ((_stageLinkInfo != null && _stageLinkInfo.Deleted[reader].ToBool()) || (_probInfo != null && _probInfo.Deleted[reader].ToBool()))
            {
                if (!_hasInstance)
                    return false;
            }

            return base.AcceptRow(reader);
        }

        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            // Lists the instance's first field and both Deleted flags, so all three tables must be
            // present in the query.
            return new FieldInfo[]{InstanceTable.All[0], _stageLinkInfo.Deleted, _probInfo.Deleted };
        }

        protected abstract TableRight GetInsertRight(int ownerAssociate);

        protected abstract TableInfo InstanceTable
        {
            get;
        }

        //This methd assumes correct instances exist in the PhaseOne query, and are found using Array.Find with their definition. 
        protected AppointmentTableInfo GetInstanceAppointment()
        {
            // Returns the first appointment table, but only if the query relates it to a
            // suggested-appointment or suggested-document table; otherwise null.
            SoTable appntDefinition = TablesInfo.GetAppointmentTableInfo().Definition;

            TableInfo instanceAppointment = Array.Find(RootQuery.Query.GetTableInfos(), info => info.Definition == appntDefinition);

            if (instanceAppointment != null)
            {
                TableInfo ggAppntInfo = TablesInfo.GetSuggestedAppointmentTableInfo();
                TableInfo ggDocInfo = TablesInfo.GetSuggestedDocumentTableInfo();

                if (RootQuery.Query.GetRelations(instanceAppointment, ggAppntInfo.Definition).Length > 0 ||
                    RootQuery.Query.GetRelations(instanceAppointment, ggDocInfo.Definition).Length > 0)
                {
                    return (AppointmentTableInfo)instanceAppointment;
                }
            }
            return null;
        }

        public override bool InhibitDistinctPrimaryKeys
        {
            get
            {
                return true;
            }
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // Cache key is the signed-in associate; each associate's insert right is computed
            // once.
            int ownerAssociate = SoContext.CurrentPrincipal.AssociateId;
            TableRight newRight;
            if (! _newInstanceRights.TryGetValue(ownerAssociate, out newRight))
            {
                newRight = GetInsertRight(ownerAssociate);
                _newInstanceRights.Add(ownerAssociate, newRight);
            }

            if (_hasInstance)
            {
                // Existing instances start from the sentry's right on the instance table.
                TableRight right = reader.Sentries.TableRight(InstanceTable);
                if (right.HasReadFiltered)
                {
                    right = right &
                                (RightsFactory.Get(ETableRight.Read) |
                                RightsFactory.Get(ETableRight.Update) |
                                RightsFactory.Get(ETableRight.Insert, right.Reason));
                }

                // With an insert right the row also gets Update; without one, it is narrowed to
                // Select, Read and Insert, using the insert right's reason.
                if (newRight.HasInsert   )
                {
                    right |= RightsFactory.Get(ETableRight.Update);
                }
                else
                {
                    right = right & RightsFactory.Get(ETableRight.Select | ETableRight.Read | ETableRight.Insert, newRight.Reason);
                }
                row.RowRight = right; 
            }
            else
            {
                // A step with no instance gets the associate's right to create one.
                row.RowRight = newRight;
            }
        }
    }


    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class SaleGuideAppointmentProvider : SaleGuideSubProviderBase<SaleSuggestedAppointmentExtender>
    {
        public new const string ProviderName = "SaleGuideAppointment";

        public const string SuggestedEntityName = "suggestedAppointment";
        public const string InstanceEntityName = "appointment";

        /// <summary>
        /// Private constructor; the suggestedAppointment row type is primary, and the appointment
        /// entity is added.
        /// </summary>
        SaleGuideAppointmentProvider() : base(new ArchiveRowTypeInfo(SuggestedEntityName, "[SR_ARCHIVE_SALEGUIDEAPPNT_DESC]", false))
        {
            this.RegisterEntity(new ArchiveRowTypeInfo(InstanceEntityName, "[SR_AA_FOLLOWUPS]", false));
        }

        protected override bool AcceptRow(SoDataReader reader)
        {
            // Filters use the extender's HasInstance. With only "suggestedAppointment" desired,
            // rows with a created appointment are dropped; with only "appointment" desired, rows
            // without one are dropped.
            if (!IsEntityDesired(InstanceEntityName) && BaseExtender.HasInstance(reader))
                return false;
            if (!IsEntityDesired(SuggestedEntityName) && !BaseExtender.HasInstance(reader))
                return false;
            return base.AcceptRow(reader);
        }

        AppointmentTableInfo _instanceAppointment;

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            // Must run after the base so the query's tables are final before the appointment is
            // looked up.
            _instanceAppointment = GetInstanceAppointment();
        }

        protected override TableRight GetInsertRight(int ownerAssociate)
        { 
            AppointmentRow row;
            // Creating the row and setting its owner happen while sentries are ignored. The right
            // is asked for after the scope ends, against that owner.
            using (ThreadManager.BeginIgnoreSentry())
            {
                row = AppointmentRow.CreateNew();
                row.AssociateId = ownerAssociate;
            }
            return row.Sentries.TableRight(row.TableInfo);
        }

        protected override TableInfo InstanceTable
        {
            get
            {
                return _instanceAppointment;
            }
        }
    }


    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class SaleGuideDocumentProvider : SaleGuideSubProviderBase<SaleSuggestedDocumentExtender>
    {
        public new const string ProviderName = "SaleGuideDocument";

        public const string SuggestedEntityName = "suggestedDocument";
        public const string InstanceEntityName = "document";

        SaleGuideDocumentProvider() : base(new ArchiveRowTypeInfo(SuggestedEntityName, "[SR_ARCHIVE_SALEGUIDEDOC_DESC]", false))
        {
            this.RegisterEntity(new ArchiveRowTypeInfo(InstanceEntityName, "[SR_AA_DOCUMENTS]", false));
        }


        protected override bool AcceptRow(SoDataReader reader)
        {
            // Same entity filtering as the sale appointment provider, but against the document
            // entities.
            if (!IsEntityDesired(InstanceEntityName) && BaseExtender.HasInstance(reader))
                return false;
            if (!IsEntityDesired(SuggestedEntityName) && !BaseExtender.HasInstance(reader))
                return false;
            return base.AcceptRow(reader);
        }

        private DocumentTableInfo GetInstanceDocument()
        {
            AppointmentTableInfo _instanceAppointment = GetInstanceAppointment();

            // Only the first relation from the instance appointment to a document table is used;
            // an empty result gives null.
            RelationInfo[] r = RootQuery.Query.GetRelations(_instanceAppointment, TablesInfo.GetDocumentTableInfo().Definition);
            if (r.Length > 0)
                return (DocumentTableInfo)r[0].RelatedTable;
            return null;
        }

        DocumentTableInfo _instanceDocument;
        public override void PostProcessQuery()
        {
            base.PostProcessQuery();

            _instanceDocument = GetInstanceDocument();
        }

        protected override TableRight GetInsertRight(int ownerAssociate)
        {
            Document document;
            // Under the ignore scope, a new document's appointment is given the associate; the
            // table right is read from the document row afterwards.
            using (ThreadManager.BeginIgnoreSentry())
            {
                document = Document.CreateNew();
                Appointment appointment = Appointment.CreateNew();
                document.DocumentAppointment.Associate = AssociateRow.GetFromIdxAssociateId(ownerAssociate);
            }
            return document.Row.Sentries.TableRight(document.Row.TableInfo);
        }

        protected override TableInfo InstanceTable
        {
            get
            {
                return _instanceDocument;
            }
        }
    }
}
