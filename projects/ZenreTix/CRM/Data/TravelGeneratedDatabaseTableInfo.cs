using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Get strongly typed info about the database table "travelgenerateddatabase" relating to the "TravelGeneratedDatabase" record class.
	/// 
	/// Use this class to get the <see cref="TableInfo"/>, or TableNumber ("travelgenerateddatabase") and <see cref="FieldInfo"/>s: (TravelgenerateddatabaseId, Databasetype, AreaId, LastLogId, Generatedtime, State, DbTag, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount)
	/// </summary>
	[DatabaseTable("travelgenerateddatabase")]
	[ExcludeFromCodeCoverage]
	public class TravelGeneratedDatabaseTableInfo : TableInfo
	{
		#region Fields
		[DatabaseField("travelgenerateddatabase_id")]
		readonly Int32FieldInfo _travelgenerateddatabaseId;
		[DatabaseField("databasetype")]
		readonly UInt16FieldInfo _databasetype;
		[DatabaseField("area_id")]
		readonly Int32FieldInfo _areaId;
		[DatabaseField("lastLogId")]
		readonly Int32FieldInfo _lastLogId;
		[DatabaseField("generatedtime")]
		readonly DateTimeFieldInfo _generatedtime;
		[DatabaseField("state")]
		readonly UInt16FieldInfo _state;
		[DatabaseField("dbTag")]
		readonly StringFieldInfo _dbTag;
		[DatabaseField("registered")]
		readonly DateTimeFieldInfo _registered;
		[DatabaseField("registered_associate_id")]
		readonly Int32FieldInfo _registeredAssociateId;
		[DatabaseField("updated")]
		readonly DateTimeFieldInfo _updated;
		[DatabaseField("updated_associate_id")]
		readonly Int32FieldInfo _updatedAssociateId;
		[DatabaseField("updatedCount")]
		readonly UInt16FieldInfo _updatedCount;
		#endregion

		#region DictionaryTableInfo
		SoTable _definition = null;
		public const string DictionaryTableName = "travelgenerateddatabase";
		/// <summary>
		/// Triggers the Definition lookup on first use.
		/// </summary>
		public int DictionaryTableNumber => Definition.TableNumber;

		/// <summary>
		/// The error flag on Obsolete makes any use of this member a compile error.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		/// <summary>
		/// Looked up lazily from the current database's dictionary and cached per instance, so the
		/// first read needs a current database.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				if (_definition == null)
				{
					// The lock only serializes the lookup. Concurrent first readers may each
					// assign, and all of them assign the entry for the same name.
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		object _defLock = new object();
		#endregion

		#region Constructor

		/// <summary>
		/// Internal constructor. The column names passed here must match the DatabaseField
		/// attributes on the fields.
		/// </summary>
		internal TravelGeneratedDatabaseTableInfo()
			: base("travelgenerateddatabase")
		{
			_travelgenerateddatabaseId = new Int32FieldInfo(this, FieldDataType.Int, "travelgenerateddatabase_id");
			_databasetype = new UInt16FieldInfo(this, FieldDataType.UShort, "databasetype");
			_areaId = new Int32FieldInfo(this, FieldDataType.Int, "area_id");
			_lastLogId = new Int32FieldInfo(this, FieldDataType.Int, "lastLogId");
			// generatedtime uses SQLDateTime, like registered and updated below.
			_generatedtime = new DateTimeFieldInfo(this, FieldDataType.SQLDateTime, "generatedtime");
			_state = new UInt16FieldInfo(this, FieldDataType.UShort, "state");
			// dbTag is a CHAR(32) ANSI string, the same width as the tag columns in travelcurrent.
			_dbTag = new StringFieldInfo(this, FieldDataType.AnsiString, "dbTag");
			_registered = new DateTimeFieldInfo(this, FieldDataType.SQLDateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.SQLDateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UShort, "updatedCount");
			// Fields missing from this array are not registered with the table. Update this array
			// together with the assignments above.
			RegisterFields(new FieldInfo[] {_travelgenerateddatabaseId, _databasetype, _areaId, _lastLogId, _generatedtime, _state, _dbTag, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
		}
		#endregion

		#region Field property accessors

		///<summary>
		/// travelgenerateddatabase.travelgenerateddatabase_id INT NOT NULL
		/// DescriptionKey: travelgenerateddatabase
		///</summary>
		public Int32FieldInfo TravelgenerateddatabaseId {get{return _travelgenerateddatabaseId;}}

		///<summary>
		/// travelgenerateddatabase.databasetype TINYINT NOT NULL
		/// DescriptionKey: enum_travel_generateddatabase
		///</summary>
		public UInt16FieldInfo Databasetype {get{return _databasetype;}}

		///<summary>
		/// travelgenerateddatabase.area_id INT NOT NULL
		///</summary>
		public Int32FieldInfo AreaId {get{return _areaId;}}

		///<summary>
		/// travelgenerateddatabase.lastLogId INT NOT NULL
		///</summary>
		public Int32FieldInfo LastLogId {get{return _lastLogId;}}

		///<summary>
		/// travelgenerateddatabase.generatedtime DATETIME NOT NULL
		///</summary>
		public DateTimeFieldInfo Generatedtime {get{return _generatedtime;}}

		///<summary>
		/// travelgenerateddatabase.state TINYINT NOT NULL
		/// DescriptionKey: enum_travel_generateddatabase_state
		///</summary>
		public UInt16FieldInfo State {get{return _state;}}

		///<summary>
		/// travelgenerateddatabase.dbTag CHAR(32) NOT NULL
		///</summary>
		public StringFieldInfo DbTag {get{return _dbTag;}}

		///<summary>
		/// travelgenerateddatabase.registered DATETIME NOT NULL
		///</summary>
		public DateTimeFieldInfo Registered {get{return _registered;}}

		///<summary>
		/// travelgenerateddatabase.registered_associate_id INT NOT NULL
		/// DescriptionKey: associate
		///</summary>
		public Int32FieldInfo RegisteredAssociateId {get{return _registeredAssociateId;}}

		///<summary>
		/// travelgenerateddatabase.updated DATETIME NOT NULL
		///</summary>
		public DateTimeFieldInfo Updated {get{return _updated;}}

		///<summary>
		/// travelgenerateddatabase.updated_associate_id INT NOT NULL
		/// DescriptionKey: associate
		///</summary>
		public Int32FieldInfo UpdatedAssociateId {get{return _updatedAssociateId;}}

		///<summary>
		/// travelgenerateddatabase.updatedCount SMALLINT NOT NULL
		///</summary>
		public UInt16FieldInfo UpdatedCount {get{return _updatedCount;}}

		#endregion

		#region Join Properties

		/// <summary>
		/// Get an inner join to <see cref="AssociateTableInfo"/>(associate). 
		/// Please use <see cref="Statement.KeyFields"/> to set the key fields to be returned or used.
		/// </summary>
		/// <remarks>
		/// ON travelgenerateddatabase.registered_associate_id = associate.associate_id
		/// </remarks>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				// Each read creates a new join and fetches the associate table info again.
				AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
				// Being an inner join, rows without a matching registering associate are excluded.
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associateInfo.AssociateId));
			}
		}

		/// <summary>
		/// Get an inner join to <see cref="AssociateTableInfo"/>(associate). 
		/// Please use <see cref="Statement.KeyFields"/> to set the key fields to be returned or used.
		/// </summary>
		/// <remarks>
		/// ON travelgenerateddatabase.updated_associate_id = associate.associate_id
		/// </remarks>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
				// Rows without a matching updating associate are excluded by the inner join.
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associateInfo.AssociateId));
			}
		}
		#endregion
	}
}
