/*
 * Describes the nineteen columns of the BatchTask table as typed field objects and offers an inner
 * join from BatchTask to BatchTaskDefinition. The constructor creates each field with this
 * instance as its owner and registers all of them with the base class, and the accessors return
 * those same instances. Definition resolves the table from the dictionary of the current QuadaDor
 * database on its first read and caches it, and DictionaryTableNumber depends on it. The join
 * property pairs this table's BatchTaskDefinition_id with BatchTaskDefinitionTableInfo's
 * BatchTaskDefinitionId, so a query can fetch a task together with its definition.
 */
namespace ZenreTix.CRM.Data
{
	using System.Diagnostics.CodeAnalysis;

	using ZenreTix.Data;
	using ZenreTix.Data.Dictionary;
	using ZenreTix.Data.SQL;

	/// <summary>
	/// Column metadata for the BatchTask table; the column names are those of DBC.BatchTaskFields.
	/// </summary>
	[DatabaseTable("BatchTask")]
	[ExcludeFromCodeCoverage]
	public class BatchTaskTableInfo : TableInfo
	{
		[DatabaseField("BatchTask_id")]
		private readonly Int32FieldInfo _batchTaskId;
		/// <summary>
		/// This is the only column in this table that a join property uses; the join compares it
		/// with the definition table's key.
		/// </summary>
		[DatabaseField("BatchTaskDefinition_id")]
		private readonly Int32FieldInfo _batchTaskDefinitionId;
		[DatabaseField("description")]
		private readonly StringFieldInfo _description;
		[DatabaseField("dbTag")]
		private readonly StringFieldInfo _dbTag;
		[DatabaseField("state")]
		private readonly Int32FieldInfo _state;
		/// <summary>
		/// detailsTable and detailsRecord are two separate columns here, and no join is declared on
		/// either of them.
		/// </summary>
		[DatabaseField("detailsTable")]
		private readonly UInt16FieldInfo _detailsTable;
		[DatabaseField("detailsRecord")]
		private readonly Int32FieldInfo _detailsRecord;
		[DatabaseField("request")]
		private readonly StringFieldInfo _request;
		[DatabaseField("response")]
		private readonly StringFieldInfo _response;
		[DatabaseField("startCount")]
		private readonly Int32FieldInfo _startCount;
		[DatabaseField("lastStarted")]
		private readonly DateTimeFieldInfo _lastStarted;
		[DatabaseField("progressPercent")]
		private readonly UInt16FieldInfo _progressPercent;
		[DatabaseField("progressDescription")]
		private readonly StringFieldInfo _progressDescription;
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
		/// FileName is the only column name in this table that starts with a capital letter, and
		/// the attribute and the constructor must both use that exact spelling.
		/// </summary>
		[DatabaseField("FileName")]
		private readonly StringFieldInfo _fileName;

		private SoTable _definition;
		private readonly object _defLock = new object();

		public const string DictionaryTableName = "BatchTask";
		public int DictionaryTableNumber => Definition.TableNumber;

		public override SoTable Definition
		{
			get
			{
				// If the lookup yields null, the field stays null and the next read repeats the
				// lookup. DictionaryTableNumber then throws when it reads TableNumber from that
				// null result.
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

		internal BatchTaskTableInfo() : base(DictionaryTableName)
		{
			_batchTaskId = new Int32FieldInfo(this, FieldDataType.Int32, "BatchTask_id");
			_batchTaskDefinitionId = new Int32FieldInfo(this, FieldDataType.Int32, "BatchTaskDefinition_id");
			_description = new StringFieldInfo(this, FieldDataType.String, "description");
			_dbTag = new StringFieldInfo(this, FieldDataType.String, "dbTag");
			_state = new Int32FieldInfo(this, FieldDataType.Int32, "state");
			_detailsTable = new UInt16FieldInfo(this, FieldDataType.UInt16, "detailsTable");
			_detailsRecord = new Int32FieldInfo(this, FieldDataType.Int32, "detailsRecord");
			_request = new StringFieldInfo(this, FieldDataType.String, "request");
			_response = new StringFieldInfo(this, FieldDataType.String, "response");
			_startCount = new Int32FieldInfo(this, FieldDataType.Int32, "startCount");
			_lastStarted = new DateTimeFieldInfo(this, FieldDataType.DateTime, "lastStarted");
			_progressPercent = new UInt16FieldInfo(this, FieldDataType.UInt16, "progressPercent");
			_progressDescription = new StringFieldInfo(this, FieldDataType.String, "progressDescription");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
			// FileName is created last, after the audit columns, and it is also the last entry in
			// the registration call below.
			_fileName = new StringFieldInfo(this, FieldDataType.String, "FileName");

			// Every declared field appears once in this call, nineteen in all.
			this.RegisterFields(
				_batchTaskId,
				_batchTaskDefinitionId,
				_description,
				_dbTag,
				_state,
				_detailsTable,
				_detailsRecord,
				_request,
				_response,
				_startCount,
				_lastStarted,
				_progressPercent,
				_progressDescription,
				_registered,
				_registeredAssociateId,
				_updated,
				_updatedAssociateId,
				_updatedCount,
				_fileName);
		}

		public Int32FieldInfo BatchTaskId => _batchTaskId;
		public Int32FieldInfo BatchTaskDefinitionId => _batchTaskDefinitionId;
		public StringFieldInfo Description => _description;
		public StringFieldInfo DbTag => _dbTag;
		public Int32FieldInfo State => _state;
		public UInt16FieldInfo DetailsTable => _detailsTable;
		public Int32FieldInfo DetailsRecord => _detailsRecord;
		public StringFieldInfo Request => _request;
		public StringFieldInfo Response => _response;
		public Int32FieldInfo StartCount => _startCount;
		public DateTimeFieldInfo LastStarted => _lastStarted;
		public UInt16FieldInfo ProgressPercent => _progressPercent;
		public StringFieldInfo ProgressDescription => _progressDescription;
		public DateTimeFieldInfo Registered => _registered;
		public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
		public DateTimeFieldInfo Updated => _updated;
		public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
		public UInt16FieldInfo UpdatedCount => _updatedCount;
		public StringFieldInfo FileName => _fileName;

		/// <summary>
		/// The relation between the foreign key column 'BatchTaskDefinitionId' and the primary key of table 'BatchTaskDefinition'
		/// </summary>
		public TargetedInnerJoin<BatchTaskDefinitionTableInfo> BatchTaskDefinitionId_InnerJoin_BatchTaskDefinition
		{
			get
			{
				// The target table info is fetched from TablesInfo on each read and is not stored
				// in a field.
				var tn = TablesInfo.GetBatchTaskDefinitionTableInfo();
				// For a task whose BatchTaskDefinition_id is 5, the condition matches the
				// definition row whose BatchTaskDefinition_id is 5. A task with no matching
				// definition drops out of an inner join, and a new join object is returned on
				// every read.
				return new TargetedInnerJoin<BatchTaskDefinitionTableInfo>(BatchTaskDefinitionId.Equal(tn.BatchTaskDefinitionId));
			}
		}
	}
}
