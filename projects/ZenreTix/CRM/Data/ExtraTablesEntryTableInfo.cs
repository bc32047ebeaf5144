using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Contains a formal description of the database table extra_tables_entry
	/// It is a compile time equivalent of the DictionaryTable extra_tables_entry
	///
	/// Database table: extra_tables_entry
	///
	/// Description: Extra tables entry (temporary)
	///
	/// </summary>

	// generator debug info: table extra_tables_entry is DictionaryTable. Reading from DB.
	[DatabaseTable("extra_tables_entry")]
	[ExcludeFromCodeCoverage]
	public class ExtraTablesEntryTableInfo : TableInfo
	{
		/// <summary>
		/// Key for the base constructor and the Definition lookup; it must match the DatabaseTable
		/// attribute.
		/// </summary>
		public const string DictionaryTableName = "extra_tables_entry";

		[DatabaseField("id")]
		readonly Int32FieldInfo   _extraTablesEntryId;
		[DatabaseField("extra_tables_result")]
		readonly Int32FieldInfo   _extraTablesResult;
		[DatabaseField("entry_id")]
		readonly Int32FieldInfo   _entryId;
		[DatabaseField("prev_id")]
		readonly Int32FieldInfo   _prevId;
		[DatabaseField("next_id")]
		readonly Int32FieldInfo   _nextId;
		[DatabaseField("page_num")]
		readonly Int32FieldInfo   _pageNum;
		[DatabaseField("order_pos")]
		readonly Int32FieldInfo   _orderPos;

		/// <summary>
		/// Cached on first read of Definition and never refreshed for this instance.
		/// </summary>
		private SoTable _definition = null;
		private readonly object _defLock = new();
		#region Construction (internal)

		internal ExtraTablesEntryTableInfo() : base(DictionaryTableName)
		{
			_extraTablesEntryId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
			_extraTablesResult = new Int32FieldInfo(this, FieldDataType.Int32, "extra_tables_result");
			// Unlike id and extra_tables_result, these columns are declared SignedInt32, so
			// negative values are allowed there.
			_entryId = new Int32FieldInfo(this, FieldDataType.SignedInt32, "entry_id");
			_prevId = new Int32FieldInfo(this, FieldDataType.SignedInt32, "prev_id");
			_nextId = new Int32FieldInfo(this, FieldDataType.SignedInt32, "next_id");
			_pageNum = new Int32FieldInfo(this, FieldDataType.SignedInt32, "page_num");
			_orderPos = new Int32FieldInfo(this, FieldDataType.SignedInt32, "order_pos");


			// Order and completeness here determine which fields the base table knows about; any
			// new column needs adding to this list too.
			RegisterFields(new FieldInfo[]
			{
				_extraTablesEntryId,
				_extraTablesResult,
				_entryId,
				_prevId,
				_nextId,
				_pageNum,
				_orderPos
			});
		}

		#endregion Construction (internal)


		#region Fields

        public Int32FieldInfo ExtraTablesEntryId
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _extraTablesEntryId; }
        }


		/// <summary>
		/// reference to extra_tables_result
		/// </summary>
        public Int32FieldInfo ExtraTablesResult
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _extraTablesResult; }
        }


        public Int32FieldInfo EntryId
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _entryId; }
        }


        public Int32FieldInfo PrevId
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _prevId; }
        }


        public Int32FieldInfo NextId
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _nextId; }
        }


        public Int32FieldInfo PageNum
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _pageNum; }
        }


        public Int32FieldInfo OrderPos
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _orderPos; }
        }


		#endregion Fields


		#region Dictionary
		// The following properties don't do more than forward the call to QuadaDor's dictionary
		// instance.

		/// <summary>
		/// Contains the run time table number of table extra_tables_entry
		/// </summary>
		public int DictionaryTableNumber
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// Contains the run time dictionary description of table extra_tables_entry
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			// Obsolete with error set to true, so it can no longer be compiled against; it skips
			// the cache and reads the dictionary each call.
			[System.Diagnostics.DebuggerStepThrough]
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		/// Contains the run time dictionary description of table extra_tables_entry
		/// </summary>
		public override SoTable Definition
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				// A race may run the lookup twice, which is harmless because both writes store the
				// same dictionary entry.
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

		#endregion Dictionary


		#region Joins


		/// <summary>
		/// ExtraTablesResult in ExtraTablesEntry refers to ExtraTablesResult in ExtraTablesResult
		///
		/// reference to extra_tables_result
		/// </summary>
		public TargetedInnerJoin<ExtraTablesResultTableInfo> ExtraTablesResult_InnerJoin_ExtraTablesResult
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				var extraTablesResultTable = TablesInfo.GetExtraTablesResultTableInfo();
				// Inner join, so entries whose extra_tables_result id has no matching result row
				// are left out.
				return new TargetedInnerJoin<ExtraTablesResultTableInfo>(ExtraTablesResult.Equal(extraTablesResultTable.ExtraTablesResultId));
			}
		}


		#endregion Joins
	}
}
