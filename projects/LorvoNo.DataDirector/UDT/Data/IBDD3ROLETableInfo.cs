/*
 * Holds the SQL column metadata for the "ibdd3role" table. The constructor creates one FieldInfo
 * per column, giving each its data type and column name and binding it to this table info.
 * Read-only properties expose those fields, and All returns them together. Definition looks up the
 * dictionary entry of the current QuadaDor on first use and caches it in a static field that every
 * instance shares. The constructor is internal, so instances can only be created inside this
 * assembly.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace LorvoNo.DataDirector.UDT.Data
{
	public class IBDD3ROLETableInfo : ZenreTix.Data.SQL.TableInfo
	{
		private FieldInfo _IBDD3ROLE_id;
		private FieldInfo _name;
		private FieldInfo _status;
		private FieldInfo _reserved1;
		private FieldInfo _reserved2;
		private FieldInfo _rank;
		private FieldInfo _registered;
		private FieldInfo _registered_associate_id;
		private FieldInfo _updated;
		private FieldInfo _updated_associate_id;
		private FieldInfo _description;

		/// <summary>
		/// Stays null until RuntimeDefinition is first read. Later reads return the cached entry
		/// without another lookup, even if the current QuadaDor changes.
		/// </summary>
		private static SoTable _definition;

		public static SoTable RuntimeDefinition { get { if (_definition == null) _definition = QuadaDor.GetCurrent().Dictionary["IBDD3ROLE"]; return _definition; } }
		public override SoTable Definition { get { return RuntimeDefinition; } }
		/// <summary>
		/// Builds a new array of all 11 fields on every call, in the same order the constructor
		/// creates them.
		/// </summary>
		public override FieldInfo[] All { get { return new[] { IBDD3ROLEId, Name, Status, Reserved1, Reserved2, Rank, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, Description }; } }


		/// <summary>
		/// The base receives the lowercase table name, while RuntimeDefinition looks up "IBDD3ROLE"
		/// in the dictionary.
		/// </summary>
		internal IBDD3ROLETableInfo()
			: base("ibdd3role")
		{
			// The identifier and both associate-id columns are typed TinyInt, while the index
			// classes elsewhere work with Int32 values.
			_IBDD3ROLE_id = new FieldInfo(this, FieldDataType.TinyInt, "IBDD3ROLE_id");
			_name = new FieldInfo(this, FieldDataType.VarChar, "name");
			_status = new FieldInfo(this, FieldDataType.TinyInt, "status");
			_reserved1 = new FieldInfo(this, FieldDataType.TinyInt, "reserved1");
			_reserved2 = new FieldInfo(this, FieldDataType.VarChar, "reserved2");
			_rank = new FieldInfo(this, FieldDataType.Integer, "rank");
			_registered = new FieldInfo(this, FieldDataType.SmallDateTime, "registered");
			_registered_associate_id = new FieldInfo(this, FieldDataType.TinyInt, "registered_associate_id");
			_updated = new FieldInfo(this, FieldDataType.SmallDateTime, "updated");
			_updated_associate_id = new FieldInfo(this, FieldDataType.TinyInt, "updated_associate_id");
			_description = new FieldInfo(this, FieldDataType.VarChar, "description");
		}

		public ZenreTix.Data.SQL.FieldInfo IBDD3ROLEId
		{
			get { return _IBDD3ROLE_id; }
		}

		public ZenreTix.Data.SQL.FieldInfo Name
		{
			get { return _name; }
		}

		public ZenreTix.Data.SQL.FieldInfo Status
		{
			get { return _status; }
		}

		public ZenreTix.Data.SQL.FieldInfo Reserved1
		{
			get { return _reserved1; }
		}

		public ZenreTix.Data.SQL.FieldInfo Reserved2
		{
			get { return _reserved2; }
		}

		public ZenreTix.Data.SQL.FieldInfo Rank
		{
			get { return _rank; }
		}

		public ZenreTix.Data.SQL.FieldInfo Registered
		{
			get { return _registered; }
		}

		public ZenreTix.Data.SQL.FieldInfo RegisteredAssociateId
		{
			get { return _registered_associate_id; }
		}

		public ZenreTix.Data.SQL.FieldInfo Updated
		{
			get { return _updated; }
		}

		public ZenreTix.Data.SQL.FieldInfo UpdatedAssociateId
		{
			get { return _updated_associate_id; }
		}

		public ZenreTix.Data.SQL.FieldInfo Description
		{
			get { return _description; }
		}
	}
}
