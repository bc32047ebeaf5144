using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Table information for the RELATIONTARGET table.
	/// </summary>
	[DatabaseTable("relationtarget")]
	[ExcludeFromCodeCoverage]
	public class RelationTargetTableInfo: TableInfo
	{
        [DatabaseField("reltarget_id")]
        private readonly Int32FieldInfo _reltargetId;
        [DatabaseField("reldef_id")]
        private readonly Int32FieldInfo _reldefId;
        [DatabaseField("source_table")]
        private readonly UInt16FieldInfo _sourceTable;
        [DatabaseField("destination_table")]
        private readonly UInt16FieldInfo _destinationTable;
        [DatabaseField("bidirectional")]
        private readonly UInt16FieldInfo _bidirectional;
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
		private SoTable _definition;

		/// <summary>
		/// The table name in the dictionary.
		/// </summary>
		public const string DictionaryTableName = "relationtarget";

		/// <summary>
		/// The table number of this table in the dictionary.
		/// </summary>
		/// <remarks>
		/// Access via <see cref="Definition"/> to support multiple dictionaries.
		/// </remarks>
		public int DictionaryTableNumber
		{
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// The table definition in the dictionary.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
    		// Marked obsolete as an error, so any use fails to compile.
    		get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		/// The table definition in the dictionary.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// The null check is outside the lock, so concurrent first reads may each look up
				// the definition; they store the same dictionary entry.
				if (_definition == null)
				{
					lock (_defLock)
					{
						// The definition is taken from the current QuadaDor dictionary on first
						// use and kept for this instance afterwards.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}
		object _defLock = new object();

		internal RelationTargetTableInfo() : base("relationtarget")
		{
			_reltargetId = new Int32FieldInfo(this, FieldDataType.Int32, "reltarget_id");
			_reldefId = new Int32FieldInfo(this, FieldDataType.Int32, "reldef_id");
			_sourceTable = new UInt16FieldInfo(this, FieldDataType.UInt16, "source_table");
			_destinationTable = new UInt16FieldInfo(this, FieldDataType.UInt16, "destination_table");
			// Bidirectional is declared as Bool in the dictionary but held in a UInt16FieldInfo,
			// so comparisons use numeric values.
			_bidirectional = new UInt16FieldInfo(this, FieldDataType.Bool, "bidirectional");
			_registered = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			// UpdatedCount is typed Bool while held as UInt16FieldInfo, the same pairing used in
			// the relations table.
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

			// Every field created above must appear in this array to be registered; the order
			// follows the column order.
			RegisterFields(new FieldInfo[] { _reltargetId, _reldefId, _sourceTable, _destinationTable, _bidirectional, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
		}

		/// <summary>
		/// ReltargetId
		/// </summary>
		public Int32FieldInfo ReltargetId
		{
			get { return _reltargetId; }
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
		/// DestinationTable
		/// </summary>
		public UInt16FieldInfo DestinationTable
		{
			get { return _destinationTable; }
		}
		/// <summary>
		/// Bidirectional
		/// </summary>
		public UInt16FieldInfo Bidirectional
		{
			get { return _bidirectional; }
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
		/// Is the "relationtarget"."reldef_id" source foreign key referencing the "reldef_id" candidate key in the given target table ("relationdefinition")?
		/// </summary>
		public TargetedInnerJoin<RelationDefinitionTableInfo> ReldefId_InnerJoin_RelationDefinition
		{
		    get
		    {
		        var target = TablesInfo.GetRelationDefinitionTableInfo();
		        // The join object is rebuilt on each read of this property.
		        return new TargetedInnerJoin<RelationDefinitionTableInfo>(ReldefId.Equal(target.ReldefId));
		    }
		}
		
        /// <summary>
        /// Is the "relationtarget"."registered_associate_id" source foreign key referencing the "associate_id" candidate key in the given target table ("associate")?
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                var target = TablesInfo.GetAssociateTableInfo();
                // Both audit columns join to AssociateId in the associate table; choose the join
                // for the column meant.
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(target.AssociateId));
            }
        }

        /// <summary>
        /// Is the "relationtarget"."updated_associate_id" source foreign key referencing the "associate_id" candidate key in the given target table ("associate")?
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                var target = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target.AssociateId));
            }
        }
	}
}
