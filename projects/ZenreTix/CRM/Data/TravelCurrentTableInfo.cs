using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Get strongly typed info about the database table "travelcurrent" relating to the "TravelCurrent" record class.
	/// 
	/// Use this class to get the <see cref="TableInfo"/>, or TableNumber ("travelcurrent") and <see cref="FieldInfo"/>s: (TravelcurrentId, Systemlevel, CurrentId, CentralId, AreaId, CentralGeneratedtime, CurrentGeneratedtime, LastRecordtime, LastRecordnumber, FirstRecordnumber, LastPlaybacktime, LastPlaybacknumber, Databasetype, DbTag, ParentDbTag, CentralDbTag, EncryptedComm, DefaultMakeReturn, AdminLogin, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount)
	/// </summary>
	[DatabaseTable("travelcurrent")]
	[ExcludeFromCodeCoverage]
	public class TravelCurrentTableInfo : TableInfo
	{
		#region Fields
		[DatabaseField("travelcurrent_id")]
		readonly Int32FieldInfo _travelcurrentId;
		[DatabaseField("systemlevel")]
		readonly UInt16FieldInfo _systemlevel;
		[DatabaseField("current_id")]
		readonly Int32FieldInfo _currentId;
		[DatabaseField("central_id")]
		readonly Int32FieldInfo _centralId;
		[DatabaseField("area_id")]
		readonly Int32FieldInfo _areaId;
		[DatabaseField("central_generatedtime")]
		readonly DateTimeFieldInfo _centralGeneratedtime;
		[DatabaseField("current_generatedtime")]
		readonly DateTimeFieldInfo _currentGeneratedtime;
		[DatabaseField("last_recordtime")]
		readonly DateTimeFieldInfo _lastRecordtime;
		[DatabaseField("last_recordnumber")]
		readonly Int32FieldInfo _lastRecordnumber;
		[DatabaseField("first_recordnumber")]
		readonly Int32FieldInfo _firstRecordnumber;
		[DatabaseField("last_playbacktime")]
		readonly DateTimeFieldInfo _lastPlaybacktime;
		[DatabaseField("last_playbacknumber")]
		readonly Int32FieldInfo _lastPlaybacknumber;
		[DatabaseField("databasetype")]
		readonly UInt16FieldInfo _databasetype;
		[DatabaseField("dbTag")]
		readonly StringFieldInfo _dbTag;
		[DatabaseField("parentDbTag")]
		readonly StringFieldInfo _parentDbTag;
		[DatabaseField("centralDbTag")]
		readonly StringFieldInfo _centralDbTag;
		[DatabaseField("encryptedComm")]
		readonly TravelEncryptionOwnFieldInfo _encryptedComm;
		[DatabaseField("defaultMakeReturn")]
		readonly UInt16FieldInfo _defaultMakeReturn;
		[DatabaseField("adminLogin")]
		readonly StringFieldInfo _adminLogin;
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
		/// <summary>
		/// Stays null until Definition is first read. Do not read this field directly.
		/// </summary>
		SoTable _definition = null;
		public const string DictionaryTableName = "travelcurrent";
		/// <summary>
		/// Reads Definition, so the first call triggers the dictionary lookup and needs a current
		/// database to be available.
		/// </summary>
		public int DictionaryTableNumber => Definition.TableNumber;

		/// <summary>
		/// Marked obsolete with the error flag set, so any reference to this member fails to
		/// compile. It is kept only so the name still resolves.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		/// <summary>
		/// Resolved lazily from the current database's dictionary on first read and cached on this
		/// instance, so a later change of current database does not alter a value already read.
		/// Everything keyed on the table number goes through this lookup.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				if (_definition == null)
				{
					// The lock serializes the dictionary lookup. The null test sits outside it, so
					// two first callers may both assign; both assign the entry for the same table
					// name.
					lock (_defLock)
					{
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}
				return _definition;
			}
		}

		/// <summary>
		/// A per-instance lock, so instances of this table info never contend with each other.
		/// </summary>
		object _defLock = new object();
		#endregion

		#region Constructor

		/// <summary>
		/// Internal, so instances come only from inside this assembly. Each field name passed here
		/// must match its DatabaseField attribute above, or the attribute and the runtime field
		/// describe different columns.
		/// </summary>
		internal TravelCurrentTableInfo()
			: base("travelcurrent")
		{
			_travelcurrentId = new Int32FieldInfo(this, FieldDataType.Int, "travelcurrent_id");
			_systemlevel = new UInt16FieldInfo(this, FieldDataType.UShort, "systemlevel");
			_currentId = new Int32FieldInfo(this, FieldDataType.Int, "current_id");
			_centralId = new Int32FieldInfo(this, FieldDataType.Int, "central_id");
			_areaId = new Int32FieldInfo(this, FieldDataType.Int, "area_id");
			// The generation, record and playback times use SQLTime, while registered and updated
			// below use SQLDateTime. Keep each type when editing, since it governs how values are
			// sent to SQL.
			_centralGeneratedtime = new DateTimeFieldInfo(this, FieldDataType.SQLTime, "central_generatedtime");
			_currentGeneratedtime = new DateTimeFieldInfo(this, FieldDataType.SQLTime, "current_generatedtime");
			_lastRecordtime = new DateTimeFieldInfo(this, FieldDataType.SQLTime, "last_recordtime");
			_lastRecordnumber = new Int32FieldInfo(this, FieldDataType.Int, "last_recordnumber");
			_firstRecordnumber = new Int32FieldInfo(this, FieldDataType.Int, "first_recordnumber");
			_lastPlaybacktime = new DateTimeFieldInfo(this, FieldDataType.SQLTime, "last_playbacktime");
			_lastPlaybacknumber = new Int32FieldInfo(this, FieldDataType.Int, "last_playbacknumber");
			_databasetype = new UInt16FieldInfo(this, FieldDataType.UShort, "databasetype");
			// The three tag columns are CHAR(32) ANSI strings, so values longer than 32 characters
			// do not fit and shorter ones may come back padded.
			_dbTag = new StringFieldInfo(this, FieldDataType.AnsiString, "dbTag");
			_parentDbTag = new StringFieldInfo(this, FieldDataType.AnsiString, "parentDbTag");
			_centralDbTag = new StringFieldInfo(this, FieldDataType.AnsiString, "centralDbTag");
			// This is the only field using its own info type, TravelEncryptionOwnFieldInfo, rather
			// than the plain UInt16FieldInfo. It is still declared as UShort.
			_encryptedComm = new TravelEncryptionOwnFieldInfo(this, FieldDataType.UShort, "encryptedComm");
			_defaultMakeReturn = new UInt16FieldInfo(this, FieldDataType.UShort, "defaultMakeReturn");
			// adminLogin is CHAR(40) ANSI, wider than the tags.
			_adminLogin = new StringFieldInfo(this, FieldDataType.AnsiString, "adminLogin");
			_registered = new DateTimeFieldInfo(this, FieldDataType.SQLDateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.SQLDateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.UShort, "updatedCount");
			// A field left out of this array is not registered with the table, even though its
			// accessor still exists. Add new fields both here and in the constructor above.
			RegisterFields(new FieldInfo[] {_travelcurrentId, _systemlevel, _currentId, _centralId, _areaId, _centralGeneratedtime, _currentGeneratedtime, _lastRecordtime, _lastRecordnumber, _firstRecordnumber, _lastPlaybacktime, _lastPlaybacknumber, _databasetype, _dbTag, _parentDbTag, _centralDbTag, _encryptedComm, _defaultMakeReturn, _adminLogin, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
		}
		#endregion

		#region Field property accessors

		///<summary>
		/// travelcurrent.travelcurrent_id INT NOT NULL
		///</summary>
		public Int32FieldInfo TravelcurrentId {get{return _travelcurrentId;}}

		///<summary>
		/// travelcurrent.systemlevel TINYINT NOT NULL
		/// DescriptionKey: enum_travel_systemlevel
		///</summary>
		public UInt16FieldInfo Systemlevel {get{return _systemlevel;}}

		///<summary>
		/// travelcurrent.current_id INT NOT NULL
		///</summary>
		public Int32FieldInfo CurrentId {get{return _currentId;}}

		///<summary>
		/// travelcurrent.central_id INT NOT NULL
		///</summary>
		public Int32FieldInfo CentralId {get{return _centralId;}}

		///<summary>
		/// travelcurrent.area_id INT NOT NULL
		///</summary>
		public Int32FieldInfo AreaId {get{return _areaId;}}

		///<summary>
		/// travelcurrent.central_generatedtime DATETIME NOT NULL
		///</summary>
		public DateTimeFieldInfo CentralGeneratedtime {get{return _centralGeneratedtime;}}

		///<summary>
		/// travelcurrent.current_generatedtime DATETIME NOT NULL
		///</summary>
		public DateTimeFieldInfo CurrentGeneratedtime {get{return _currentGeneratedtime;}}

		///<summary>
		/// travelcurrent.last_recordtime DATETIME NOT NULL
		///</summary>
		public DateTimeFieldInfo LastRecordtime {get{return _lastRecordtime;}}

		///<summary>
		/// travelcurrent.last_recordnumber INT NOT NULL
		///</summary>
		public Int32FieldInfo LastRecordnumber {get{return _lastRecordnumber;}}

		///<summary>
		/// travelcurrent.first_recordnumber INT NOT NULL
		///</summary>
		public Int32FieldInfo FirstRecordnumber {get{return _firstRecordnumber;}}

		///<summary>
		/// travelcurrent.last_playbacktime DATETIME NOT NULL
		///</summary>
		public DateTimeFieldInfo LastPlaybacktime {get{return _lastPlaybacktime;}}

		///<summary>
		/// travelcurrent.last_playbacknumber INT NOT NULL
		///</summary>
		public Int32FieldInfo LastPlaybacknumber {get{return _lastPlaybacknumber;}}

		///<summary>
		/// travelcurrent.databasetype TINYINT NOT NULL
		/// DescriptionKey: enum_travel_database
		///</summary>
		public UInt16FieldInfo Databasetype {get{return _databasetype;}}

		///<summary>
		/// travelcurrent.dbTag CHAR(32) NOT NULL
		///</summary>
		public StringFieldInfo DbTag {get{return _dbTag;}}

		///<summary>
		/// travelcurrent.parentDbTag CHAR(32) NOT NULL
		///</summary>
		public StringFieldInfo ParentDbTag {get{return _parentDbTag;}}

		///<summary>
		/// travelcurrent.centralDbTag CHAR(32) NOT NULL
		///</summary>
		public StringFieldInfo CentralDbTag {get{return _centralDbTag;}}

		///<summary>
		/// travelcurrent.encryptedComm TINYINT NOT NULL
		/// DescriptionKey: enum_travel_commEncryption
		///</summary>
		public TravelEncryptionOwnFieldInfo EncryptedComm {get{return _encryptedComm;}}

		///<summary>
		/// travelcurrent.defaultMakeReturn TINYINT NOT NULL
		/// DescriptionKey: enum_travel_defaultMakeReturn
		///</summary>
		public UInt16FieldInfo DefaultMakeReturn {get{return _defaultMakeReturn;}}

		///<summary>
		/// travelcurrent.adminLogin CHAR(40) NOT NULL
		///</summary>
		public StringFieldInfo AdminLogin {get{return _adminLogin;}}

		///<summary>
		/// travelcurrent.registered DATETIME NOT NULL
		///</summary>
		public DateTimeFieldInfo Registered {get{return _registered;}}

		///<summary>
		/// travelcurrent.registered_associate_id INT NOT NULL
		/// DescriptionKey: associate
		///</summary>
		public Int32FieldInfo RegisteredAssociateId {get{return _registeredAssociateId;}}

		///<summary>
		/// travelcurrent.updated DATETIME NOT NULL
		///</summary>
		public DateTimeFieldInfo Updated {get{return _updated;}}

		///<summary>
		/// travelcurrent.updated_associate_id INT NOT NULL
		/// DescriptionKey: associate
		///</summary>
		public Int32FieldInfo UpdatedAssociateId {get{return _updatedAssociateId;}}

		///<summary>
		/// travelcurrent.updatedCount SMALLINT NOT NULL
		///</summary>
		public UInt16FieldInfo UpdatedCount {get{return _updatedCount;}}

		#endregion

		#region Join Properties

		/// <summary>
		/// Get an inner join to <see cref="AssociateTableInfo"/>(associate). 
		/// Please use <see cref="Statement.KeyFields"/> to set the key fields to be returned or used.
		/// </summary>
		/// <remarks>
		/// ON travelcurrent.current_id = associate.associate_id
		/// </remarks>
		public TargetedInnerJoin<AssociateTableInfo> CurrentId_InnerJoin_Associate
		{
			get
			{
				// Each read builds a new join object and fetches the associate table info again.
				// Cache the result if it is used repeatedly in one statement.
				AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
				// Being an inner join, rows whose current_id has no matching associate drop out of
				// the result.
				return new TargetedInnerJoin<AssociateTableInfo>(CurrentId.Equal(associateInfo.AssociateId));
			}
		}

		/// <summary>
		/// Get an inner join to <see cref="AssociateTableInfo"/>(associate). 
		/// Please use <see cref="Statement.KeyFields"/> to set the key fields to be returned or used.
		/// </summary>
		/// <remarks>
		/// ON travelcurrent.central_id = associate.associate_id
		/// </remarks>
		public TargetedInnerJoin<AssociateTableInfo> CentralId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
				// Same as the current_id join, but keyed on central_id. Rows with no associate
				// matching central_id are excluded.
				return new TargetedInnerJoin<AssociateTableInfo>(CentralId.Equal(associateInfo.AssociateId));
			}
		}

		/// <summary>
		/// Get an inner join to <see cref="TravelTransactionLogTableInfo"/>(traveltransactionlog). 
		/// Please use <see cref="Statement.KeyFields"/> to set the key fields to be returned or used.
		/// </summary>
		/// <remarks>
		/// ON travelcurrent.last_recordnumber = traveltransactionlog.traveltransactionlog_id
		/// </remarks>
		public TargetedInnerJoin<TravelTransactionLogTableInfo> LastRecordnumber_InnerJoin_TravelTransactionLog
		{
			get
			{
				TravelTransactionLogTableInfo travelTransactionLogInfo = TablesInfo.GetTravelTransactionLogTableInfo();
				// Matches last_recordnumber against the transaction log primary key. Rows whose
				// number has no log entry are excluded.
				return new TargetedInnerJoin<TravelTransactionLogTableInfo>(LastRecordnumber.Equal(travelTransactionLogInfo.TraveltransactionlogId));
			}
		}

		/// <summary>
		/// Get an inner join to <see cref="TravelTransactionLogTableInfo"/>(traveltransactionlog). 
		/// Please use <see cref="Statement.KeyFields"/> to set the key fields to be returned or used.
		/// </summary>
		/// <remarks>
		/// ON travelcurrent.first_recordnumber = traveltransactionlog.traveltransactionlog_id
		/// </remarks>
		public TargetedInnerJoin<TravelTransactionLogTableInfo> FirstRecordnumber_InnerJoin_TravelTransactionLog
		{
			get
			{
				TravelTransactionLogTableInfo travelTransactionLogInfo = TablesInfo.GetTravelTransactionLogTableInfo();
				// Same as the last_recordnumber join, but for first_recordnumber.
				return new TargetedInnerJoin<TravelTransactionLogTableInfo>(FirstRecordnumber.Equal(travelTransactionLogInfo.TraveltransactionlogId));
			}
		}

		/// <summary>
		/// Get an inner join to <see cref="AssociateTableInfo"/>(associate). 
		/// Please use <see cref="Statement.KeyFields"/> to set the key fields to be returned or used.
		/// </summary>
		/// <remarks>
		/// ON travelcurrent.registered_associate_id = associate.associate_id
		/// </remarks>
		public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
				// Rows whose registering associate has no associate row are excluded by the inner
				// join.
				return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associateInfo.AssociateId));
			}
		}

		/// <summary>
		/// Get an inner join to <see cref="AssociateTableInfo"/>(associate). 
		/// Please use <see cref="Statement.KeyFields"/> to set the key fields to be returned or used.
		/// </summary>
		/// <remarks>
		/// ON travelcurrent.updated_associate_id = associate.associate_id
		/// </remarks>
		public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
		{
			get
			{
				AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
				// Rows whose updating associate has no associate row are excluded by the inner
				// join.
				return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(associateInfo.AssociateId));
			}
		}
		#endregion
	}
}
