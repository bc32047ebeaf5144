/*
 * Describes the "sale" table as a typed schema object for building queries. The constructor
 * creates one column descriptor per table column and registers them with the base table, and
 * read-only properties expose those descriptors. Join properties combine them with other tables'
 * descriptors from TablesInfo. Restriction helpers turn caller values into equality conditions on
 * columns. The dictionary entry for the table is looked up from QuadaDor.GetCurrent() on first
 * need and then kept for the life of the instance.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The name "sale" is written three times: in this attribute, in DictionaryTableName and in the
    /// base constructor call. A rename has to change all three so the attribute, the dictionary
    /// lookup and the base table keep naming the same table.
    /// </summary>
    [DatabaseTable("sale")]
    [ExcludeFromCodeCoverage]
    public class SaleTableInfo : TableInfo
    {
        #region DatabaseField Attributed Read Only FieldInfo members
        /// <summary>
        /// Each column name is written twice: in its DatabaseField attribute and as the last
        /// argument of the matching constructor call. Because every field is readonly, the C# rules
        /// allow it to be assigned only in the constructor. Adding a column therefore takes a
        /// field, an attribute, a construction and an entry in the RegisterFields array.
        /// </summary>
        [DatabaseField("sale_id")]
        private readonly Int32FieldInfo _saleId;

        [DatabaseField("associate_id")]
        private readonly Int32FieldInfo _associateId;

        [DatabaseField("group_idx")]
        private readonly Int32FieldInfo _groupIdx;

        [DatabaseField("contact_id")]
        private readonly Int32FieldInfo _contactId;

        [DatabaseField("person_id")]
        private readonly Int32FieldInfo _personId;

        /// <summary>
        /// Built with FieldDataType.DateTime, unlike saledate, reopenDate and nextDueDate below,
        /// which are built with FieldDataType.Date.
        /// </summary>
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;

        /// <summary>
        /// Declared as a DateTimeFieldInfo but created with FieldDataType.Date, so the C# type
        /// alone does not show whether the column holds a date or a full timestamp.
        /// </summary>
        [DatabaseField("saledate")]
        private readonly DateTimeFieldInfo _saledate;

        /// <summary>
        /// Amount, earning and earning_percent are the only DoubleFieldInfo columns, each created
        /// with FieldDataType.DoubleFloat.
        /// </summary>
        [DatabaseField("amount")]
        private readonly DoubleFieldInfo _amount;

        [DatabaseField("probability_idx")]
        private readonly Int32FieldInfo _probabilityIdx;

        [DatabaseField("appointment_id")]
        private readonly Int32FieldInfo _appointmentId;

        [DatabaseField("text_id")]
        private readonly Int32FieldInfo _textId;

        [DatabaseField("project_id")]
        private readonly Int32FieldInfo _projectId;

        [DatabaseField("earning")]
        private readonly DoubleFieldInfo _earning;

        [DatabaseField("earning_percent")]
        private readonly DoubleFieldInfo _earningPercent;

        [DatabaseField("userdef_id")]
        private readonly Int32FieldInfo _userdefId;

        [DatabaseField("userdef2_id")]
        private readonly Int32FieldInfo _userdef2Id;

        /// <summary>
        /// Heading and number1 are the only string columns, both created with
        /// FieldDataType.String255.
        /// </summary>
        [DatabaseField("heading")]
        private readonly StringFieldInfo _heading;

        [DatabaseField("credited_id")]
        private readonly Int32FieldInfo _creditedId;

        [DatabaseField("source_id")]
        private readonly Int32FieldInfo _sourceId;

        [DatabaseField("reason_id")]
        private readonly Int32FieldInfo _reasonId;

        [DatabaseField("comptr_id")]
        private readonly Int32FieldInfo _comptrId;

        [DatabaseField("currency_id")]
        private readonly Int32FieldInfo _currencyId;

        /// <summary>
        /// Probability, visibility, source and updatedCount are UInt16FieldInfo objects, each
        /// created with FieldDataType.Int16.
        /// </summary>
        [DatabaseField("probability")]
        private readonly UInt16FieldInfo _probability;

        /// <summary>
        /// Status and done use their own descriptor types, SaleStatusFieldInfo and
        /// SaleDoneFieldInfo, instead of a plain integer descriptor, though both are created with
        /// FieldDataType.Int16.
        /// </summary>
        [DatabaseField("status")]
        private readonly SaleStatusFieldInfo _status;

        [DatabaseField("done")]
        private readonly SaleDoneFieldInfo _done;

        [DatabaseField("number1")]
        private readonly StringFieldInfo _number1;

        [DatabaseField("visibility")]
        private readonly UInt16FieldInfo _visibility;

        [DatabaseField("source")]
        private readonly UInt16FieldInfo _source;

        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;

        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;

        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;

        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;

        /// <summary>
        /// The only field declared with the base FieldInfo type. It is created with
        /// FieldDataType.ByteArray, so no typed descriptor subclass is used for it.
        /// </summary>
        [DatabaseField("activeLinks")]
        private readonly FieldInfo _activeLinks;

        [DatabaseField("saleType_id")]
        private readonly Int32FieldInfo _saleTypeId;

        [DatabaseField("postitText_id")]
        private readonly Int32FieldInfo _postitTextId;

        [DatabaseField("reasonStalled_id")]
        private readonly Int32FieldInfo _reasonStalledId;

        [DatabaseField("reopenDate")]
        private readonly DateTimeFieldInfo _reopenDate;

        [DatabaseField("nextDueDate")]
        private readonly DateTimeFieldInfo _nextDueDate;

        [DatabaseField("nddAppointment_id")]
        private readonly Int32FieldInfo _nddAppointmentId;

        [DatabaseField("reasonSold_id")]
        private readonly Int32FieldInfo _reasonSoldId;

        [DatabaseField("saleTypeCat_id")]
        private readonly Int32FieldInfo _saleTypeCatId;

        /// <summary>
        /// Declared as Int32FieldInfo but created with FieldDataType.Int32Handle32bit64bit, the
        /// only column in the table that uses that data type.
        /// </summary>
        [DatabaseField("activeErpLinks")]
        private readonly Int32FieldInfo _activeErpLinks;

        [DatabaseField("created_by_workflow_id")]
        private readonly Int32FieldInfo _createdByWorkflowId;

        [DatabaseField("stage_when_closed_id")]
        private readonly Int32FieldInfo _stageWhenClosedId;

        #endregion //DatabaseField Attributed Read Only FieldInfo members

        #region DatabaseField Attributed Fields String And Int32
        #endregion //DatabaseField Attributed Fields String And Int32

        #region DatabaseTable Attributed Table member
        /// <summary>
        /// Starts null and is filled by the first read of Definition. After that it is never reset,
        /// so later reads return this same object.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        public const string DictionaryTableName = "sale";

        /// <summary>
        /// Reads Definition, so the first call also triggers the dictionary lookup and caches its
        /// result.
        /// </summary>
        public int DictionaryTableNumber
        {
        get
        {
        return Definition.TableNumber;
        }
        }
        #region Obsolete stuff starts Here
        /// <summary>
        /// The true argument to Obsolete makes any use of this property a compile error. Its getter
        /// reads the current dictionary on every call and never touches the _definition cache.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }
        #endregion  //Obsolete stuff ends Here

        /// <summary>
        /// Lazily resolves the dictionary entry for "sale" from QuadaDor.GetCurrent(). After the
        /// first successful read the cached value is returned, even if the current database changes
        /// later.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            // The lock is taken only while the cache is still null. After a value has been stored,
            // reads skip the lock and return the field directly.
            get
            {
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        #endregion //DatabaseTable Attributed Table member

        #region Dictionary definition Lock
        /// <summary>
        /// Each SaleTableInfo instance has its own lock object, so it only serializes Definition
        /// lookups on that instance.
        /// </summary>
        private object _defLock = new object();
        #endregion //Dictionary definition Lock

        /// <summary>
        /// Internal, so only code in this assembly can create instances. Other code obtains them
        /// through accessors such as the TablesInfo getters used by the join properties below.
        /// </summary>
        internal SaleTableInfo() : base("sale")
        {
            #region Instantiate FieldInfos
            // Every descriptor receives this table as its first argument, which ties the column to
            // the "sale" table instance that owns it.
            _saleId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "sale_id");
            _associateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "associate_id");
            _groupIdx = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "group_idx");
            _contactId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "contact_id");
            _personId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "person_id");
            _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _saledate = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Date, "saledate");
            _amount = new ZenreTix.Data.SQL.DoubleFieldInfo(this, ZenreTix.Data.FieldDataType.DoubleFloat, "amount");
            _probabilityIdx = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "probability_idx");
            _appointmentId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "appointment_id");
            _textId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "text_id");
            _projectId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "project_id");
            _earning = new ZenreTix.Data.SQL.DoubleFieldInfo(this, ZenreTix.Data.FieldDataType.DoubleFloat, "earning");
            _earningPercent = new ZenreTix.Data.SQL.DoubleFieldInfo(this, ZenreTix.Data.FieldDataType.DoubleFloat, "earning_percent");
            _userdefId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "userdef_id");
            _userdef2Id = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "userdef2_id");
            _heading = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String255, "heading");
            _creditedId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "credited_id");
            _sourceId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "source_id");
            _reasonId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "reason_id");
            _comptrId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "comptr_id");
            _currencyId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "currency_id");
            _probability = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "probability");
            _status = new ZenreTix.Data.SQL.SaleStatusFieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "status");
            _done = new ZenreTix.Data.SQL.SaleDoneFieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "done");
            _number1 = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String255, "number1");
            _visibility = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "visibility");
            _source = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "source");
            _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
            _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "updatedCount");
            _activeLinks = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.ByteArray, "activeLinks");
            _saleTypeId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "saleType_id");
            _postitTextId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "postitText_id");
            _reasonStalledId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "reasonStalled_id");
            _reopenDate = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Date, "reopenDate");
            _nextDueDate = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Date, "nextDueDate");
            _nddAppointmentId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "nddAppointment_id");
            _reasonSoldId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "reasonSold_id");
            _saleTypeCatId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "saleTypeCat_id");
            _activeErpLinks = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32Handle32bit64bit, "activeErpLinks");
            _createdByWorkflowId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "created_by_workflow_id");
            _stageWhenClosedId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "stage_when_closed_id");
            #endregion //Instantiate FieldInfos

            #region Register FieldInfos
            // The array lists all 44 descriptors in the same order as their declarations. A column
            // that is declared and constructed but left out of this array is not registered with
            // the base table.
            this.RegisterFields(new FieldInfo[]{                  _saleId, _associateId, _groupIdx, _contactId, _personId, _registered, _saledate, _amount, _probabilityIdx, _appointmentId, _textId, _projectId, _earning, _earningPercent, _userdefId, _userdef2Id, _heading, _creditedId, _sourceId, _reasonId, _comptrId, _currencyId, _probability, _status, _done, _number1, _visibility, _source, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _activeLinks, _saleTypeId, _postitTextId, _reasonStalledId, _reopenDate, _nextDueDate, _nddAppointmentId, _reasonSoldId, _saleTypeCatId, _activeErpLinks, _createdByWorkflowId, _stageWhenClosedId});
            #endregion // Register FieldInfos
        }

        #region FieldInfo Properties
        /// <summary>
        /// Each property returns the readonly instance built in the constructor, so repeated reads
        /// give the same object.
        /// </summary>
        public Int32FieldInfo SaleId { get { return _saleId; } }
        public Int32FieldInfo AssociateId { get { return _associateId; } }
        public Int32FieldInfo GroupIdx { get { return _groupIdx; } }
        public Int32FieldInfo ContactId { get { return _contactId; } }
        public Int32FieldInfo PersonId { get { return _personId; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public DateTimeFieldInfo Saledate { get { return _saledate; } }
        public DoubleFieldInfo Amount { get { return _amount; } }
        public Int32FieldInfo ProbabilityIdx { get { return _probabilityIdx; } }
        public Int32FieldInfo AppointmentId { get { return _appointmentId; } }
        public Int32FieldInfo TextId { get { return _textId; } }
        public Int32FieldInfo ProjectId { get { return _projectId; } }
        public DoubleFieldInfo Earning { get { return _earning; } }
        public DoubleFieldInfo EarningPercent { get { return _earningPercent; } }
        public Int32FieldInfo UserdefId { get { return _userdefId; } }
        public Int32FieldInfo Userdef2Id { get { return _userdef2Id; } }
        public StringFieldInfo Heading { get { return _heading; } }
        public Int32FieldInfo CreditedId { get { return _creditedId; } }
        public Int32FieldInfo SourceId { get { return _sourceId; } }
        public Int32FieldInfo ReasonId { get { return _reasonId; } }
        public Int32FieldInfo ComptrId { get { return _comptrId; } }
        public Int32FieldInfo CurrencyId { get { return _currencyId; } }
        public UInt16FieldInfo Probability { get { return _probability; } }
        public SaleStatusFieldInfo Status { get { return _status; } }
        public SaleDoneFieldInfo Done { get { return _done; } }
        public StringFieldInfo Number1 { get { return _number1; } }
        public UInt16FieldInfo Visibility { get { return _visibility; } }
        public UInt16FieldInfo Source { get { return _source; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        public FieldInfo ActiveLinks { get { return _activeLinks; } }
        public Int32FieldInfo SaleTypeId { get { return _saleTypeId; } }
        public Int32FieldInfo PostitTextId { get { return _postitTextId; } }
        public Int32FieldInfo ReasonStalledId { get { return _reasonStalledId; } }
        public DateTimeFieldInfo ReopenDate { get { return _reopenDate; } }
        public DateTimeFieldInfo NextDueDate { get { return _nextDueDate; } }
        public Int32FieldInfo NddAppointmentId { get { return _nddAppointmentId; } }
        public Int32FieldInfo ReasonSoldId { get { return _reasonSoldId; } }
        public Int32FieldInfo SaleTypeCatId { get { return _saleTypeCatId; } }
        public Int32FieldInfo ActiveErpLinks { get { return _activeErpLinks; } }
        public Int32FieldInfo CreatedByWorkflowId { get { return _createdByWorkflowId; } }
        public Int32FieldInfo StageWhenClosedId { get { return _stageWhenClosedId; } }
        #endregion //FieldInfo Properties

        #region InnerJoin Properties
        /// <summary>
        /// Every inner-join getter builds a new join object on each read. It pairs a foreign-key
        /// column of this table with the key column of the target table from TablesInfo. Names
        /// follow the pattern Column_InnerJoin_Target.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.AssociateId.Equal(targetTable.AssociateId));
            }
        }

        /// <summary>
        /// Joins on group_idx against the user group table's UserGroupId; the column name and the
        /// target key name differ here.
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> GroupIdx_InnerJoin_UserGroup
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetUserGroupTableInfo();
                return new TargetedInnerJoin<UserGroupTableInfo>(this.GroupIdx.Equal(targetTable.UserGroupId));
            }
        }

        public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetContactTableInfo();
                return new TargetedInnerJoin<ContactTableInfo>(this.ContactId.Equal(targetTable.ContactId));
            }
        }

        public TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetPersonTableInfo();
                return new TargetedInnerJoin<PersonTableInfo>(this.PersonId.Equal(targetTable.PersonId));
            }
        }

        /// <summary>
        /// ProbabilityIdx matches the prob table's ProbId. StageWhenClosedId_InnerJoin_Prob further
        /// down targets the same key, so two different stage references on a sale share one lookup
        /// table.
        /// </summary>
        public TargetedInnerJoin<ProbTableInfo> ProbabilityIdx_InnerJoin_Prob
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetProbTableInfo();
                return new TargetedInnerJoin<ProbTableInfo>(this.ProbabilityIdx.Equal(targetTable.ProbId));
            }
        }

        public TargetedInnerJoin<AppointmentTableInfo> AppointmentId_InnerJoin_Appointment
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetAppointmentTableInfo();
                return new TargetedInnerJoin<AppointmentTableInfo>(this.AppointmentId.Equal(targetTable.AppointmentId));
            }
        }

        public TargetedInnerJoin<TextTableInfo> TextId_InnerJoin_Text
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetTextTableInfo();
                return new TargetedInnerJoin<TextTableInfo>(this.TextId.Equal(targetTable.TextId));
            }
        }

        public TargetedInnerJoin<ProjectTableInfo> ProjectId_InnerJoin_Project
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetProjectTableInfo();
                return new TargetedInnerJoin<ProjectTableInfo>(this.ProjectId.Equal(targetTable.ProjectId));
            }
        }

        /// <summary>
        /// Userdef_id joins the small user-defined table on UdsalesmallId, and userdef2_id joins
        /// the large one on UdsalelargeId.
        /// </summary>
        public TargetedInnerJoin<UDSaleSmallTableInfo> UserdefId_InnerJoin_UDSaleSmall
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetUDSaleSmallTableInfo();
                return new TargetedInnerJoin<UDSaleSmallTableInfo>(this.UserdefId.Equal(targetTable.UdsalesmallId));
            }
        }

        public TargetedInnerJoin<UDSaleLargeTableInfo> Userdef2Id_InnerJoin_UDSaleLarge
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetUDSaleLargeTableInfo();
                return new TargetedInnerJoin<UDSaleLargeTableInfo>(this.Userdef2Id.Equal(targetTable.UdsalelargeId));
            }
        }

        public TargetedInnerJoin<CreditedTableInfo> CreditedId_InnerJoin_Credited
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetCreditedTableInfo();
                return new TargetedInnerJoin<CreditedTableInfo>(this.CreditedId.Equal(targetTable.CreditedId));
            }
        }

        public TargetedInnerJoin<SourceTableInfo> SourceId_InnerJoin_Source
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetSourceTableInfo();
                return new TargetedInnerJoin<SourceTableInfo>(this.SourceId.Equal(targetTable.SourceId));
            }
        }

        public TargetedInnerJoin<ReasonTableInfo> ReasonId_InnerJoin_Reason
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetReasonTableInfo();
                return new TargetedInnerJoin<ReasonTableInfo>(this.ReasonId.Equal(targetTable.ReasonId));
            }
        }

        public TargetedInnerJoin<ComptrTableInfo> ComptrId_InnerJoin_Comptr
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetComptrTableInfo();
                return new TargetedInnerJoin<ComptrTableInfo>(this.ComptrId.Equal(targetTable.ComptrId));
            }
        }

        public TargetedInnerJoin<CurrencyTableInfo> CurrencyId_InnerJoin_Currency
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetCurrencyTableInfo();
                return new TargetedInnerJoin<CurrencyTableInfo>(this.CurrencyId.Equal(targetTable.CurrencyId));
            }
        }

        /// <summary>
        /// The associate table is the target of three joins: associate_id, registered_associate_id
        /// and updated_associate_id all match AssociateTableInfo.AssociateId. For example, a query
        /// that needs both the owner and the last updater joins the associate table twice through
        /// two of these properties.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(targetTable.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(targetTable.AssociateId));
            }
        }

        public TargetedInnerJoin<SaleTypeTableInfo> SaleTypeId_InnerJoin_SaleType
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetSaleTypeTableInfo();
                return new TargetedInnerJoin<SaleTypeTableInfo>(this.SaleTypeId.Equal(targetTable.SaleTypeId));
            }
        }

        /// <summary>
        /// Text_id and postitText_id both match TextTableInfo.TextId, so a sale points at two
        /// separate rows of the text table.
        /// </summary>
        public TargetedInnerJoin<TextTableInfo> PostitTextId_InnerJoin_Text
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetTextTableInfo();
                return new TargetedInnerJoin<TextTableInfo>(this.PostitTextId.Equal(targetTable.TextId));
            }
        }

        public TargetedInnerJoin<ReasonStalledTableInfo> ReasonStalledId_InnerJoin_ReasonStalled
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetReasonStalledTableInfo();
                return new TargetedInnerJoin<ReasonStalledTableInfo>(this.ReasonStalledId.Equal(targetTable.ReasonStalledId));
            }
        }

        /// <summary>
        /// Appointment_id and nddAppointment_id both match AppointmentTableInfo.AppointmentId.
        /// </summary>
        public TargetedInnerJoin<AppointmentTableInfo> NddAppointmentId_InnerJoin_Appointment
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetAppointmentTableInfo();
                return new TargetedInnerJoin<AppointmentTableInfo>(this.NddAppointmentId.Equal(targetTable.AppointmentId));
            }
        }

        public TargetedInnerJoin<ReasonSoldTableInfo> ReasonSoldId_InnerJoin_ReasonSold
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetReasonSoldTableInfo();
                return new TargetedInnerJoin<ReasonSoldTableInfo>(this.ReasonSoldId.Equal(targetTable.ReasonSoldId));
            }
        }

        public TargetedInnerJoin<SaleTypeCatTableInfo> SaleTypeCatId_InnerJoin_SaleTypeCat
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetSaleTypeCatTableInfo();
                return new TargetedInnerJoin<SaleTypeCatTableInfo>(this.SaleTypeCatId.Equal(targetTable.SaleTypeCatId));
            }
        }

        public TargetedInnerJoin<WorkflowTableInfo> CreatedByWorkflowId_InnerJoin_Workflow
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetWorkflowTableInfo();
                return new TargetedInnerJoin<WorkflowTableInfo>(this.CreatedByWorkflowId.Equal(targetTable.WorkflowId));
            }
        }

        /// <summary>
        /// Targets the same ProbId key as ProbabilityIdx_InnerJoin_Prob, but through the
        /// stage_when_closed_id column.
        /// </summary>
        public TargetedInnerJoin<ProbTableInfo> StageWhenClosedId_InnerJoin_Prob
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetProbTableInfo();
                return new TargetedInnerJoin<ProbTableInfo>(this.StageWhenClosedId.Equal(targetTable.ProbId));
            }
        }
        #endregion //InnerJoin Properties

        #region LeftOuterJoin Properties
        /// <summary>
        /// Left outer joins run the other way from the inner joins. They match this table's sale_id
        /// against a SaleId column in the target table, so sales with no related rows stay in the
        /// result. Names follow the pattern LeftOuterJoin_Target_Column.
        /// </summary>
        public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_SaleId
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetAppointmentTableInfo();
                // The appointment table is linked to sales in both directions: from appointment_id
                // and nddAppointment_id through the inner joins above, and here from its own
                // SaleId back to sale_id.
                return new TargetedLeftOuterJoin<AppointmentTableInfo>(this.SaleId.Equal(targetTable.SaleId));
            }
        }

        public TargetedLeftOuterJoin<QuoteTableInfo> LeftOuterJoin_Quote_SaleId
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetQuoteTableInfo();
                return new TargetedLeftOuterJoin<QuoteTableInfo>(this.SaleId.Equal(targetTable.SaleId));
            }
        }

        public TargetedLeftOuterJoin<SaleStakeholderTableInfo> LeftOuterJoin_SaleStakeholder_SaleId
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetSaleStakeholderTableInfo();
                return new TargetedLeftOuterJoin<SaleStakeholderTableInfo>(this.SaleId.Equal(targetTable.SaleId));
            }
        }

        public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_SaleId
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetSaleHistTableInfo();
                return new TargetedLeftOuterJoin<SaleHistTableInfo>(this.SaleId.Equal(targetTable.SaleId));
            }
        }

        public TargetedLeftOuterJoin<VisibleForTableInfo> LeftOuterJoin_VisibleFor_SaleId
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetVisibleForTableInfo();
                return new TargetedLeftOuterJoin<VisibleForTableInfo>(this.SaleId.Equal(targetTable.SaleId));
            }
        }

        public TargetedLeftOuterJoin<TicketTableInfo> LeftOuterJoin_Ticket_SaleId
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetTicketTableInfo();
                return new TargetedLeftOuterJoin<TicketTableInfo>(this.SaleId.Equal(targetTable.SaleId));
            }
        }

        public TargetedLeftOuterJoin<ChatSessionTableInfo> LeftOuterJoin_ChatSession_SaleId
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetChatSessionTableInfo();
                return new TargetedLeftOuterJoin<ChatSessionTableInfo>(this.SaleId.Equal(targetTable.SaleId));
            }
        }

        public TargetedLeftOuterJoin<EmailItemTableInfo> LeftOuterJoin_EmailItem_SaleId
        {
            get
            {
                var targetTable = ZenreTix.Data.TablesInfo.GetEmailItemTableInfo();
                return new TargetedLeftOuterJoin<EmailItemTableInfo>(this.SaleId.Equal(targetTable.SaleId));
            }
        }
        #endregion //LeftOuterJoin Properties

        #region IndexedFieldInfo Restriction properties

        /// <summary>
        /// Every restriction helper passes each argument through S.Parameter and compares it with
        /// Equal. The helpers with two columns combine their conditions with And, so a row must
        /// match both values.
        /// </summary>
        public Restriction IdxAssociateId(int associateId)
        {
            return this.AssociateId.Equal(S.Parameter(associateId));
        }
        public Restriction IdxAssociateIdDone(int associateId, SaleDone done)
        {
            // Done is cast to Argument before Equal is called, so Equal is taken from Argument
            // rather than from SaleDoneFieldInfo. For example, IdxAssociateIdDone(7, d) matches
            // only rows whose associate_id is 7 and whose done equals d.
            return this.AssociateId.Equal(S.Parameter(associateId)).And(((Argument)this.Done).Equal(S.Parameter(done)));
        }
        public Restriction IdxContactId(int contactId)
        {
            return this.ContactId.Equal(S.Parameter(contactId));
        }
        public Restriction IdxContactIdSaledate(int contactId, System.DateTime saledate)
        {
            // Combines contact_id and saledate equality. For example, IdxContactIdSaledate(5, day)
            // keeps only rows with contact_id 5 whose saledate equals exactly the given value.
            return this.ContactId.Equal(S.Parameter(contactId)).And(this.Saledate.Equal(S.Parameter(saledate)));
        }
        public Restriction IdxProjectId(int projectId)
        {
            return this.ProjectId.Equal(S.Parameter(projectId));
        }
        public Restriction IdxProjectIdSaledate(int projectId, System.DateTime saledate)
        {
            // Same shape as IdxContactIdSaledate, but keyed on project_id, for example project_id
            // 12 and the given saledate.
            return this.ProjectId.Equal(S.Parameter(projectId)).And(this.Saledate.Equal(S.Parameter(saledate)));
        }

        #endregion //IndexedFieldInfo Restriction properties
    }
}
