namespace ZenreTix.CRM.Data {

	 /// <summary>
	 /// ZenreTix.CRM.Data.HistTableInfo static database table information
	 /// </summary>
	 public class HistTableInfo: ZenreTix.Data.SQL.TableInfo {
		ZenreTix.Data.SQL.FieldInfo _historyId;
		ZenreTix.Data.SQL.FieldInfo _associateId;
		ZenreTix.Data.SQL.FieldInfo _tableId;
		ZenreTix.Data.SQL.FieldInfo _recordId;
		ZenreTix.Data.SQL.FieldInfo _extraId;
		ZenreTix.Data.SQL.FieldInfo _rank;
		ZenreTix.Data.SQL.FieldInfo _updatedCount;

		#region Runtime (version dependetable) version
		static ZenreTix.Data.Dictionary.SoTable _definition;
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition {
			get {
				if (_definition == null)
					_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["History"];
				return _definition;
			}
		}
		public override ZenreTix.Data.Dictionary.SoTable Definition {
			get { return RuntimeDefinition; }
		}
		#endregion Runtime (version dependetable) version

		internal HistTableInfo(): base("History") {
			_historyId = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "history_id");
			_associateId = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "associate_id");
			_tableId = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "table_id");
			_recordId = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "record_id");
			_extraId = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "extra_id");
			_rank = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "rank");
			_updatedCount = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updatedCount");
		}

		public ZenreTix.Data.SQL.FieldInfo HistoryId {
			get { return _historyId; }
		}
		public ZenreTix.Data.SQL.FieldInfo AssociateId {
			get { return _associateId; }
		}
		public ZenreTix.Data.SQL.FieldInfo TableId {
			get { return _tableId; }
		}
		public ZenreTix.Data.SQL.FieldInfo RecordId {
			get { return _recordId; }
		}
		public ZenreTix.Data.SQL.FieldInfo ExtraId {
			get { return _extraId; }
		}
		public ZenreTix.Data.SQL.FieldInfo Rank {
			get { return _rank; }
		}
		public ZenreTix.Data.SQL.FieldInfo UpdatedCount {
			get { return _updatedCount; }
		}

		public override ZenreTix.Data.SQL.FieldInfo[] All {
			get {
				return new ZenreTix.Data.SQL.FieldInfo[] {
				HistoryId, 
				AssociateId, 
				TableId, 
				RecordId, 
				ExtraId, 
				Rank, 
				UpdatedCount, 
				};
			}
		}
	}

	 /// <summary>
	 /// ZenreTix.CRM.Data.PersIntListTableInfo static database table information
	 /// </summary>
	 public class PersIntListTableInfo: ZenreTix.Data.SQL.TableInfo {
		ZenreTix.Data.SQL.FieldInfo _PersIntId;
		ZenreTix.Data.SQL.FieldInfo _name;
		ZenreTix.Data.SQL.FieldInfo _rank;
		ZenreTix.Data.SQL.FieldInfo _tooltip;
		ZenreTix.Data.SQL.FieldInfo _deleted;
		ZenreTix.Data.SQL.FieldInfo _registered;
		ZenreTix.Data.SQL.FieldInfo _registeredAssociateId;
		ZenreTix.Data.SQL.FieldInfo _updated;
		ZenreTix.Data.SQL.FieldInfo _updatedAssociateId;
		ZenreTix.Data.SQL.FieldInfo _updatedCount;

		#region Runtime (version dependetable) version
		static ZenreTix.Data.Dictionary.SoTable _definition;
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition {
			get {
				if (_definition == null)
					_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["PersInt"];
				return _definition;
			}
		}
		public override ZenreTix.Data.Dictionary.SoTable Definition {
			get { return RuntimeDefinition; }
		}
		#endregion Runtime (version dependetable) version

		internal PersIntListTableInfo(): base("PersInt") {
			_PersIntId = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "PersInt_id");
			_name = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.String, "name");
			_rank = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "rank");
			_tooltip = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.String, "tooltip");
			_deleted = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "deleted");
			_registered = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
			_registeredAssociateId = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "registered_associate_id");
			_updated = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
			_updatedAssociateId = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "updated_associate_id");
			_updatedCount = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updatedCount");
		}

		public ZenreTix.Data.SQL.FieldInfo PersIntId {
			get { return _PersIntId; }
		}
		public ZenreTix.Data.SQL.FieldInfo Name {
			get { return _name; }
		}
		public ZenreTix.Data.SQL.FieldInfo Rank {
			get { return _rank; }
		}
		public ZenreTix.Data.SQL.FieldInfo Tooltip {
			get { return _tooltip; }
		}
		public ZenreTix.Data.SQL.FieldInfo Deleted {
			get { return _deleted; }
		}
		public ZenreTix.Data.SQL.FieldInfo Registered {
			get { return _registered; }
		}
		public ZenreTix.Data.SQL.FieldInfo RegisteredAssociateId {
			get { return _registeredAssociateId; }
		}
		public ZenreTix.Data.SQL.FieldInfo Updated {
			get { return _updated; }
		}
		public ZenreTix.Data.SQL.FieldInfo UpdatedAssociateId {
			get { return _updatedAssociateId; }
		}
		public ZenreTix.Data.SQL.FieldInfo UpdatedCount {
			get { return _updatedCount; }
		}

		public override ZenreTix.Data.SQL.FieldInfo[] All {
			get {
				return new ZenreTix.Data.SQL.FieldInfo[] {
				PersIntId, 
				Name, 
				Rank, 
				Tooltip, 
				Deleted, 
				Registered, 
				RegisteredAssociateId, 
				Updated, 
				UpdatedAssociateId, 
				UpdatedCount, 
				};
			}
		}
	}

	 /// <summary>
	 /// ZenreTix.CRM.Data.PreferenTableInfo static database table information
	 /// </summary>
	 public class PreferenTableInfo: ZenreTix.Data.SQL.TableInfo {
		ZenreTix.Data.SQL.FieldInfo _preferenceId;
		ZenreTix.Data.SQL.FieldInfo _type;
		ZenreTix.Data.SQL.FieldInfo _pdata;
		ZenreTix.Data.SQL.FieldInfo _registered;
		ZenreTix.Data.SQL.FieldInfo _registeredAssociateId;
		ZenreTix.Data.SQL.FieldInfo _updated;
		ZenreTix.Data.SQL.FieldInfo _updatedAssociateId;
		ZenreTix.Data.SQL.FieldInfo _updatedCount;

		#region Runtime (version dependetable) version
		static ZenreTix.Data.Dictionary.SoTable _definition;
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition {
			get {
				if (_definition == null)
					_definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["preference"];
				return _definition;
			}
		}
		public override ZenreTix.Data.Dictionary.SoTable Definition {
			get { return RuntimeDefinition; }
		}
		#endregion Runtime (version dependetable) version

		internal PreferenTableInfo(): base("preference") {
			_preferenceId = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "preference_id");
			_type = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "type");
			_pdata = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.String, "pdata");
			_registered = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
			_registeredAssociateId = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "registered_associate_id");
			_updated = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
			_updatedAssociateId = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "updated_associate_id");
			_updatedCount = new ZenreTix.Data.SQL.FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updatedCount");
		}

		public ZenreTix.Data.SQL.FieldInfo PreferenceId {
			get { return _preferenceId; }
		}
		public ZenreTix.Data.SQL.FieldInfo Type {
			get { return _type; }
		}
		public ZenreTix.Data.SQL.FieldInfo Pdata {
			get { return _pdata; }
		}
		public ZenreTix.Data.SQL.FieldInfo Registered {
			get { return _registered; }
		}
		public ZenreTix.Data.SQL.FieldInfo RegisteredAssociateId {
			get { return _registeredAssociateId; }
		}
		public ZenreTix.Data.SQL.FieldInfo Updated {
			get { return _updated; }
		}
		public ZenreTix.Data.SQL.FieldInfo UpdatedAssociateId {
			get { return _updatedAssociateId; }
		}
		public ZenreTix.Data.SQL.FieldInfo UpdatedCount {
			get { return _updatedCount; }
		}

		public override ZenreTix.Data.SQL.FieldInfo[] All {
			get {
				return new ZenreTix.Data.SQL.FieldInfo[] {
				PreferenceId, 
				Type, 
				Pdata, 
				Registered, 
				RegisteredAssociateId, 
				Updated, 
				UpdatedAssociateId, 
				UpdatedCount, 
				};
			}
		}
	}
}
