using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Contains a formal description of the database table extra_tables_result
	/// It is a compile time equivalent of the DictionaryTable extra_tables_result
	///
	/// Database table: extra_tables_result
	///
	/// Description: Extra tables result (temporary)
	///
	/// </summary>

	// generator debug info: table extra_tables_result is DictionaryTable. Reading from DB.
	[DatabaseTable("extra_tables_result")]
	[ExcludeFromCodeCoverage]
	public class ExtraTablesResultTableInfo : TableInfo
	{
		/// <summary>
		/// Key for the base constructor and for Definition; keep it equal to the DatabaseTable
		/// attribute.
		/// </summary>
		public const string DictionaryTableName = "extra_tables_result";

		[DatabaseField("id")]
		readonly Int32FieldInfo   _extraTablesResultId;
		[DatabaseField("login_id")]
		readonly Int32FieldInfo   _loginId;
		[DatabaseField("extra_table")]
		readonly Int32FieldInfo   _extraTable;
		[DatabaseField("num_entries")]
		readonly Int32FieldInfo   _numEntries;
		[DatabaseField("active_page")]
		readonly Int32FieldInfo   _activePage;

		/// <summary>
		/// Set once by Definition on first use and then reused for this instance.
		/// </summary>
		private SoTable _definition = null;
		private readonly object _defLock = new();
		#region Construction (internal)

		internal ExtraTablesResultTableInfo() : base(DictionaryTableName)
		{
			_extraTablesResultId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
			_loginId = new Int32FieldInfo(this, FieldDataType.Int32, "login_id");
			_extraTable = new Int32FieldInfo(this, FieldDataType.Int32, "extra_table");
			// num_entries and active_page are SignedInt32 while the three reference columns above
			// are Int32.
			_numEntries = new Int32FieldInfo(this, FieldDataType.SignedInt32, "num_entries");
			_activePage = new Int32FieldInfo(this, FieldDataType.SignedInt32, "active_page");


			// Every declared field must appear here to be registered with the base table.
			RegisterFields(new FieldInfo[]
			{
				_extraTablesResultId,
				_loginId,
				_extraTable,
				_numEntries,
				_activePage
			});
		}

		#endregion Construction (internal)


		#region Fields

        public Int32FieldInfo ExtraTablesResultId
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _extraTablesResultId; }
        }


		/// <summary>
		/// reference to login
		/// </summary>
        public Int32FieldInfo LoginId
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _loginId; }
        }


		/// <summary>
		/// reference to extra_tables
		/// </summary>
        public Int32FieldInfo ExtraTable
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _extraTable; }
        }


        public Int32FieldInfo NumEntries
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _numEntries; }
        }


        public Int32FieldInfo ActivePage
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _activePage; }
        }


		#endregion Fields


		#region Dictionary
		// The following properties don't do more than forward the call to QuadaDor's dictionary
		// instance.

		/// <summary>
		/// Contains the run time table number of table extra_tables_result
		/// </summary>
		public int DictionaryTableNumber
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return Definition.TableNumber; }
		}

		/// <summary>
		/// Contains the run time dictionary description of table extra_tables_result
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			// Obsolete as an error, so unusable in new code; it bypasses the cached Definition.
			[System.Diagnostics.DebuggerStepThrough]
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}

		/// <summary>
		/// Contains the run time dictionary description of table extra_tables_result
		/// </summary>
		public override SoTable Definition
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				// The null test is outside the lock, so concurrent first readers may each perform
				// the lookup once.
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
		/// LoginId in ExtraTablesResult refers to Login in Login
		///
		/// reference to login
		/// </summary>
		public TargetedInnerJoin<LoginTableInfo> LoginId_InnerJoin_Login
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				var loginTable = TablesInfo.GetLoginTableInfo();
				// Inner join to Login, so results whose login_id has no matching login row drop
				// out of the query.
				return new TargetedInnerJoin<LoginTableInfo>(LoginId.Equal(loginTable.LoginId));
			}
		}


		/// <summary>
		/// ExtraTable in ExtraTablesResult refers to ExtraTables in ExtraTables
		///
		/// reference to extra_tables
		/// </summary>
		public TargetedInnerJoin<ExtraTablesTableInfo> ExtraTable_InnerJoin_ExtraTables
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				var extraTablesTable = TablesInfo.GetExtraTablesTableInfo();
				// Joins back to the table definition this result belongs to; the reverse direction
				// is the left outer join on ExtraTablesTableInfo.
				return new TargetedInnerJoin<ExtraTablesTableInfo>(ExtraTable.Equal(extraTablesTable.ExtraTablesId));
			}
		}


		/// <summary>
		/// Left Outer Join
		/// ExtraTablesResult is target of ExtraTablesEntry.ExtraTablesResult
		/// </summary>
		public TargetedLeftOuterJoin<ExtraTablesEntryTableInfo> LeftOuterJoin_ExtraTablesEntry_ExtraTablesResult
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				var extraTablesEntryTable = TablesInfo.GetExtraTablesEntryTableInfo();
				// Left outer join, so a result with no entries still comes back once with empty
				// entry columns.
				return new TargetedLeftOuterJoin<ExtraTablesEntryTableInfo>(this.ExtraTablesResultId.Equal(extraTablesEntryTable.ExtraTablesResult));
			}
		}


		#endregion Joins
	}
}
