/*
 * Describes the StatusValue table so queries can be built from typed column objects instead of raw
 * column strings. The constructor creates one field object per column and registers them with the
 * base TableInfo. Join properties pair this table's key columns with the matching columns of the
 * status definition, contact, person, project and associate tables. Index methods turn plain
 * argument values into parameterised Restriction conditions on the indexed columns. The table
 * definition is read from the current QuadaDor dictionary on first use and kept for later reads.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("StatusValue")]
    [ExcludeFromCodeCoverage]
    public class StatusValueTableInfo : TableInfo
    {
        #region Metadata

        /// <summary>
        /// Key used to look this table up in the dictionary, both by the lazy Definition getter and
        /// by the obsolete static accessor.
        /// </summary>
        public const string DictionaryTableName = "StatusValue";
        /// <summary>
        /// Reads TableNumber through Definition, so the first call also triggers the dictionary
        /// lookup and caches the result.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }
        /// <summary>
        /// Marked obsolete with error set to true, so any code that calls it fails to compile; it
        /// looks the table up afresh on every call and never uses the cached definition.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }
        public override SoTable Definition { get
            {
                // While _definition is still null the table is fetched from the current QuadaDor
                // dictionary by DictionaryTableName and stored, so later reads return the stored
                // object without another lookup.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            } }

        private SoTable _definition;
        private object _defLock = new object();


        #endregion

        #region Constructor

        /// <summary>
        /// Internal, so instances are created only inside this assembly; each column gets its field
        /// object here, bound to this table, with a database type and the exact column name.
        /// </summary>
        internal StatusValueTableInfo()
            : base("StatusValue")
        {
            // The id and foreign-key columns, including the two associate columns below, are
            // 32-bit integer fields, which is why the index methods take int arguments for them.
            _statusValueId = new Int32FieldInfo(this, FieldDataType.DbInteger32, "StatusValue_id");
            _statusDefId = new Int32FieldInfo(this, FieldDataType.DbInteger32, "StatusDef_id");
            _contactId = new Int32FieldInfo(this, FieldDataType.DbInteger32, "contact_id");
            _personId = new Int32FieldInfo(this, FieldDataType.DbInteger32, "person_id");
            _projectId = new Int32FieldInfo(this, FieldDataType.DbInteger32, "project_id");
            _extra1Id = new Int32FieldInfo(this, FieldDataType.DbInteger32, "extra1_id");
            _extra2Id = new Int32FieldInfo(this, FieldDataType.DbInteger32, "extra2_id");
            // The flag and counter columns use 16-bit unsigned fields, while the index methods
            // accept the isSignalled value as a short.
            _isSignalled = new UInt16FieldInfo(this, FieldDataType.DbUnsignedInteger16, "isSignalled");
            _needsUpdate = new UInt16FieldInfo(this, FieldDataType.DbUnsignedInteger16, "needsUpdate");
            // The two timestamp columns use DateTime fields, each paired with the associate id
            // column that follows it.
            _registered = new DateTimeFieldInfo(this, FieldDataType.DbDateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.DbInteger32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DbDateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.DbInteger32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.DbUnsignedInteger16, "updatedCount");
            // Hands all fourteen fields to the base class in the order they were created above; a
            // new column needs both a field created above and an entry in this list.
            RegisterFields(_statusValueId, _statusDefId, _contactId, _personId, _projectId, _extra1Id, _extra2Id, _isSignalled, _needsUpdate, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each private field carries a DatabaseField attribute naming the same column string that
        /// the constructor passed in, and is exposed through a read-only getter.
        /// </summary>
        [DatabaseField("StatusValue_id")]
        private readonly Int32FieldInfo _statusValueId;
        public Int32FieldInfo StatusValueId { get { return _statusValueId; } }

        [DatabaseField("StatusDef_id")]
        private readonly Int32FieldInfo _statusDefId;
        public Int32FieldInfo StatusDefId { get { return _statusDefId; } }

        [DatabaseField("contact_id")]
        private readonly Int32FieldInfo _contactId;
        public Int32FieldInfo ContactId { get { return _contactId; } }

        [DatabaseField("person_id")]
        private readonly Int32FieldInfo _personId;
        public Int32FieldInfo PersonId { get { return _personId; } }

        [DatabaseField("project_id")]
        private readonly Int32FieldInfo _projectId;
        public Int32FieldInfo ProjectId { get { return _projectId; } }

        [DatabaseField("extra1_id")]
        private readonly Int32FieldInfo _extra1Id;
        public Int32FieldInfo Extra1Id { get { return _extra1Id; } }

        [DatabaseField("extra2_id")]
        private readonly Int32FieldInfo _extra2Id;
        public Int32FieldInfo Extra2Id { get { return _extra2Id; } }

        [DatabaseField("isSignalled")]
        private readonly UInt16FieldInfo _isSignalled;
        public UInt16FieldInfo IsSignalled { get { return _isSignalled; } }

        [DatabaseField("needsUpdate")]
        private readonly UInt16FieldInfo _needsUpdate;
        public UInt16FieldInfo NeedsUpdate { get { return _needsUpdate; } }

        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        public DateTimeFieldInfo Registered { get { return _registered; } }

        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        public DateTimeFieldInfo Updated { get { return _updated; } }

        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        #endregion

        #region Joins

        /// <summary>
        /// Each join getter builds a new join object on every read, whose condition equates a
        /// column here with the key column of the target table, obtained through TablesInfo.
        /// </summary>
        public TargetedInnerJoin<StatusDefTableInfo> StatusDefId_InnerJoin_StatusDef
        {
            get
            {
                StatusDefTableInfo joinTable = TablesInfo.GetStatusDefTableInfo();
                return new TargetedInnerJoin<StatusDefTableInfo>(StatusDefId.Equal(joinTable.StatusDefId));
            }
        }

        public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
        {
            get
            {
                ContactTableInfo joinTable = TablesInfo.GetContactTableInfo();
                return new TargetedInnerJoin<ContactTableInfo>(ContactId.Equal(joinTable.ContactId));
            }
        }

        public TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
        {
            get
            {
                PersonTableInfo joinTable = TablesInfo.GetPersonTableInfo();
                return new TargetedInnerJoin<PersonTableInfo>(PersonId.Equal(joinTable.PersonId));
            }
        }

        public TargetedInnerJoin<ProjectTableInfo> ProjectId_InnerJoin_Project
        {
            get
            {
                ProjectTableInfo joinTable = TablesInfo.GetProjectTableInfo();
                return new TargetedInnerJoin<ProjectTableInfo>(ProjectId.Equal(joinTable.ProjectId));
            }
        }

        /// <summary>
        /// The associate table is joined twice, once through the registering associate and once
        /// through the updating one, so the two properties differ only in which column is compared
        /// with AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo joinTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(joinTable.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo joinTable = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(joinTable.AssociateId));
            }
        }
        #endregion

        #region Indexes

        /// <summary>
        /// Each index method wraps its argument in S.Parameter, so the value goes into the
        /// condition as a parameter rather than being written into the text.
        /// </summary>
        public Restriction IdxContactId(int contactId)
        {
            return ContactId.Equal(S.Parameter(contactId));
        }

        /// <summary>
        /// Combines two equality tests with And; for example IdxContactIdIsSignalled(42, 1) matches
        /// rows whose contact_id equals 42 and whose isSignalled equals 1.
        /// </summary>
        public Restriction IdxContactIdIsSignalled(int contactId, short isSignalled)
        {
            return ContactId.Equal(S.Parameter(contactId)).And(IsSignalled.Equal(S.Parameter(isSignalled, true)));
        }

        public Restriction IdxPersonId(int personId)
        {
            return PersonId.Equal(S.Parameter(personId));
        }

        public Restriction IdxPersonIdIsSignalled(int personId, short isSignalled)
        {
            return PersonId.Equal(S.Parameter(personId)).And(IsSignalled.Equal(S.Parameter(isSignalled, true)));
        }

        public Restriction IdxProjectId(int projectId)
        {
            return ProjectId.Equal(S.Parameter(projectId));
        }

        public Restriction IdxProjectIdIsSignalled(int projectId, short isSignalled)
        {
            return ProjectId.Equal(S.Parameter(projectId)).And(IsSignalled.Equal(S.Parameter(isSignalled, true)));
        }

        /// <summary>
        /// The extra1 and extra2 methods follow the same single-column and column-plus-isSignalled
        /// pattern as the contact, person and project methods above.
        /// </summary>
        public Restriction IdxExtra1Id(int extra1Id)
        {
            return Extra1Id.Equal(S.Parameter(extra1Id));
        }

        public Restriction IdxExtra1IdIsSignalled(int extra1Id, short isSignalled)
        {
            return Extra1Id.Equal(S.Parameter(extra1Id)).And(IsSignalled.Equal(S.Parameter(isSignalled, true)));
        }

        public Restriction IdxExtra2Id(int extra2Id)
        {
            return Extra2Id.Equal(S.Parameter(extra2Id));
        }

        /// <summary>
        /// As with the other paired methods, the isSignalled value is passed to S.Parameter with a
        /// second argument of true, while the id value is passed alone.
        /// </summary>
        public Restriction IdxExtra2IdIsSignalled(int extra2Id, short isSignalled)
        {
            return Extra2Id.Equal(S.Parameter(extra2Id)).And(IsSignalled.Equal(S.Parameter(isSignalled, true)));
        }

        #endregion
    }
}
