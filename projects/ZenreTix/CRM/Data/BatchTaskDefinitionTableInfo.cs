/*
 * Describes the fourteen columns of the BatchTaskDefinition table as typed field objects for
 * building queries against it. The constructor creates each field with this instance as its owner,
 * a data type and a column name, then registers all of them with the base class. The accessors
 * return those same objects on every call. Definition looks the table up once in the dictionary of
 * the database that QuadaDor.GetCurrent returns, and caches the result for later reads. No join is
 * declared here; BatchTaskTableInfo reaches this table through its own BatchTaskDefinition_id
 * join.
 */
namespace ZenreTix.CRM.Data
{
	using System.Diagnostics.CodeAnalysis;

	using ZenreTix.Data;
	using ZenreTix.Data.Dictionary;
	using ZenreTix.Data.SQL;

	/// <summary>
	/// Column metadata for the BatchTaskDefinition table; the column names are those of DBC.BatchTaskDefinitionFields.
	/// </summary>
	[DatabaseTable("BatchTaskDefinition")]
	[ExcludeFromCodeCoverage]
	public class BatchTaskDefinitionTableInfo : TableInfo
	{
		/// <summary>
		/// BatchTaskTableInfo's inner join compares its own BatchTaskDefinition_id column against
		/// this column.
		/// </summary>
		[DatabaseField("BatchTaskDefinition_id")]
		private readonly Int32FieldInfo _batchTaskDefinitionId;
		[DatabaseField("name")]
		private readonly StringFieldInfo _name;
		[DatabaseField("description")]
		private readonly StringFieldInfo _description;
		[DatabaseField("isMultiPass")]
		private readonly UInt16FieldInfo _isMultiPass;
		[DatabaseField("startInterval")]
		private readonly Int32FieldInfo _startInterval;
		[DatabaseField("minimumSleepTime")]
		private readonly Int32FieldInfo _minimumSleepTime;
		[DatabaseField("timeout")]
		private readonly Int32FieldInfo _timeout;
		[DatabaseField("autoRestartCount")]
		private readonly Int32FieldInfo _autoRestartCount;
		[DatabaseField("assemblyVersion")]
		private readonly StringFieldInfo _assemblyVersion;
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
		/// Assigned only by the Definition getter, and null until that getter's lookup returns a
		/// table.
		/// </summary>
		private SoTable _definition;
		private readonly object _defLock = new object();

		public const string DictionaryTableName = "BatchTaskDefinition";
		/// <summary>
		/// If the dictionary lookup yields null, reading TableNumber from the null result throws a
		/// NullReferenceException.
		/// </summary>
		public int DictionaryTableNumber => Definition.TableNumber;

		public override SoTable Definition
		{
			get
			{
				// The null test sits outside the lock, so every read after a successful lookup
				// returns without taking the lock.
				if (_definition == null)
				{
					lock (_defLock)
					{
						// The lookup key is DictionaryTableName, so that constant must spell the
						// table as the dictionary knows it.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		internal BatchTaskDefinitionTableInfo() : base(DictionaryTableName)
		{
			_batchTaskDefinitionId = new Int32FieldInfo(this, FieldDataType.Int32, "BatchTaskDefinition_id");
			_name = new StringFieldInfo(this, FieldDataType.String, "name");
			_description = new StringFieldInfo(this, FieldDataType.String, "description");
			_isMultiPass = new UInt16FieldInfo(this, FieldDataType.UInt16, "isMultiPass");
			_startInterval = new Int32FieldInfo(this, FieldDataType.Int32, "startInterval");
			_minimumSleepTime = new Int32FieldInfo(this, FieldDataType.Int32, "minimumSleepTime");
			_timeout = new Int32FieldInfo(this, FieldDataType.Int32, "timeout");
			_autoRestartCount = new Int32FieldInfo(this, FieldDataType.Int32, "autoRestartCount");
			_assemblyVersion = new StringFieldInfo(this, FieldDataType.String, "assemblyVersion");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

			// The fourteen fields are listed in their declaration order, and each declared field
			// appears exactly once.
			this.RegisterFields(
				_batchTaskDefinitionId,
				_name,
				_description,
				_isMultiPass,
				_startInterval,
				_minimumSleepTime,
				_timeout,
				_autoRestartCount,
				_assemblyVersion,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount);
		}

		/// <summary>
		/// Conditions built from these accessors refer to the field objects that this instance
		/// created and registered.
		/// </summary>
		public Int32FieldInfo BatchTaskDefinitionId => _batchTaskDefinitionId;
		public StringFieldInfo Name => _name;
		public StringFieldInfo Description => _description;
		public UInt16FieldInfo IsMultiPass => _isMultiPass;
		public Int32FieldInfo StartInterval => _startInterval;
		public Int32FieldInfo MinimumSleepTime => _minimumSleepTime;
		public Int32FieldInfo Timeout => _timeout;
		public Int32FieldInfo AutoRestartCount => _autoRestartCount;
		public StringFieldInfo AssemblyVersion => _assemblyVersion;
		public DateTimeFieldInfo Registered => _registered;
		public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
		public DateTimeFieldInfo Updated => _updated;
		public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
		public UInt16FieldInfo UpdatedCount => _updatedCount;
	}
}
