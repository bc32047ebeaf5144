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
    /// Table SearchCriterion generated from the QuadaDor dictionary.
    /// Use singleton SearchCriterionTable to get an instance.
    /// </summary>
    [DatabaseTable("SearchCriterion")]
    [ExcludeFromCodeCoverage]
    public class SearchCriterionTableInfo: TableInfo
    {
        /// <summary>
        /// Integer field SearchCriterion_id
        /// </summary>
        [DatabaseField("SearchCriterion_id")]
        private readonly Int32FieldInfo _searchCriterionId;
        /// <summary>
        /// Integer field SearchCriteriaGroup_id
        /// </summary>
        [DatabaseField("SearchCriteriaGroup_id")]
        private readonly Int32FieldInfo _searchCriteriaGroupId;
        /// <summary>
        /// Integer field criterionId
        /// </summary>
        [DatabaseField("criterionId")]
        private readonly Int32FieldInfo _criterionId;
        /// <summary>
        /// Integer field extraId
        /// </summary>
        [DatabaseField("extraId")]
        private readonly Int32FieldInfo _extraId;
        /// <summary>
        /// Integer field udefIdentity
        /// </summary>
        [DatabaseField("udefIdentity")]
        private readonly Int32FieldInfo _udefIdentity;
        /// <summary>
        /// Unknown type FieldInfo field operatorId
        /// </summary>
        [DatabaseField("operatorId")]
        private readonly FieldInfo _operatorId;
        /// <summary>
        /// Unknown type FieldInfo field linkType
        /// </summary>
        [DatabaseField("linkType")]
        private readonly FieldInfo _linkType;
        /// <summary>
        /// UInt16 field active
        /// </summary>
        [DatabaseField("active")]
        private readonly UInt16FieldInfo _active;
        /// <summary>
        /// UInt16 field rank
        /// </summary>
        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;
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
        /// String field columnName
        /// </summary>
        [DatabaseField("columnName")]
        private readonly StringFieldInfo _columnName;
        /// <summary>
        /// String field operatorName
        /// </summary>
        [DatabaseField("operatorName")]
        private readonly StringFieldInfo _operatorName;
        /// <summary>
        /// Integer field uniqueKey
        /// </summary>
        [DatabaseField("uniqueKey")]
        private readonly Int32FieldInfo _uniqueKey;
        /// <summary>
        /// Int16 field parenthesis
        /// </summary>
        [DatabaseField("parenthesis")]
        private readonly Int16FieldInfo _parenthesis;

        /// <summary>
        /// Name of table
        /// </summary>
        public const string DictionaryTableName = "SearchCriterion";

        /// <summary>
        /// Dictionary table number for the table
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// Holds the dictionary definition for this table once it has been read. It stays null
        /// until Definition is first read, and after that it is never cleared, so this instance
        /// keeps the definition from the database that was current at that first read.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// Lock object for the first assignment of _definition, created with the instance so the
        /// getter always has something to lock on.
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
            // DictionaryTableNumber goes through this getter, so reading the table number also
            // triggers the dictionary lookup.
            get
            {
                // Only the first access pays for the lookup; once _definition is set, the lock is
                // skipped entirely.
                if (_definition == null)
                {
                    // There is no second null check inside the lock. Two threads that both see
                    // null will each run the lookup in turn, and the last assignment wins.
                    lock (_defLock)
                    {
                        // The lookup is by the constant table name through
                        // QuadaDor.GetCurrent(), so it depends on a current database being
                        // available when the definition is first needed.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                // Returns the value kept from the first successful lookup, even if another
                // database becomes current later.
                return _definition;
            }
        }

        /// <summary>
        /// Initializes the table.
        /// Initialized from constructor TablesInfo.
        /// </summary>
        internal SearchCriterionTableInfo()
            : base(DictionaryTableName)
        {
            // Each field is bound to this table, a storage data type and the exact column name
            // from the DatabaseField attribute. The column name string must match the attribute,
            // because both describe the same column.
            _searchCriterionId = new Int32FieldInfo(this, FieldDataType.Int32, "SearchCriterion_id");
            _searchCriteriaGroupId = new Int32FieldInfo(this, FieldDataType.Int32, "SearchCriteriaGroup_id");
            _criterionId = new Int32FieldInfo(this, FieldDataType.Int32, "criterionId");
            _extraId = new Int32FieldInfo(this, FieldDataType.Int32, "extraId");
            _udefIdentity = new Int32FieldInfo(this, FieldDataType.Int32, "udefIdentity");
            // operatorId is declared as an untyped FieldInfo but carries the ListId data type, so
            // its value is treated as a list item reference rather than a typed integer.
            _operatorId = new FieldInfo(this, FieldDataType.ListId, "operatorId");
            // linkType is built the same way as operatorId: an untyped FieldInfo with the ListId
            // data type.
            _linkType = new FieldInfo(this, FieldDataType.ListId, "linkType");
            // active, rank and updatedCount use UInt16FieldInfo with the ListId data type, so
            // their values are unsigned 16-bit numbers in the range 0 to 65535.
            _active = new UInt16FieldInfo(this, FieldDataType.ListId, "active");
            _rank = new UInt16FieldInfo(this, FieldDataType.ListId, "rank");
            // registered and updated are date-and-time columns. Together with the two associate id
            // fields, they record who created and last changed the row and when.
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateAndTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateAndTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.ListId, "updatedCount");
            // columnName and operatorName are Unicode string columns stored next to the numeric
            // criterionId and operatorId.
            _columnName = new StringFieldInfo(this, FieldDataType.UnicodeString, "columnName");
            _operatorName = new StringFieldInfo(this, FieldDataType.UnicodeString, "operatorName");
            _uniqueKey = new Int32FieldInfo(this, FieldDataType.Int32, "uniqueKey");
            // parenthesis is a signed 16-bit field, so it can hold negative as well as positive
            // values, from -32768 to 32767.
            _parenthesis = new Int16FieldInfo(this, FieldDataType.Int16, "parenthesis");

            // Registers every field created above with the base TableInfo. A field that is built
            // and exposed but left out of this call is not registered with the table, so a new
            // column needs both a line above and an entry here.
            RegisterFields(
                _searchCriterionId,
                _searchCriteriaGroupId,
                _criterionId,
                _extraId,
                _udefIdentity,
                _operatorId,
                _linkType,
                _active,
                _rank,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount,
                _columnName,
                _operatorName,
                _uniqueKey,
                _parenthesis);
        }

        /// <summary>
        /// Integer field SearchCriterion_id
        /// </summary>
        public Int32FieldInfo SearchCriterionId { get { return _searchCriterionId; } }
        /// <summary>
        /// Integer field SearchCriteriaGroup_id
        /// </summary>
        public Int32FieldInfo SearchCriteriaGroupId { get { return _searchCriteriaGroupId; } }
        /// <summary>
        /// Integer field criterionId
        /// </summary>
        public Int32FieldInfo CriterionId { get { return _criterionId; } }
        /// <summary>
        /// Integer field extraId
        /// </summary>
        public Int32FieldInfo ExtraId { get { return _extraId; } }
        /// <summary>
        /// Integer field udefIdentity
        /// </summary>
        public Int32FieldInfo UdefIdentity { get { return _udefIdentity; } }
        /// <summary>
        /// Unknown type FieldInfo field operatorId
        /// </summary>
        public FieldInfo OperatorId { get { return _operatorId; } }
        /// <summary>
        /// Unknown type FieldInfo field linkType
        /// </summary>
        public FieldInfo LinkType { get { return _linkType; } }
        /// <summary>
        /// UInt16 field active
        /// </summary>
        public UInt16FieldInfo Active { get { return _active; } }
        /// <summary>
        /// UInt16 field rank
        /// </summary>
        public UInt16FieldInfo Rank { get { return _rank; } }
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
        /// String field columnName
        /// </summary>
        public StringFieldInfo ColumnName { get { return _columnName; } }
        /// <summary>
        /// String field operatorName
        /// </summary>
        public StringFieldInfo OperatorName { get { return _operatorName; } }
        /// <summary>
        /// Integer field uniqueKey
        /// </summary>
        public Int32FieldInfo UniqueKey { get { return _uniqueKey; } }
        /// <summary>
        /// Int16 field parenthesis
        /// </summary>
        public Int16FieldInfo Parenthesis { get { return _parenthesis; } }

        /// <summary>
        /// Default innerjoin using SearchCriteriaGroupId matching SearchCriteriaGroup.SearchCriteriaGroupId
        /// </summary>
        public TargetedInnerJoin<SearchCriteriaGroupTableInfo> SearchCriteriaGroupId_InnerJoin_SearchCriteriaGroup { get { SearchCriteriaGroupTableInfo SearchCriteriaGroup = TablesInfo.GetSearchCriteriaGroupTableInfo(); return new TargetedInnerJoin<SearchCriteriaGroupTableInfo>(SearchCriteriaGroupId.Equal(SearchCriteriaGroup.SearchCriteriaGroupId)); } }
        /// <summary>
        /// Default innerjoin using RegisteredAssociateId matching Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate { get { AssociateTableInfo Associate = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(Associate.AssociateId)); } }
        /// <summary>
        /// Default innerjoin using UpdatedAssociateId matching Associate.AssociateId
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate { get { AssociateTableInfo Associate = TablesInfo.GetAssociateTableInfo(); return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(Associate.AssociateId)); } }
        /// <summary>
        /// Default left outer join using SearchCriterionValue.SearchCriterionId matching SearchCriterion.SearchCriterionId
        /// </summary>
        public TargetedLeftOuterJoin<SearchCriterionValueTableInfo> LeftOuterJoin_SearchCriterionValue_SearchCriterionId { get { SearchCriterionValueTableInfo SearchCriterionValue = TablesInfo.GetSearchCriterionValueTableInfo(); return new TargetedLeftOuterJoin<SearchCriterionValueTableInfo>(SearchCriterionId.Equal(SearchCriterionValue.SearchCriterionId)); } }
    }
}

#nullable disable
