/*
 * Describes two database tables, "utm_parameters" and "VisibleFor", as metadata objects that query
 * code builds conditions from. Each class creates one typed field descriptor per column in its
 * constructor, hands the whole set to the TableInfo base through RegisterFields, and exposes each
 * descriptor through a read-only property. The runtime dictionary entry for the table is looked up
 * through the current QuadaDor on the first read of Definition and kept afterwards. Join
 * properties pair a local column with the key column of another table info obtained from
 * TablesInfo, and VisibleFor adds methods that chain equality restrictions with And.
 */
namespace ZenreTix.CRM.Data
{
    using ZenreTix.Data;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using ZenreTix.Data;
    using ZenreTix.Data.DDA;
    using ZenreTix.Data.Schema;
    using ZenreTix.Data.Schema.Tables;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.SQL.ColumnExpressions;
    using ZenreTix.Data.Dictionary;

    // UtmParameters
    /// <summary>
    /// Table "utm_parameters" in the runtime database
    /// </summary>
    /// <remarks>
    /// This class represents the metadata of the runtime database table "utm_parameters".
    /// </remarks>
    [DatabaseTable("utm_parameters")]
    [ExcludeFromCodeCoverage]
    public class UtmParametersTableInfo: TableInfo
    {
        /// <summary>
        /// Each DatabaseField attribute carries the column name, which is repeated as the last
        /// constructor argument below; renaming a column means changing both strings.
        /// </summary>
        [DatabaseField("utm_parameters_id")]
        private readonly Int32FieldInfo _utmParametersId;

        /// <summary>
        /// The created person, created contact and form submission ids each have a matching
        /// inner-join property further down.
        /// </summary>
        [DatabaseField("created_person_id")]
        private readonly Int32FieldInfo _createdPersonId;

        [DatabaseField("created_contact_id")]
        private readonly Int32FieldInfo _createdContactId;

        [DatabaseField("form_submission_id")]
        private readonly Int32FieldInfo _formSubmissionId;

        /// <summary>
        /// The six firsttouch_ text columns and firsttouch_when mirror the unprefixed source,
        /// medium, campaign, term, content, referrerdomain and when columns, giving two parallel
        /// sets of the same attributes.
        /// </summary>
        [DatabaseField("firsttouch_source")]
        private readonly StringFieldInfo _firsttouchSource;

        [DatabaseField("firsttouch_medium")]
        private readonly StringFieldInfo _firsttouchMedium;

        [DatabaseField("firsttouch_campaign")]
        private readonly StringFieldInfo _firsttouchCampaign;

        [DatabaseField("firsttouch_term")]
        private readonly StringFieldInfo _firsttouchTerm;

        [DatabaseField("firsttouch_content")]
        private readonly StringFieldInfo _firsttouchContent;

        [DatabaseField("firsttouch_referrerdomain")]
        private readonly StringFieldInfo _firsttouchReferrerdomain;

        [DatabaseField("firsttouch_when")]
        private readonly DateTimeFieldInfo _firsttouchWhen;

        [DatabaseField("source")]
        private readonly StringFieldInfo _source;

        [DatabaseField("medium")]
        private readonly StringFieldInfo _medium;

        [DatabaseField("campaign")]
        private readonly StringFieldInfo _campaign;

        [DatabaseField("term")]
        private readonly StringFieldInfo _term;

        [DatabaseField("content")]
        private readonly StringFieldInfo _content;

        [DatabaseField("referrerdomain")]
        private readonly StringFieldInfo _referrerdomain;

        [DatabaseField("when")]
        private readonly DateTimeFieldInfo _when;

        /// <summary>
        /// Registered, updated, their associate ids and updatedCount form a block that
        /// VisibleForTableInfo also declares with the same column names and field types.
        /// </summary>
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;

        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;

        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;

        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;

        /// <summary>
        /// This column name is camel-cased, unlike the snake_case names above, and must be written
        /// exactly so in the attribute and in the constructor.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;

        /// <summary>
        /// Used only as the monitor for the write to _definition in the Definition getter; it is
        /// per instance, not shared between table infos.
        /// </summary>
        private object _defLock = new object();
        /// <summary>
        /// Stays null until Definition is first read; after that it holds the dictionary entry for
        /// the rest of this object's life.
        /// </summary>
        private SoTable _definition;

        /// <summary>
        /// Used as the dictionary key in both Definition and RuntimeDefinition; its value matches
        /// the base constructor argument and the DatabaseTable attribute, which are written as
        /// separate literals.
        /// </summary>
        public const string DictionaryTableName = "utm_parameters";
        /// <summary>
        /// Reading this goes through Definition. The first access therefore needs a current
        /// QuadaDor whose dictionary contains "utm_parameters".
        /// </summary>
        public int DictionaryTableNumber
        {
            // TableNumber is taken from the dictionary entry, so the number comes from the runtime
            // dictionary, not from anything declared in this class.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// The true flag makes any reference to this property a compile error.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                // Unlike Definition, this reads the dictionary afresh on each call and stores
                // nothing.
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        public override SoTable Definition
        {
            get
            {
                // The lookup runs only while nothing is cached; once an entry is stored, later
                // reads return it even if a different QuadaDor becomes current.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // Needs a current QuadaDor whose dictionary has an entry under
                        // DictionaryTableName.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the metadata; each instance builds
        /// its own twenty-three field descriptor objects.
        /// </summary>
        internal UtmParametersTableInfo()
            : base("utm_parameters")
        {
            // The data type differs by column kind: ids use SmartInt, text uses Ansi,
            // firsttouch_when and when use DateTime, registered and updated use LongDateTime, and
            // updatedCount uses Short.
            _utmParametersId = new Int32FieldInfo(this, FieldDataType.SmartInt, "utm_parameters_id");
            _createdPersonId = new Int32FieldInfo(this, FieldDataType.SmartInt, "created_person_id");
            _createdContactId = new Int32FieldInfo(this, FieldDataType.SmartInt, "created_contact_id");
            _formSubmissionId = new Int32FieldInfo(this, FieldDataType.SmartInt, "form_submission_id");
            _firsttouchSource = new StringFieldInfo(this, FieldDataType.Ansi, "firsttouch_source");
            _firsttouchMedium = new StringFieldInfo(this, FieldDataType.Ansi, "firsttouch_medium");
            _firsttouchCampaign = new StringFieldInfo(this, FieldDataType.Ansi, "firsttouch_campaign");
            _firsttouchTerm = new StringFieldInfo(this, FieldDataType.Ansi, "firsttouch_term");
            _firsttouchContent = new StringFieldInfo(this, FieldDataType.Ansi, "firsttouch_content");
            _firsttouchReferrerdomain = new StringFieldInfo(this, FieldDataType.Ansi, "firsttouch_referrerdomain");
            _firsttouchWhen = new DateTimeFieldInfo(this, FieldDataType.DateTime, "firsttouch_when");
            _source = new StringFieldInfo(this, FieldDataType.Ansi, "source");
            _medium = new StringFieldInfo(this, FieldDataType.Ansi, "medium");
            _campaign = new StringFieldInfo(this, FieldDataType.Ansi, "campaign");
            _term = new StringFieldInfo(this, FieldDataType.Ansi, "term");
            _content = new StringFieldInfo(this, FieldDataType.Ansi, "content");
            _referrerdomain = new StringFieldInfo(this, FieldDataType.Ansi, "referrerdomain");
            _when = new DateTimeFieldInfo(this, FieldDataType.DateTime, "when");
            _registered = new DateTimeFieldInfo(this, FieldDataType.LongDateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.SmartInt, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.LongDateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.SmartInt, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");
            // Every field constructed above appears once in this array, in declaration order; a
            // new column needs its field, its constructor line and an entry here, or it is not
            // handed to the base class.
            RegisterFields(new FieldInfo[] {_utmParametersId, _createdPersonId, _createdContactId, _formSubmissionId, _firsttouchSource, _firsttouchMedium, _firsttouchCampaign, _firsttouchTerm, _firsttouchContent, _firsttouchReferrerdomain, _firsttouchWhen, _source, _medium, _campaign, _term, _content, _referrerdomain, _when, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
        }

        /// <summary>
        /// Each getter returns the descriptor instance created in the constructor, so repeated
        /// reads yield the same reference.
        /// </summary>
        public Int32FieldInfo UtmParametersId
        {
            get { return _utmParametersId; }
        }

        public Int32FieldInfo CreatedPersonId
        {
            get { return _createdPersonId; }
        }

        public Int32FieldInfo CreatedContactId
        {
            get { return _createdContactId; }
        }

        public Int32FieldInfo FormSubmissionId
        {
            get { return _formSubmissionId; }
        }

        public StringFieldInfo FirsttouchSource
        {
            get { return _firsttouchSource; }
        }

        public StringFieldInfo FirsttouchMedium
        {
            get { return _firsttouchMedium; }
        }

        public StringFieldInfo FirsttouchCampaign
        {
            get { return _firsttouchCampaign; }
        }

        public StringFieldInfo FirsttouchTerm
        {
            get { return _firsttouchTerm; }
        }

        public StringFieldInfo FirsttouchContent
        {
            get { return _firsttouchContent; }
        }

        public StringFieldInfo FirsttouchReferrerdomain
        {
            get { return _firsttouchReferrerdomain; }
        }

        public DateTimeFieldInfo FirsttouchWhen
        {
            get { return _firsttouchWhen; }
        }

        public StringFieldInfo Source
        {
            get { return _source; }
        }

        public StringFieldInfo Medium
        {
            get { return _medium; }
        }

        public StringFieldInfo Campaign
        {
            get { return _campaign; }
        }

        public StringFieldInfo Term
        {
            get { return _term; }
        }

        public StringFieldInfo Content
        {
            get { return _content; }
        }

        public StringFieldInfo Referrerdomain
        {
            get { return _referrerdomain; }
        }

        public DateTimeFieldInfo When
        {
            get { return _when; }
        }

        public DateTimeFieldInfo Registered
        {
            get { return _registered; }
        }

        public Int32FieldInfo RegisteredAssociateId
        {
            get { return _registeredAssociateId; }
        }

        public DateTimeFieldInfo Updated
        {
            get { return _updated; }
        }

        public Int32FieldInfo UpdatedAssociateId
        {
            get { return _updatedAssociateId; }
        }

        public UInt16FieldInfo UpdatedCount
        {
            get { return _updatedCount; }
        }

        /// <summary>
        /// Each read builds a new join object whose condition is CreatedPersonId equal to the
        /// PersonId field of the table info TablesInfo returns; nothing is cached.
        /// </summary>
        public TargetedInnerJoin<PersonTableInfo> CreatedPersonId_InnerJoin_Person
        {
            get
            {
                var targetTable = TablesInfo.GetPersonTableInfo();
                return new TargetedInnerJoin<PersonTableInfo>(this.CreatedPersonId.Equal(targetTable.PersonId));
            }
        }

        /// <summary>
        /// Same construction as the person join, here on CreatedContactId against ContactId.
        /// </summary>
        public TargetedInnerJoin<ContactTableInfo> CreatedContactId_InnerJoin_Contact
        {
            get
            {
                var targetTable = TablesInfo.GetContactTableInfo();
                return new TargetedInnerJoin<ContactTableInfo>(this.CreatedContactId.Equal(targetTable.ContactId));
            }
        }

        public TargetedInnerJoin<FormSubmissionTableInfo> FormSubmissionId_InnerJoin_FormSubmission
        {
            get
            {
                var targetTable = TablesInfo.GetFormSubmissionTableInfo();
                return new TargetedInnerJoin<FormSubmissionTableInfo>(this.FormSubmissionId.Equal(targetTable.FormSubmissionId));
            }
        }

        /// <summary>
        /// Two join properties target the associate table, one through RegisteredAssociateId and
        /// one through UpdatedAssociateId; they differ only in the local column used in the
        /// equality.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var targetTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(targetTable.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var targetTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(targetTable.AssociateId));
            }
        }
    }

    // VisibleFor
    /// <summary>
    /// Table "VisibleFor" in the runtime database
    /// </summary>
    /// <remarks>
    /// This class represents the metadata of the runtime database table "VisibleFor".
    /// </remarks>
    [DatabaseTable("VisibleFor")]
    [ExcludeFromCodeCoverage]
    public class VisibleForTableInfo: TableInfo
    {
        [DatabaseField("VisibleFor_id")]
        private readonly Int32FieldInfo _visibleForId;

        /// <summary>
        /// tableId is built with SmartShort while updatedCount, the other UInt16 column, uses
        /// Short.
        /// </summary>
        [DatabaseField("tableId")]
        private readonly UInt16FieldInfo _tableId;

        [DatabaseField("recordId")]
        private readonly Int32FieldInfo _recordId;

        /// <summary>
        /// forAll is stored as an Int32 and compared with an int value in the restriction methods
        /// at the end of the class.
        /// </summary>
        [DatabaseField("forAll")]
        private readonly Int32FieldInfo _forAll;

        /// <summary>
        /// forGroupId and forAssocId have join properties to the user group and associate tables.
        /// </summary>
        [DatabaseField("forGroupId")]
        private readonly Int32FieldInfo _forGroupId;

        [DatabaseField("forAssocId")]
        private readonly Int32FieldInfo _forAssocId;

        /// <summary>
        /// encryptedCheck is the only text column in this table and has neither a join nor a
        /// restriction method.
        /// </summary>
        [DatabaseField("encryptedCheck")]
        private readonly StringFieldInfo _encryptedCheck;

        /// <summary>
        /// The appointment, sale, sale history and selection ids each have a join property below.
        /// </summary>
        [DatabaseField("appointmentId")]
        private readonly Int32FieldInfo _appointmentId;

        [DatabaseField("saleId")]
        private readonly Int32FieldInfo _saleId;

        [DatabaseField("saleHistId")]
        private readonly Int32FieldInfo _saleHistId;

        [DatabaseField("selectionId")]
        private readonly Int32FieldInfo _selectionId;

        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;

        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;

        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;

        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;

        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;

        /// <summary>
        /// Per-instance monitor for the write to _definition, used the same way as in
        /// UtmParametersTableInfo.
        /// </summary>
        private object _defLock = new object();
        private SoTable _definition;

        /// <summary>
        /// Unlike "utm_parameters", this name is mixed case; the dictionary is looked up with
        /// exactly this string.
        /// </summary>
        public const string DictionaryTableName = "VisibleFor";
        /// <summary>
        /// Reading this resolves Definition. The first access therefore requires a current
        /// QuadaDor whose dictionary contains "VisibleFor".
        /// </summary>
        public int DictionaryTableNumber
        {
            // Forces Definition, so reading the number depends on the same dictionary lookup and
            // current QuadaDor.
            get { return Definition.TableNumber; }
        }

        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                // Reads the dictionary directly on each call and stores nothing in _definition.
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        public override SoTable Definition
        {
            get
            {
                // Same caching rule as the other class: looked up while null, then kept even if
                // the current QuadaDor changes.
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

        /// <summary>
        /// Builds sixteen field descriptors and registers them in declaration order, the same
        /// pattern as UtmParametersTableInfo.
        /// </summary>
        internal VisibleForTableInfo()
            : base("VisibleFor")
        {
            _visibleForId = new Int32FieldInfo(this, FieldDataType.SmartInt, "VisibleFor_id");
            _tableId = new UInt16FieldInfo(this, FieldDataType.SmartShort, "tableId");
            _recordId = new Int32FieldInfo(this, FieldDataType.SmartInt, "recordId");
            _forAll = new Int32FieldInfo(this, FieldDataType.SmartInt, "forAll");
            _forGroupId = new Int32FieldInfo(this, FieldDataType.SmartInt, "forGroupId");
            _forAssocId = new Int32FieldInfo(this, FieldDataType.SmartInt, "forAssocId");
            _encryptedCheck = new StringFieldInfo(this, FieldDataType.Ansi, "encryptedCheck");
            _appointmentId = new Int32FieldInfo(this, FieldDataType.SmartInt, "appointmentId");
            _saleId = new Int32FieldInfo(this, FieldDataType.SmartInt, "saleId");
            _saleHistId = new Int32FieldInfo(this, FieldDataType.SmartInt, "saleHistId");
            _selectionId = new Int32FieldInfo(this, FieldDataType.SmartInt, "selectionId");
            _registered = new DateTimeFieldInfo(this, FieldDataType.LongDateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.SmartInt, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.LongDateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.SmartInt, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Short, "updatedCount");
            // Adding a column needs its field, its constructor line and an entry in this array.
            RegisterFields(new FieldInfo[] {_visibleForId, _tableId, _recordId, _forAll, _forGroupId, _forAssocId, _encryptedCheck, _appointmentId, _saleId, _saleHistId, _selectionId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
        }

        public Int32FieldInfo VisibleForId
        {
            get { return _visibleForId; }
        }

        public UInt16FieldInfo TableId
        {
            get { return _tableId; }
        }

        public Int32FieldInfo RecordId
        {
            get { return _recordId; }
        }

        public Int32FieldInfo ForAll
        {
            get { return _forAll; }
        }

        public Int32FieldInfo ForGroupId
        {
            get { return _forGroupId; }
        }

        public Int32FieldInfo ForAssocId
        {
            get { return _forAssocId; }
        }

        public StringFieldInfo EncryptedCheck
        {
            get { return _encryptedCheck; }
        }

        public Int32FieldInfo AppointmentId
        {
            get { return _appointmentId; }
        }

        public Int32FieldInfo SaleId
        {
            get { return _saleId; }
        }

        public Int32FieldInfo SaleHistId
        {
            get { return _saleHistId; }
        }

        public Int32FieldInfo SelectionId
        {
            get { return _selectionId; }
        }

        public DateTimeFieldInfo Registered
        {
            get { return _registered; }
        }

        public Int32FieldInfo RegisteredAssociateId
        {
            get { return _registeredAssociateId; }
        }

        public DateTimeFieldInfo Updated
        {
            get { return _updated; }
        }

        public Int32FieldInfo UpdatedAssociateId
        {
            get { return _updatedAssociateId; }
        }

        public UInt16FieldInfo UpdatedCount
        {
            get { return _updatedCount; }
        }

        /// <summary>
        /// Joins on ForGroupId against UserGroupId of the user group table info; a new join object
        /// is built on each read.
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> ForGroupId_InnerJoin_UserGroup
        {
            get
            {
                var targetTable = TablesInfo.GetUserGroupTableInfo();
                return new TargetedInnerJoin<UserGroupTableInfo>(this.ForGroupId.Equal(targetTable.UserGroupId));
            }
        }

        /// <summary>
        /// RegisteredAssociateId and UpdatedAssociateId below join the same associate table, so
        /// this class has three associate joins that differ only in the local column.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> ForAssocId_InnerJoin_Associate
        {
            get
            {
                var targetTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.ForAssocId.Equal(targetTable.AssociateId));
            }
        }

        public TargetedInnerJoin<AppointmentTableInfo> AppointmentId_InnerJoin_Appointment
        {
            get
            {
                var targetTable = TablesInfo.GetAppointmentTableInfo();
                return new TargetedInnerJoin<AppointmentTableInfo>(this.AppointmentId.Equal(targetTable.AppointmentId));
            }
        }

        public TargetedInnerJoin<SaleTableInfo> SaleId_InnerJoin_Sale
        {
            get
            {
                var targetTable = TablesInfo.GetSaleTableInfo();
                return new TargetedInnerJoin<SaleTableInfo>(this.SaleId.Equal(targetTable.SaleId));
            }
        }

        /// <summary>
        /// The target table's key property is spelled SalehistId, with a lowercase h, while the
        /// local column property here is SaleHistId.
        /// </summary>
        public TargetedInnerJoin<SaleHistTableInfo> SaleHistId_InnerJoin_SaleHist
        {
            get
            {
                var targetTable = TablesInfo.GetSaleHistTableInfo();
                return new TargetedInnerJoin<SaleHistTableInfo>(this.SaleHistId.Equal(targetTable.SalehistId));
            }
        }

        public TargetedInnerJoin<SelectionTableInfo> SelectionId_InnerJoin_Selection
        {
            get
            {
                var targetTable = TablesInfo.GetSelectionTableInfo();
                return new TargetedInnerJoin<SelectionTableInfo>(this.SelectionId.Equal(targetTable.SelectionId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var targetTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(targetTable.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var targetTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(targetTable.AssociateId));
            }
        }

        /// <summary>
        /// Builds a single equality on recordId alone; the other restriction methods below all
        /// start from tableId instead.
        /// </summary>
        public Restriction IdxRecordId(int recordId)
        {
            return this.RecordId.Equal(S.Parameter(recordId));
        }

        /// <summary>
        /// tableId is passed to S.Parameter with an extra true argument in every method here, while
        /// the int values are passed without it.
        /// </summary>
        public Restriction IdxTableId(short tableId)
        {
            return this.TableId.Equal(S.Parameter(tableId, true));
        }

        /// <summary>
        /// Example: IdxTableIdRecordId(5, 42) gives TableId equal to 5 And RecordId equal to 42,
        /// each value wrapped by S.Parameter.
        /// </summary>
        public Restriction IdxTableIdRecordId(short tableId, int recordId)
        {
            return this.TableId.Equal(S.Parameter(tableId, true)).And(this.RecordId.Equal(S.Parameter(recordId)));
        }

        /// <summary>
        /// Extends IdxTableIdRecordId by one more And on ForAll; the methods form a chain where
        /// each adds the next column in the order tableId, recordId, forAll, forGroupId.
        /// </summary>
        public Restriction IdxTableIdRecordIdForAll(short tableId, int recordId, int forAll)
        {
            return this.TableId.Equal(S.Parameter(tableId, true)).And(this.RecordId.Equal(S.Parameter(recordId))).And(this.ForAll.Equal(S.Parameter(forAll)));
        }

        /// <summary>
        /// Longest chain of four equalities: for example (5, 42, 1, 7) yields TableId 5 And
        /// RecordId 42 And ForAll 1 And ForGroupId 7; fewer columns need one of the shorter
        /// methods.
        /// </summary>
        public Restriction IdxTableIdRecordIdForAllForGroupId(short tableId, int recordId, int forAll, int forGroupId)
        {
            return this.TableId.Equal(S.Parameter(tableId, true)).And(this.RecordId.Equal(S.Parameter(recordId))).And(this.ForAll.Equal(S.Parameter(forAll))).And(this.ForGroupId.Equal(S.Parameter(forGroupId)));
        }
    }
}
