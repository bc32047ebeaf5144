using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Dictionary;

    /// <summary>
    /// Table SearchCriterionValue generated from the QuadaDor dictionary.
    /// Use singleton SearchCriterionValueTable to get an instance.
    /// </summary>
    [DatabaseTable("SearchCriterionValue")]
    [ExcludeFromCodeCoverage]
    public class SearchCriterionValueTableInfo: TableInfo
    {
        /// <summary>
        /// Integer field SearchCriterionValue_id
        /// </summary>
        [DatabaseField("SearchCriterionValue_id")]
        private readonly Int32FieldInfo _searchCriterionValueId;
        /// <summary>
        /// Integer field SearchCriterion_id
        /// </summary>
        [DatabaseField("SearchCriterion_id")]
        private readonly Int32FieldInfo _searchCriterionId;
        /// <summary>
        /// A 32 bit Integer field longValue
        /// </summary>
        [DatabaseField("longValue")]
        private readonly Int32FieldInfo _longValue;
        /// <summary>
        /// Double (float) field doubleValue
        /// </summary>
        [DatabaseField("doubleValue")]
        private readonly DoubleFieldInfo _doubleValue;
        /// <summary>
        /// String field stringValue
        /// </summary>
        [DatabaseField("stringValue")]
        private readonly StringFieldInfo _stringValue;
        /// <summary>
        /// UInt16 field rank
        /// </summary>
        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;
        /// <summary>
        /// UInt16 field listTableId
        /// </summary>
        [DatabaseField("listTableId")]
        private readonly UInt16FieldInfo _listTableId;
        /// <summary>
        /// Integer field listItemId
        /// </summary>
        [DatabaseField("listItemId")]
        private readonly Int32FieldInfo _listItemId;
        /// <summary>
        /// DateTime field registered
        /// </summary>
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        /// <summary>
        /// Integer field registered_associate_id
        /// </summary>
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        /// <summary>
        /// DateTime field updated
        /// </summary>
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        /// <summary>
        /// Integer field updated_associate_id
        /// </summary>
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        /// <summary>
        /// UInt16 field updatedCount
        /// </summary>
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;
        /// <summary>
        /// String field valueType
        /// </summary>
        [DatabaseField("valueType")]
        private readonly StringFieldInfo _valueType;

        /// <summary>
        /// Name of table
        /// </summary>
        public const string DictionaryTableName = "SearchCriterionValue";

        /// <summary>
        /// Dictionary table number for the table
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Holds the dictionary definition for this table once it has been read. It stays null
        /// until Definition is first read and is never cleared afterwards.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// Lock object for the first assignment of _definition, created with the instance.
        /// </summary>
        private readonly object _defLock = new object();

        /// <summary>
        /// Gets the definition from the dictionary
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

        /// <summary>
        /// Gets the definition from the dictionary
        /// </summary>
        public override SoTable Definition
        {
            // Lazily reads this table's entry from the current database dictionary and keeps it.
            // DictionaryTableNumber also goes through this getter.
            get
            {
                // After the first successful lookup, later reads return the stored value without
                // taking the lock.
                if (_definition == null)
                {
                    // There is no repeat null check inside the lock, so concurrent first callers
                    // may each run the lookup, one after the other.
                    lock (_defLock)
                    {
                        // The lookup uses the constant table name and needs
                        // QuadaDor.GetCurrent() to return a database at first access.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                // Returns the stored definition even if another database becomes current later.
                return _definition;
            }
        }

        /// <summary>
        /// Initializes the table.
        /// Initialized from constructor TablesInfo.
        /// </summary>
        internal SearchCriterionValueTableInfo()
            : base(DictionaryTableName)
        {
            // Each field is tied to this table, a storage data type and the column name from its
            // DatabaseField attribute. The name here and in the attribute must agree.
            _searchCriterionValueId = new Int32FieldInfo(this, FieldDataType.Int32, "SearchCriterionValue_id");
            _searchCriterionId = new Int32FieldInfo(this, FieldDataType.Int32, "SearchCriterion_id");
            // longValue is exposed as Int32FieldInfo but declared with the FieldDataType.Int data
            // type rather than FieldDataType.Int32, unlike the id columns.
            _longValue = new Int32FieldInfo(this, FieldDataType.Int, "longValue");
            // doubleValue, stringValue and the list columns give one row several places to keep a
            // value: a number, a decimal, text or a list item.
            _doubleValue = new DoubleFieldInfo(this, FieldDataType.Double, "doubleValue");
            _stringValue = new StringFieldInfo(this, FieldDataType.UnicodeString, "stringValue");
            // rank and updatedCount use the ListId data type with an unsigned 16-bit field, so
            // they hold values from 0 to 65535.
            _rank = new UInt16FieldInfo(this, FieldDataType.ListId, "rank");
            // listTableId is a UInt16FieldInfo declared with the Int16 data type, and listItemId
            // is a 32-bit id. Together the pair identifies a list item.
            _listTableId = new UInt16FieldInfo(this, FieldDataType.Int16, "listTableId");
            _listItemId = new Int32FieldInfo(this, FieldDataType.Int32, "listItemId");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateAndTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateAndTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.ListId, "updatedCount");
            // valueType is a Unicode string column. Nothing in this class ties its content to
            // which of the value columns is filled.
            _valueType = new StringFieldInfo(this, FieldDataType.UnicodeString, "valueType");

            // Registers all fourteen fields with the base TableInfo. A column added above must
            // also be listed here to be registered with the table.
            RegisterFields(
                _searchCriterionValueId,
                _searchCriterionId,
                _longValue,
                _doubleValue,
                _stringValue,
                _rank,
                _listTableId,
                _listItemId,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount,
                _valueType);
        }

        /// <summary>
        /// Integer field SearchCriterionValue_id
        /// </summary>
        public Int32FieldInfo SearchCriterionValueId { get { return _searchCriterionValueId; } }
        /// <summary>
        /// Integer field SearchCriterion_id
        /// </summary>
        public Int32FieldInfo SearchCriterionId { get { return _searchCriterionId; } }
        /// <summary>
        /// A 32 bit Integer field longValue
        /// </summary>
        public Int32FieldInfo LongValue { get { return _longValue; } }
        /// <summary>
        /// Double (float) field doubleValue
        /// </summary>
        public DoubleFieldInfo DoubleValue { get { return _doubleValue; } }
        /// <summary>
        /// String field stringValue
        /// </summary>
        public StringFieldInfo StringValue { get { return _stringValue; } }
        /// <summary>
        /// UInt16 field rank
        /// </summary>
        public UInt16FieldInfo Rank { get { return _rank; } }
        /// <summary>
        /// UInt16 field listTableId
        /// </summary>
        public UInt16FieldInfo ListTableId { get { return _listTableId; } }
        /// <summary>
        /// Integer field listItemId
        /// </summary>
        public Int32FieldInfo ListItemId { get { return _listItemId; } }
        /// <summary>
        /// DateTime field registered
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }
        /// <summary>
        /// Integer field registered_associate_id
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        /// <summary>
        /// DateTime field updated
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }
        /// <summary>
        /// Integer field updated_associate_id
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        /// <summary>
        /// UInt16 field updatedCount
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        /// <summary>
        /// String field valueType
        /// </summary>
        public StringFieldInfo ValueType { get { return _valueType; } }

        /// <summary>
        /// Default innerjoin using SearchCriterionId matching SearchCriterion.SearchCriterionId
        /// </summary>
        public TargetedInnerJoin<SearchCriterionTableInfo> SearchCriterionId_InnerJoin_SearchCriterion { get { SearchCriterionTableInfo SearchCriterion = TablesInfo.GetSearchCriterionTableInfo(); return new TargetedInnerJoin<SearchCriterionTableInfo>(SearchCriterionId.Equal(SearchCriterion.SearchCriterionId)); } }
        /// <summary>
        /// Default innerjoin using RegisteredAssociateId matching Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get { AssociateTableInfo Associate = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(Associate.AssociateId)); } }
        /// <summary>
        /// Default innerjoin using UpdatedAssociateId matching Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get { AssociateTableInfo Associate = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(Associate.AssociateId)); } }
    }
}

#nullable disable
