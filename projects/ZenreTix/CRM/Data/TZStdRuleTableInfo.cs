#pragma warning disable 108

using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Persistent;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;


namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Describes the TZStdRule table: one row per standard-time rule for a location, holding a
    /// bias, the date it is valid from, a built-in flag and audit fields. Only the constructor is
    /// internal, so instances come from inside this assembly.
    /// </summary>
    [DatabaseTable ("TZStdRule")]
    [ExcludeFromCodeCoverage]
    public class TZStdRuleTableInfo : TableInfo
    {
        /// <summary>
        /// The dictionary table name. For use in SoDictionary-based programming. Equal to the database layer table name.
        /// </summary>
        public const string DictionaryTableName = "TZStdRule";

        /// <summary>
        /// The dictionary table number. For use in SoDictionary-based programming. Not equal to the database layer table number.
        /// </summary>
        /// <seealso cref="FieldInfo.DictionaryFieldNumber" />
        public int DictionaryTableNumber
        {
            get
            {
                // Reads through Definition, so the first call resolves the dictionary table and
                // later calls reuse the cached object.
                return Definition.TableNumber;
            }
        }


        /// <summary>
        /// Use instance property Definition or static member DictionaryTableNumber
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                // Marked obsolete with error set to true, so any code that references this
                // property fails to compile; the body is kept only so the member still exists.
                return (SoTable)QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }


        // Cached reference to this table in the dictionary.
        private SoTable _definition;

        // Lock object for the Definition property.
        private object _defLock = new object();

        /// <summary>
        /// The SoDictionary table object defined by the SoDictionary class, to hold this database layer table's corresponding dictionary info in a form that SoDictionary-based programs and functions can reference and use
        /// using the same API across database vendors and dictionary structure variations.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // The null check runs outside the lock, so two threads may both enter and each
                // assign the same dictionary entry. The last write wins and both see an equivalent
                // SoTable, so the lock only serialises the assignment.
                if (_definition == null)
                    lock (_defLock)
                        _definition = (SoTable)QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                // Can return null if the dictionary has no table under DictionaryTableName, and
                // then DictionaryTableNumber would throw on dereference.
                return _definition;
            }
        }


        // Constructor
        internal TZStdRuleTableInfo()
            : base(DictionaryTableName)
        {
            // Each descriptor is created with this table as owner and the column name as it
            // appears in the database, and these names match the DatabaseField attributes below.
            // If a column is renamed, both places must change together.
            _tZStdRuleId = new Int32FieldInfo(this, FieldDataType.Integer, "TZStdRule_id");
            _tZLocationId = new Int32FieldInfo(this, FieldDataType.Integer, "TZLocationId");
            _validFrom = new DateTimeFieldInfo(this, FieldDataType.DateTime, "validFrom");
            // Bias is a SmallInt held as Int16, so any value stored must fit in -32768 to 32767.
            _bias = new Int16FieldInfo(this, FieldDataType.SmallInt, "bias");
            _description = new StringFieldInfo(this, FieldDataType.String, "description");
            // Flag columns are typed as UInt16 here, as is the updatedCount counter below.
            _isBuiltIn = new UInt16FieldInfo(this, FieldDataType.Flag, "isBuiltIn");
            // DateTimeAuto marks registered and updated as timestamps filled in automatically,
            // unlike validFrom, which is a plain DateTime set by the caller.
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTimeAuto, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTimeAuto, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            // Every descriptor built above must be passed here; a field left out of this list is
            // not registered with the table.
            RegisterFields(
                _tZStdRuleId
                , _tZLocationId
                , _validFrom
                , _bias
                , _description
                , _isBuiltIn
                , _registered
                , _registeredAssociateId
                , _updated
                , _updatedAssociateId
                , _updatedCount
            );
        }


        // Accessor for field 'TZStdRuleId'
        public Int32FieldInfo TZStdRuleId
        {
            get
            {
                return _tZStdRuleId;
            }
        }
        [DatabaseField ("TZStdRule_id")]
        private readonly Int32FieldInfo _tZStdRuleId;


        // Accessor for field 'TZLocationId'
        public Int32FieldInfo TZLocationId
        {
            get
            {
                return _tZLocationId;
            }
        }
        [DatabaseField ("TZLocationId")]
        private readonly Int32FieldInfo _tZLocationId;


        // Accessor for field 'ValidFrom'
        public DateTimeFieldInfo ValidFrom
        {
            get
            {
                return _validFrom;
            }
        }
        [DatabaseField ("validFrom")]
        private readonly DateTimeFieldInfo _validFrom;


        // Accessor for field 'Bias'
        public Int16FieldInfo Bias
        {
            get
            {
                return _bias;
            }
        }
        [DatabaseField ("bias")]
        private readonly Int16FieldInfo _bias;


        // Accessor for field 'Description'
        public StringFieldInfo Description
        {
            get
            {
                return _description;
            }
        }
        [DatabaseField ("description")]
        private readonly StringFieldInfo _description;


        // Accessor for field 'IsBuiltIn'
        public UInt16FieldInfo IsBuiltIn
        {
            get
            {
                return _isBuiltIn;
            }
        }
        [DatabaseField ("isBuiltIn")]
        private readonly UInt16FieldInfo _isBuiltIn;


        // Accessor for field 'Registered'
        public DateTimeFieldInfo Registered
        {
            get
            {
                return _registered;
            }
        }
        [DatabaseField ("registered")]
        private readonly DateTimeFieldInfo _registered;


        // Accessor for field 'RegisteredAssociateId'
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return _registeredAssociateId;
            }
        }
        [DatabaseField ("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;


        // Accessor for field 'Updated'
        public DateTimeFieldInfo Updated
        {
            get
            {
                return _updated;
            }
        }
        [DatabaseField ("updated")]
        private readonly DateTimeFieldInfo _updated;


        // Accessor for field 'UpdatedAssociateId'
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return _updatedAssociateId;
            }
        }
        [DatabaseField ("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;


        // Accessor for field 'UpdatedCount'
        public UInt16FieldInfo UpdatedCount
        {
            get
            {
                return _updatedCount;
            }
        }
        [DatabaseField ("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;


        // Accessor for Targeted Join to/from 'TZLocation'
        public TargetedInnerJoin<TZLocationTableInfo> TZLocationId_InnerJoin_TZLocation
        {
            get
            {
                var table = TablesInfo.GetTZLocationTableInfo();
                // A new join object is built on every read, matching TZLocationId on this table to
                // TZLocationId on TZLocation. Being an inner join, it drops rules whose location
                // has no match.
                return new TargetedInnerJoin<TZLocationTableInfo>(TZLocationId.Equal(table.TZLocationId));
            }
        }


        // Accessor for Targeted Join to/from 'Associate'
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var table = TablesInfo.GetAssociateTableInfo();
                // Joins the creator's associate id to Associate.AssociateId; rows whose
                // registered_associate_id has no matching associate are excluded.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(table.AssociateId));
            }
        }


        // Accessor for Targeted Join to/from 'Associate'
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var table = TablesInfo.GetAssociateTableInfo();
                // Same Associate target as the registration join but keyed on the last updater.
                // Using both joins in one query needs the two Associate instances to be told
                // apart.
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(table.AssociateId));
            }
        }
    }
}
