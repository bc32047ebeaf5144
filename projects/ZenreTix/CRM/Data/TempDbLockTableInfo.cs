/*
 * Describes the temp_db_lock table, whose rows carry a table number, an integer key and a
 * timeout_at time alongside the usual registered and updated audit columns. The constructor
 * creates and registers one typed field-info object per column. The table's dictionary entry is
 * fetched on the first read of Definition and cached. Only the two associate columns have join
 * properties, each built anew on every read. table_number and key have no join here.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// The lowercase, underscored name here must match DictionaryTableName and the base constructor
	/// argument.
	/// </summary>
	[DatabaseTable("temp_db_lock")]
	[ExcludeFromCodeCoverage]
	public class TempDbLockTableInfo : TableInfo
	{
		[DatabaseField("temp_db_lock_id")]
		private readonly Int32FieldInfo _tempDbLockId;

		/// <summary>
		/// An unsigned 16-bit field of the Word data type, the same kind used for updatedCount.
		/// </summary>
		[DatabaseField("table_number")]
		private readonly UInt16FieldInfo _tableNumber;

		[DatabaseField("key")]
		private readonly Int32FieldInfo _key;

		[DatabaseField("timeout_at")]
		private readonly DateTimeFieldInfo _timeoutAt;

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
		/// Null until Definition caches the dictionary entry.
		/// </summary>
		private SoTable _definition;

		public const string DictionaryTableName = "temp_db_lock";

		/// <summary>
		/// Goes through Definition, so the first call can trigger the dictionary lookup.
		/// </summary>
		public int DictionaryTableNumber => Definition.TableNumber;

		/// <summary>
		/// Marked obsolete as an error, so any code that still refers to it no longer compiles.
		/// </summary>
		[System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		public override SoTable Definition
		{
			get
			{
				// The lookup runs inside _defLock only while _definition is null. Once an entry is
				// stored, the getter returns it directly.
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
		/// Created by a field initializer, so it is ready before any constructor code or Definition
		/// read.
		/// </summary>
		private object _defLock = new object();

		/// <summary>
		/// This constructor is internal to the assembly. The column strings passed here match the
		/// DatabaseField attributes on the fields.
		/// </summary>
		internal TempDbLockTableInfo() : base("temp_db_lock")
		{
			_tempDbLockId = new Int32FieldInfo(this, FieldDataType.Integer, "temp_db_lock_id");
			_tableNumber = new UInt16FieldInfo(this, FieldDataType.Word, "table_number");
			_key = new Int32FieldInfo(this, FieldDataType.Integer, "key");
			_timeoutAt = new DateTimeFieldInfo(this, FieldDataType.Date, "timeout_at");
			_registered = new DateTimeFieldInfo(this, FieldDataType.Date, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.Date, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.Word, "updatedCount");
			// Registers all nine fields in declaration order.
			RegisterFields(_tempDbLockId, _tableNumber, _key, _timeoutAt, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
		}

		/// <summary>
		/// temp_db_lock_id
		/// </summary>
		public Int32FieldInfo TempDbLockId => _tempDbLockId;

		/// <summary>
		/// table_number
		/// </summary>
		public UInt16FieldInfo TableNumber => _tableNumber;

		/// <summary>
		/// key
		/// </summary>
		public Int32FieldInfo Key => _key;

		/// <summary>
		/// timeout_at
		/// </summary>
		public DateTimeFieldInfo TimeoutAt => _timeoutAt;

		/// <summary>
		/// registered
		/// </summary>
		public DateTimeFieldInfo Registered => _registered;

		/// <summary>
		/// registered_associate_id
		/// </summary>
		public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

		/// <summary>
		/// updated
		/// </summary>
		public DateTimeFieldInfo Updated => _updated;

		/// <summary>
		/// updated_associate_id
		/// </summary>
		public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

		/// <summary>
		/// updatedCount
		/// </summary>
		public UInt16FieldInfo UpdatedCount => _updatedCount;

		/// <summary>
		/// Each access asks TablesInfo for the Associate table info and builds a new join comparing
		/// registered_associate_id with AssociateId.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				var joinedTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(joinedTable.AssociateId));
			}
		}

		/// <summary>
		/// Targets the same Associate table as the join above, but compares updated_associate_id
		/// instead.
		/// </summary>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				var joinedTable = TablesInfo.GetAssociateTableInfo();
				return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(joinedTable.AssociateId));
			}
		}
	}
}
