using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data {

	/// <summary>
	/// The schema representation of the StatusDef table, an instance of the <see cref="TableInfo"/> class.
	/// </summary>
	/// <remarks>The Runtime Definition of the StatusDef table is accessible via the <see cref="SoTable"/> Definition property on this class.</remarks>
	[DatabaseTable("StatusDef")]
	[ExcludeFromCodeCoverage]
	public class StatusDefTableInfo : TableInfo {
		/// <summary>
		/// A constant containing the StatusDef name as defined in the dictionary
		/// </summary>
		public const string DictionaryTableName = "StatusDef";
		/// <summary>
		/// The StatusDef tableNumber as defined in the dictionary
		/// </summary>
		public int DictionaryTableNumber => Definition.TableNumber;
		/// <summary>
		/// Obsolete as an error, so any reference breaks the build. Instances read Definition
		/// instead.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		/// <summary>
		/// The column name StatusDef_id is mixed case, and the string must match the constructor
		/// argument exactly.
		/// </summary>
		[DatabaseField("StatusDef_id")]
		readonly Int32FieldInfo _statusDefId;

		[DatabaseField("isVisual")]
		readonly UInt16FieldInfo _isVisual;

		[DatabaseField("needsUpdate")]
		readonly UInt16FieldInfo _needsUpdate;

		[DatabaseField("rank")]
		readonly UInt16FieldInfo _rank;

		/// <summary>
		/// deleted is a UInt16 column, not a boolean type.
		/// </summary>
		[DatabaseField("deleted")]
		readonly UInt16FieldInfo _deleted;

		/// <summary>
		/// Mapped with a UInt16 field class but created with the Enum data type below.
		/// </summary>
		[DatabaseField("ownerTable")]
		readonly UInt16FieldInfo _ownerTable;

		[DatabaseField("dirtyOnChange")]
		readonly UInt16FieldInfo _dirtyOnChange;

		[DatabaseField("defaultTask")]
		readonly Int32FieldInfo _defaultTask;

		[DatabaseField("lastGenerated")]
		readonly DateTimeFieldInfo _lastGenerated;

		/// <summary>
		/// numMatches and numNeedUpdate use the base FieldInfo, because they are Double and have no
		/// typed wrapper here.
		/// </summary>
		[DatabaseField("numMatches")]
		readonly FieldInfo _numMatches;

		[DatabaseField("numNeedUpdate")]
		readonly FieldInfo _numNeedUpdate;

		[DatabaseField("registered")]
		readonly DateTimeFieldInfo _registered;

		[DatabaseField("registered_associate_id")]
		readonly Int32FieldInfo _registeredAssociateId;

		[DatabaseField("updated")]
		readonly DateTimeFieldInfo _updated;

		[DatabaseField("updated_associate_id")]
		readonly Int32FieldInfo _updatedAssociateId;

		/// <summary>
		/// updatedCount is unsigned 16-bit, with range 0 through 65535.
		/// </summary>
		[DatabaseField("updatedCount")]
		readonly UInt16FieldInfo _updatedCount;

		[DatabaseField("generationStart")]
		readonly DateTimeFieldInfo _generationStart;

		/// <summary>
		/// Cached StatusDef entry, filled on the first read of Definition.
		/// </summary>
		private SoTable _definition = null;
		private object _defLock = new object();
		/// <summary>
		/// The Runtime Definition of the StatusDef table from the Dictionary
		/// </summary>
		public override SoTable Definition {
			// The first read fetches the table from the current dictionary. If the result is null,
			// the fetch repeats on the next read.
			get {
				if (_definition == null) {
					// The lock serialises the assignment only. Concurrent first readers may each
					// look up the table.
					lock (_defLock) {
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// This is an internal constructor, so instances come from inside this assembly.
		/// </summary>
		internal StatusDefTableInfo()
			:base(DictionaryTableName) {
			_statusDefId = new Int32FieldInfo(this, FieldDataType.Id, "StatusDef_id");
			_isVisual = new UInt16FieldInfo(this, FieldDataType.UInt16, "isVisual");
			_needsUpdate = new UInt16FieldInfo(this, FieldDataType.UInt16, "needsUpdate");
			_rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
			_deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted");
			// ownerTable is declared with the Enum data type although its field class is
			// UInt16FieldInfo.
			_ownerTable = new UInt16FieldInfo(this, FieldDataType.Enum, "ownerTable");
			_dirtyOnChange = new UInt16FieldInfo(this, FieldDataType.UInt16, "dirtyOnChange");
			// defaultTask is an Id-typed column that the join below matches to Task.Task_id.
			_defaultTask = new Int32FieldInfo(this, FieldDataType.Id, "defaultTask");
			// lastGenerated and generationStart use plain DateTime, unlike registered and updated,
			// which use UtcDateTime.
			_lastGenerated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "lastGenerated");
			// These two counts are declared Double.
			_numMatches = new FieldInfo(this, FieldDataType.Double, "numMatches");
			_numNeedUpdate = new FieldInfo(this, FieldDataType.Double, "numNeedUpdate");
			_registered = new DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Id, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.UtcDateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Id, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			_generationStart = new DateTimeFieldInfo(this, FieldDataType.DateTime, "generationStart");

			// Registration follows declaration order, with generationStart last.
			this.RegisterFields(
				_statusDefId,
				_isVisual,
				_needsUpdate,
				_rank,
				_deleted,
				_ownerTable,
				_dirtyOnChange,
				_defaultTask,
				_lastGenerated,
				_numMatches,
				_numNeedUpdate,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount,
				_generationStart);
		}

		/// <summary>
		/// The mapped "StatusDef.StatusDef_id" field
		/// </summary>
		public Int32FieldInfo StatusDefId => _statusDefId;

		/// <summary>
		/// The mapped "StatusDef.isVisual" field
		/// </summary>
		public UInt16FieldInfo IsVisual => _isVisual;

		/// <summary>
		/// The mapped "StatusDef.needsUpdate" field
		/// </summary>
		public UInt16FieldInfo NeedsUpdate => _needsUpdate;

		/// <summary>
		/// The mapped "StatusDef.rank" field
		/// </summary>
		public UInt16FieldInfo Rank => _rank;

		/// <summary>
		/// The mapped "StatusDef.deleted" field
		/// </summary>
		public UInt16FieldInfo Deleted => _deleted;

		/// <summary>
		/// The mapped "StatusDef.ownerTable" field
		/// </summary>
		public UInt16FieldInfo OwnerTable => _ownerTable;

		/// <summary>
		/// The mapped "StatusDef.dirtyOnChange" field
		/// </summary>
		public UInt16FieldInfo DirtyOnChange => _dirtyOnChange;

		/// <summary>
		/// The mapped "StatusDef.defaultTask" field
		/// </summary>
		public Int32FieldInfo DefaultTask => _defaultTask;

		/// <summary>
		/// The mapped "StatusDef.lastGenerated" field
		/// </summary>
		public DateTimeFieldInfo LastGenerated => _lastGenerated;

		/// <summary>
		/// The mapped "StatusDef.numMatches" field
		/// </summary>
		public FieldInfo NumMatches => _numMatches;

		/// <summary>
		/// The mapped "StatusDef.numNeedUpdate" field
		/// </summary>
		public FieldInfo NumNeedUpdate => _numNeedUpdate;

		/// <summary>
		/// The mapped "StatusDef.registered" field
		/// </summary>
		public DateTimeFieldInfo Registered => _registered;

		/// <summary>
		/// The mapped "StatusDef.registered_associate_id" field
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

		/// <summary>
		/// The mapped "StatusDef.updated" field
		/// </summary>
		public DateTimeFieldInfo Updated => _updated;

		/// <summary>
		/// The mapped "StatusDef.updated_associate_id" field
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

		/// <summary>
		/// The mapped "StatusDef.updatedCount" field
		/// </summary>
		public UInt16FieldInfo UpdatedCount => _updatedCount;

		/// <summary>
		/// The mapped "StatusDef.generationStart" field
		/// </summary>
		public DateTimeFieldInfo GenerationStart => _generationStart;

		/// <summary>
		/// A mapped inner join between the StatusDef.defaultTask and Task.Task_id tables
		/// </summary>
		public TargetedInnerJoin<TaskTableInfo> DefaultTask_InnerJoin_Task {
			// Inner join to Task, so a StatusDef whose defaultTask has no matching Task row is
			// omitted.
			get {
				var right = TablesInfo.GetTaskTableInfo();
				return new TargetedInnerJoin<TaskTableInfo>(this.DefaultTask.Equal(right.TaskId));
			}
		}

		/// <summary>
		/// A mapped inner join between the StatusDef.registered_associate_id and Associate.associate_id tables
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate {
			// Inner join on the registering associate. An unmatched id drops the row.
			get {
				var right = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(right.AssociateId));
			}
		}

		/// <summary>
		/// A mapped inner join between the StatusDef.updated_associate_id and Associate.associate_id tables
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate {
			// Second join to Associate, on the updating associate. Combining it with the
			// registered join references Associate twice.
			get {
				var right = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(right.AssociateId));
			}
		}

		/// <summary>
		/// A mapped left outer join between the StatusDef.StatusDef_id and StatusValue.StatusDef_id tables
		/// </summary>
		public TargetedLeftOuterJoin<StatusValueTableInfo> LeftOuterJoin_StatusValue_StatusDefId {
			// Left outer join, so a StatusDef with no StatusValue rows is still returned, with
			// null value columns. A StatusDef with three values appears three times.
			get {
				var right = TablesInfo.GetStatusValueTableInfo();
				return new TargetedLeftOuterJoin<StatusValueTableInfo>(this.StatusDefId.Equal(right.StatusDefId));
			}
		}
	}
} // end namespace
