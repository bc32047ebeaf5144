/*
 * Describes the "URL" table as typed field objects used to build queries. The constructor creates
 * one field object per column, binds each to this instance and registers them all with the base
 * class. The read-only properties hand out those same objects. The join properties pair a column
 * here with the key field of another table's description. The runtime table definition is looked
 * up by name in the current QuadaDor dictionary on first use and then kept in the instance.
 */
namespace ZenreTix.CRM.Data
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using ZenreTix.Data;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.SQL;
    /// <summary>
    /// The attribute, the DictionaryTableName constant and the name passed to the base constructor
    /// all spell the same table name, "URL".
    /// </summary>
    [DatabaseTable("URL")]
    [ExcludeFromCodeCoverage]
    public class URLTableInfo : TableInfo
    {
        /// <summary>
        /// Each DatabaseField attribute repeats the column name given to the matching constructor
        /// call below; for example, _urlId is "url_id" in both places.
        /// </summary>
        [DatabaseField("url_id")]
        private readonly Int32FieldInfo _urlId;
        [DatabaseField("contact_id")]
        private readonly Int32FieldInfo _contactId;
        [DatabaseField("person_id")]
        private readonly Int32FieldInfo _personId;
        [DatabaseField("project_id")]
        private readonly Int32FieldInfo _projectId;
        [DatabaseField("reserved_id1")]
        private readonly Int32FieldInfo _reservedId1;
        [DatabaseField("reserved_id2")]
        private readonly Int32FieldInfo _reservedId2;
        /// <summary>
        /// type, rank and updatedCount are unsigned 16-bit columns, so they hold 0 to 65535, while
        /// every id-like column is a signed 32-bit value.
        /// </summary>
        [DatabaseField("type")]
        private readonly UInt16FieldInfo _type;
        [DatabaseField("description")]
        private readonly StringFieldInfo _description;
        [DatabaseField("url_address")]
        private readonly StringFieldInfo _urlAddress;
        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;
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
        /// Stays null until Definition is first read, which fills it.
        /// </summary>
        private SoTable _definition = null;

        public const string DictionaryTableName = "URL";

        /// <summary>
        /// This is not a constant: reading it goes through Definition, so the first read performs
        /// the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// The true flag turns any use of this member into a compile error rather than a warning.
        /// The getter also looks the table up again on every call, with no caching.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// Resolves DictionaryTableName against whatever QuadaDor.GetCurrent() returns at the first
        /// read. After that it returns the cached object for the life of this instance, even if a
        /// different current instance appears later.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // Once the field is set, the lock is skipped entirely and the cached value is
                // returned.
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
        /// Per-instance lock object; it guards only the assignment inside Definition.
        /// </summary>
        object _defLock = new object();

        internal URLTableInfo() : base("URL")
        {
            // Each field gets this instance as its owner, a FieldDataType that matches its field
            // class, and the same column name as its attribute.
            _urlId = new Int32FieldInfo(this,FieldDataType.Int32,"url_id");
            _contactId = new Int32FieldInfo(this,FieldDataType.Int32,"contact_id");
            _personId = new Int32FieldInfo(this,FieldDataType.Int32,"person_id");
            _projectId = new Int32FieldInfo(this,FieldDataType.Int32,"project_id");
            _reservedId1 = new Int32FieldInfo(this,FieldDataType.Int32,"reserved_id1");
            _reservedId2 = new Int32FieldInfo(this,FieldDataType.Int32,"reserved_id2");
            _type = new UInt16FieldInfo(this,FieldDataType.UInt16,"type");
            _description = new StringFieldInfo(this,FieldDataType.String,"description");
            _urlAddress = new StringFieldInfo(this,FieldDataType.String,"url_address");
            _rank = new UInt16FieldInfo(this,FieldDataType.UInt16,"rank");
            _registered = new DateTimeFieldInfo(this,FieldDataType.DateTime,"registered");
            _registeredAssociateId = new Int32FieldInfo(this,FieldDataType.Int32,"registered_associate_id");
            _updated = new DateTimeFieldInfo(this,FieldDataType.DateTime,"updated");
            _updatedAssociateId = new Int32FieldInfo(this,FieldDataType.Int32,"updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this,FieldDataType.UInt16,"updatedCount");
            // The array lists all fifteen fields created above, in the same order as they are
            // declared.
            RegisterFields(new FieldInfo[] {
                              _urlId,
                              _contactId,
                              _personId,
                              _projectId,
                              _reservedId1,
                              _reservedId2,
                              _type,
                              _description,
                              _urlAddress,
                              _rank,
                              _registered,
                              _registeredAssociateId,
                              _updated,
                              _updatedAssociateId,
                              _updatedCount});
        }
        
        /// <summary>
        /// Each property returns the object built in the constructor, so repeated reads yield the
        /// same instance.
        /// </summary>
        public Int32FieldInfo UrlId
        {
            get { return _urlId; }
        }
        
        public Int32FieldInfo ContactId
        {
            get { return _contactId; }
        }
        
        public Int32FieldInfo PersonId
        {
            get { return _personId; }
        }
        
        public Int32FieldInfo ProjectId
        {
            get { return _projectId; }
        }
        
        public Int32FieldInfo ReservedId1
        {
            get { return _reservedId1; }
        }
        public Int32FieldInfo ReservedId2
        {
            get { return _reservedId2; }
        }
        public UInt16FieldInfo Type
        {
            get { return _type; }
        }
        public StringFieldInfo Description
        {
            get { return _description; }
        }
        public StringFieldInfo UrlAddress
        {
            get { return _urlAddress; }
        }
        public UInt16FieldInfo Rank
        {
            get { return _rank; }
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
        /// Each read builds a new join whose condition is contact_id equal to the ContactId field
        /// of the table info returned by TablesInfo.GetContactTableInfo().
        /// </summary>
        public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
        {
            get
            {
                var table = TablesInfo.GetContactTableInfo();
                return new TargetedInnerJoin<ContactTableInfo>(ContactId.Equal(table.ContactId));
            }
        }

        /// <summary>
        /// Same pattern as the Contact join, comparing person_id with the Person table's PersonId.
        /// </summary>
        public TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
        {
            get
            {
                var table = TablesInfo.GetPersonTableInfo();
                return new TargetedInnerJoin<PersonTableInfo>(PersonId.Equal(table.PersonId));
            }
        }

        /// <summary>
        /// Compares project_id with the Project table's ProjectId, again creating a new join object
        /// on each read.
        /// </summary>
        public TargetedInnerJoin<ProjectTableInfo> ProjectId_InnerJoin_Project
        {
            get
            {
                var table = TablesInfo.GetProjectTableInfo();
                return new TargetedInnerJoin<ProjectTableInfo>(ProjectId.Equal(table.ProjectId));
            }
        }

        /// <summary>
        /// Both associate joins target AssociateTableInfo. They differ only in the column compared
        /// with AssociateId: registered_associate_id here and updated_associate_id below.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(table.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var table = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(table.AssociateId));
            }
        }
    }
}
