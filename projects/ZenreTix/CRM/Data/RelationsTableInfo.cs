using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{	
	/// <summary>
	/// Table information for the RELATIONS table.
	/// </summary>
	[DatabaseTable("relations")]
	[ExcludeFromCodeCoverage]
	public class RelationsTableInfo: TableInfo
	{
        [DatabaseField("relation_id")]
        private readonly Int32FieldInfo _relationId;
        [DatabaseField("reldef_id")]
        private readonly Int32FieldInfo _reldefId;
        [DatabaseField("source_table")]
        private readonly UInt16FieldInfo _sourceTable;
        [DatabaseField("source_record")]
        private readonly Int32FieldInfo _sourceRecord;
        [DatabaseField("destination_table")]
        private readonly UInt16FieldInfo _destinationTable;
        [DatabaseField("destination_record")]
        private readonly Int32FieldInfo _destinationRecord;
        [DatabaseField("relcomment")]
        private readonly StringFieldInfo _relcomment;
        [DatabaseField("reversed")]
        private readonly UInt16FieldInfo _reversed;
        [DatabaseField("group_idx")]
        private readonly Int32FieldInfo _groupIdx;
        [DatabaseField("startDate")]
        private readonly DateTimeFieldInfo _startDate;
        [DatabaseField("endDate")]
        private readonly DateTimeFieldInfo _endDate;
        [DatabaseField("relFlags")]
        private readonly FieldInfo _relFlags;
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
        [DatabaseField("associateId")]
        private readonly Int32FieldInfo _associateId;
		private SoTable _definition;

		/// <summary>
		/// The table name in the dictionary.
		/// </summary>
		public const string DictionaryTableName = "relations";

		/// <summary>
		/// The table number of this table in the dictionary.
		/// </summary>
		/// <remarks>
		/// Access via <see cref="Definition"/> to support multiple dictionaries.
		/// </remarks>
		public int DictionaryTableNumber
		{
			// Reading the table number goes through Definition, so the first call triggers the
			// dictionary lookup.
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// The table definition in the dictionary.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
    		// This property is marked obsolete as an error, so any use fails to compile; it still
    		// looks up the current dictionary on each call.
    		get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		/// The table definition in the dictionary.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// The null check runs outside the lock, so two threads can both fetch the
				// definition; each stores the same dictionary entry, so the repeat lookup only
				// costs time.
				if (_definition == null)
				{
					lock (_defLock)
					{
						// The definition comes from the dictionary of the current QuadaDor at
						// first use and is then kept for the lifetime of this instance, even if
						// the current QuadaDor changes later.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		object _defLock = new object();

		internal RelationsTableInfo() : base("relations")
		{
			// Each field is built with the same column name as its DatabaseField attribute;
			// renaming one without the other leaves the attribute and the registered field out of
			// step.
			_relationId = new Int32FieldInfo(this, FieldDataType.Int32, "relation_id");
			_reldefId = new Int32FieldInfo(this, FieldDataType.Int32, "reldef_id");
			_sourceTable = new UInt16FieldInfo(this, FieldDataType.UInt16, "source_table");
			_sourceRecord = new Int32FieldInfo(this, FieldDataType.Int32, "source_record");
			_destinationTable = new UInt16FieldInfo(this, FieldDataType.UInt16, "destination_table");
			_destinationRecord = new Int32FieldInfo(this, FieldDataType.Int32, "destination_record");
			_relcomment = new StringFieldInfo(this, FieldDataType.UTF8Varchar, "relcomment");
			// This column is declared as Bool in the dictionary but held in a UInt16FieldInfo, so
			// callers compare it against numeric values rather than true or false.
			_reversed = new UInt16FieldInfo(this, FieldDataType.Bool, "reversed");
			_groupIdx = new Int32FieldInfo(this, FieldDataType.Int32, "group_idx");
			_startDate = new DateTimeFieldInfo(this, FieldDataType.DateTime, "startDate");
			_endDate = new DateTimeFieldInfo(this, FieldDataType.DateTime, "endDate");
			// RelFlags is Binary and has no typed wrapper, so it is held as a plain FieldInfo and
			// offers only the base comparisons.
			_relFlags = new FieldInfo(this, FieldDataType.Binary, "relFlags");
			_registered = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			// UpdatedCount is also typed Bool while held as UInt16FieldInfo; the field type and
			// the declared data type differ on purpose here and should be kept together if either
			// changes.
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			_associateId = new Int32FieldInfo(this, FieldDataType.Int32, "associateId");

			// RegisterFields receives the fields in column order; a new column needs its field
			// created above and added to this array, or the table will not know about it.
			RegisterFields(new FieldInfo[] { _relationId, _reldefId, _sourceTable, _sourceRecord, _destinationTable, _destinationRecord, _relcomment, _reversed, _groupIdx, _startDate, _endDate, _relFlags, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _associateId });
		}

		/// <summary>
		/// RelationId
		/// </summary>
		public Int32FieldInfo RelationId
		{
			get { return _relationId; }
		}

		/// <summary>
		/// ReldefId
		/// </summary>
		public Int32FieldInfo ReldefId
		{
			get { return _reldefId; }
		}

		/// <summary>
		/// SourceTable
		/// </summary>
		public UInt16FieldInfo SourceTable
		{
			get { return _sourceTable; }
		}

		/// <summary>
		/// SourceRecord
		/// </summary>
		public Int32FieldInfo SourceRecord
		{
			get { return _sourceRecord; }
		}

		/// <summary>
		/// DestinationTable
		/// </summary>
		public UInt16FieldInfo DestinationTable
		{
			get { return _destinationTable; }
		}

		/// <summary>
		/// DestinationRecord
		/// </summary>
		public Int32FieldInfo DestinationRecord
		{
			get { return _destinationRecord; }
		}

		/// <summary>
		/// Relcomment
		/// </summary>
		public StringFieldInfo Relcomment
		{
			get { return _relcomment; }
		}

		/// <summary>
		/// Reversed
		/// </summary>
		public UInt16FieldInfo Reversed
		{
			get { return _reversed; }
		}

		/// <summary>
		/// GroupIdx
		/// </summary>
		public Int32FieldInfo GroupIdx
		{
			get { return _groupIdx; }
		}

		/// <summary>
		/// StartDate
		/// </summary>
		public DateTimeFieldInfo StartDate
		{
			get { return _startDate; }
		}

		/// <summary>
		/// EndDate
		/// </summary>
		public DateTimeFieldInfo EndDate
		{
			get { return _endDate; }
		}

		/// <summary>
		/// RelFlags
		/// </summary>
		public FieldInfo RelFlags
		{
			get { return _relFlags; }
		}

		/// <summary>
		/// Registered
		/// </summary>
		public DateTimeFieldInfo Registered
		{
			get { return _registered; }
		}

		/// <summary>
		/// RegisteredAssociateId
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}

		/// <summary>
		/// Updated
		/// </summary>
		public DateTimeFieldInfo Updated
		{
			get { return _updated; }
		}

		/// <summary>
		/// UpdatedAssociateId
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}

		/// <summary>
		/// UpdatedCount
		/// </summary>
		public UInt16FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}

		/// <summary>
		/// AssociateId
		/// </summary>
		public Int32FieldInfo AssociateId
		{
			get { return _associateId; }
		}

		/// <summary>
		/// Is the \"relations\".\"reldef_id\" source foreign key referencing the \"reldef_id\" candidate key in the given target table (\"relationdefinition\")?
		/// </summary>
		public TargetedInnerJoin<RelationDefinitionTableInfo> ReldefId_InnerJoin_RelationDefinition
		{
			get
			{
				var target = TablesInfo.GetRelationDefinitionTableInfo();
				// A new join object is built on every read, so callers should keep the result when
				// it is used more than once.
				return new TargetedInnerJoin<RelationDefinitionTableInfo>(ReldefId.Equal(target.ReldefId));
			}
		}

        /// <summary>
        /// Is the \"relations\".\"group_idx\" source foreign key referencing the \"user_group_id\" candidate key in the given target table (\"usergroup\")?
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> GroupIdx_InnerJoin_UserGroup
        {
            get
            {
                var target = TablesInfo.GetUserGroupTableInfo();
                return new TargetedInnerJoin<UserGroupTableInfo>(GroupIdx.Equal(target.UserGroupId));
            }
        }

        /// <summary>
		/// Is the \"relations\".\"registered_associate_id\" source foreign key referencing the \"associate_id\" candidate key in the given target table (\"associate\")?
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				var target = TablesInfo.GetAssociateTableInfo();
				// The relations table has three separate links to the associate table, one per
				// audit or owner column; pick the join that matches the column meant, as all three
				// target AssociateId.
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(target.AssociateId));
			}
		}

		/// <summary>
		/// Is the \"relations\".\"updated_associate_id\" source foreign key referencing the \"associate_id\" candidate key in the given target table (\"associate\")?
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var target = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target.AssociateId));
			}
		}

		/// <summary>
		/// Is the \"relations\".\"associateId\" source foreign key referencing the \"associate_id\" candidate key in the given target table (\"associate\")?
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
		{
			get
			{
				var target = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(target.AssociateId));
			}
		}

		/// <summary>
		/// Build a restriction for the alphanumeric index "Idx_SourceTable", for the source table key part.
		/// </summary>
		public Restriction IdxSourceTable(short sourceTable)
		{
			// The table number is passed as a short parameter while the column is UInt16, so
			// values above 32767 cannot be given here; the second argument to S.Parameter is set
			// only for the table part.
			return SourceTable.Equal(S.Parameter(sourceTable, true));
		}

		/// <summary>
		/// Build a restriction for the alphanumeric index "Idx_SourceTable_SourceRecord", for the first and second key parts.
		/// </summary>
		public Restriction IdxSourceTableSourceRecord(short sourceTable, int sourceRecord)
		{
			// The two conditions are combined in index key order, table first and record second,
			// matching Idx_SourceTable_SourceRecord.
			return SourceTable.Equal(S.Parameter(sourceTable, true)).And(SourceRecord.Equal(S.Parameter(sourceRecord)));
		}

		/// <summary>
		/// Build restriction for the alphanumeric index "Idx_DestinationTable", for the destination table key part.
		/// </summary>
		public Restriction IdxDestinationTable(short destinationTable)
		{
			return DestinationTable.Equal(S.Parameter(destinationTable, true));
		}

		/// <summary>
		/// Build restriction for the alphanumeric index "Idx_DestinationTable_DestinationRecord", for the first and second key parts.
		/// </summary>
		public Restriction IdxDestinationTableDestinationRecord(short destinationTable, int destinationRecord)
		{
			// Same shape as the source filter: destination table first, then destination record,
			// to match the two-part index.
			return DestinationTable.Equal(S.Parameter(destinationTable, true)).And(DestinationRecord.Equal(S.Parameter(destinationRecord)));
		}

	}
}
