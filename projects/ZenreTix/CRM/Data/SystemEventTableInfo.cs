/*
 * Describes the SystemEvent table to the query layer: one typed field object per column, join
 * conditions to the Associate table, the lowercase names the row indexer uses, and restriction
 * builders for lookups by event key and scope. The constructor creates every field object with
 * this instance as its owner and passes them to RegisterFields in one array, so the field
 * properties hand back those same objects on each read. The dictionary definition is not read
 * during construction. Definition fetches it from the current QuadaDor on first use and caches it,
 * and DictionaryTableNumber goes through that same lookup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data 
{
    #region SystemEventTableInfo

    /// <summary>
    /// Lightweight database information about the "SystemEvent" Table.
    /// </summary>
    [DatabaseTable("SystemEvent")]
    [ExcludeFromCodeCoverage]
    public class SystemEventTableInfo : TableInfo 
    {
        #region Public facade
        /// <summary>
        /// The name "SystemEvent" in the Dictionary.
        /// </summary>
        public const string DictionaryTableName = "SystemEvent";
        
        /// <summary>
        /// The table number of the underlying table.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// The definition of the "SystemEvent" Table in the Dictionary. The Dictionary is the
        /// ZenreTix metadata dictionary.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            // Reads the definition from the current QuadaDor's dictionary on every call and caches
            // nothing. The Obsolete attribute is given true as its error flag, so any code that
            // references this property fails to compile.
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// The definition of the "SystemEvent" Table in the Dictionary. The Dictionary is the
        /// ZenreTix metadata dictionary.
        /// </summary>
        override public SoTable Definition
        {
            // Resolves the definition by DictionaryTableName and keeps it in a field of this
            // instance, so each SystemEventTableInfo object makes its own first lookup.
            get
            {
                // The null test runs before the lock is taken, so once _definition has been set,
                // later reads return it without locking.
                if (_definition == null)
                     lock (_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            }
        }
        /// <summary>
        /// Cache for Definition; it stays null until Definition or DictionaryTableNumber is first
        /// read.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// Lock object for this instance only, used around the dictionary lookup in Definition.
        /// </summary>
        private object _defLock = new object();
                
        #endregion

        #region Table fields defined
        /// <summary>
        /// For every field in this block, the column name in the DatabaseField attribute is the
        /// same string the constructor passes to the matching field object.
        /// </summary>
        [DatabaseField("SystemEvent_id")]
        private readonly Int32FieldInfo _systemEventId;
        
        [DatabaseField("scope")]
        private readonly Int32FieldInfo _scope;
        
        [DatabaseField("owner")]
        private readonly Int32FieldInfo _owner;
        
        [DatabaseField("eventkey")]
        private readonly StringFieldInfo _eventkey;
        
        [DatabaseField("eventmess")]
        private readonly StringFieldInfo _eventmess;
        
        [DatabaseField("extraInfo")]
        private readonly Int32FieldInfo _extraInfo;
        
        /// <summary>
        /// eta is built with FieldDataType.Date, while registered and updated use
        /// FieldDataType.DateTime.
        /// </summary>
        [DatabaseField("eta")]
        private readonly DateTimeFieldInfo _eta;
        
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        
        /// <summary>
        /// updatedCount is the only UInt16 field here and is paired with FieldDataType.Integer,
        /// whereas every Int32 field uses LongInteger.
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        #endregion

        #region Database constructor
        /// <summary>
        /// Constructs an instance of SystemEventTableInfo for the QuadaDor at accessTime.
        /// </summary>
        internal SystemEventTableInfo() : base("SystemEvent")
        {
            // Fields
            _systemEventId = new Int32FieldInfo(this, FieldDataType.LongInteger, "SystemEvent_id");
            // Each field object receives this instance as its owning table, a storage type and its
            // column name.
            _scope = new Int32FieldInfo(this, FieldDataType.LongInteger, "scope");
            _owner = new Int32FieldInfo(this, FieldDataType.LongInteger, "owner");
            // Both string columns, eventkey and eventmess, use FieldDataType.Text.
            _eventkey = new StringFieldInfo(this, FieldDataType.Text, "eventkey");
            _eventmess = new StringFieldInfo(this, FieldDataType.Text, "eventmess");
            _extraInfo = new Int32FieldInfo(this, FieldDataType.LongInteger, "extraInfo");
            _eta = new DateTimeFieldInfo(this, FieldDataType.Date, "eta");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.LongInteger, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.LongInteger, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Integer, "updatedCount");

            // Hands all twelve field objects to the base class in one array; a field that is
            // constructed above but left out of this array is not passed to RegisterFields.
            RegisterFields(new FieldInfo[] {
                _systemEventId,
                _scope,
                _owner,
                _eventkey,
                _eventmess,
                _extraInfo,
                _eta,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount,
            });
        }
        #endregion
        
        #region Field properties
        /// <summary>
        /// Returns the readonly instance created in the constructor, so restrictions built from it
        /// refer to this table object.
        /// </summary>
        public Int32FieldInfo SystemEventId { get { return _systemEventId; } }
        public Int32FieldInfo Scope { get { return _scope; } }
        public Int32FieldInfo Owner { get { return _owner; } }
        public StringFieldInfo Eventkey { get { return _eventkey; } }
        public StringFieldInfo Eventmess { get { return _eventmess; } }
        public Int32FieldInfo ExtraInfo { get { return _extraInfo; } }
        public DateTimeFieldInfo Eta { get { return _eta; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        #endregion

        #region Relation accessors

        /// <summary>
        /// Relation from SystemEvent to Associate using foreign key RegisteredAssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate 
        {
            get {
                // The Associate side comes from TablesInfo.GetAssociateTableInfo() on every read,
                // and a new join object is built each time.
                AssociateTableInfo other = TablesInfo.GetAssociateTableInfo();
                // Join condition: this table's registered_associate_id equals the Associate
                // table's AssociateId key.
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(other.AssociateId));
            }
        }

        /// <summary>
        /// Relation from SystemEvent to Associate using foreign key UpdatedAssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate 
        {
            get {
                AssociateTableInfo other = TablesInfo.GetAssociateTableInfo();
                // Same shape as the registered relation, but it matches updated_associate_id.
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(other.AssociateId));
            }
        }

            #endregion
        #region Field names
        /// <summary>
        /// The field names as the row's indexer matches them: lower case, without underscores.
        /// </summary>
        public static class FieldNames
        {
            /// <summary>
            /// Example: the column "SystemEvent_id" is lowercased and loses its underscore, giving
            /// "systemeventid".
            /// </summary>
            public const string SystemEventId = "systemeventid";
            public const string Scope = "scope";
            public const string Owner = "owner";
            public const string Eventkey = "eventkey";
            public const string Eventmess = "eventmess";
            public const string ExtraInfo = "extrainfo";
            public const string Eta = "eta";
            public const string Registered = "registered";
            /// <summary>
            /// "registered_associate_id" becomes "registeredassociateid" under the same rule.
            /// </summary>
            public const string RegisteredAssociateId = "registeredassociateid";
            public const string Updated = "updated";
            public const string UpdatedAssociateId = "updatedassociateid";
            public const string UpdatedCount = "updatedcount";
        }
        #endregion

        #region Index selections

        public Restriction  IdxEventkey(string eventkey)
        {
            // Matches rows whose eventkey equals the argument, and the value is wrapped by
            // S.Parameter before the comparison.
            return Eventkey.Equal(S.Parameter(eventkey));
        }
        public Restriction  IdxEventkeyScope(string eventkey, Int32 scope)
        {
            // Joins two equalities with And. For example, IdxEventkeyScope("k", 5) gives eventkey
            // = parameter("k") AND scope = parameter(5), so a row must match both values.
            return Eventkey.Equal(S.Parameter(eventkey)).And(Scope.Equal(S.Parameter(scope)));
        }
        #endregion
    }

    #endregion
}
