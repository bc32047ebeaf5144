/*
 * Describes the physicaldatabase table, with an Int physicalschema_id, a BigInt type, a Varchar
 * name and two Money checksum fields. Every field is created on first read and reused for the life
 * of the instance. All returns all six in a new array in declaration order.
 */
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Dictionary.Meta
{
	public class PhysicalDatabaseTableInfo : TableInfo
	{
		private FieldInfo _physicalDatabaseId = null;
		private FieldInfo _physicalSchemaId = null;
		private FieldInfo _name = null;
		private FieldInfo _type = null;
		private FieldInfo _pTabChecksum = null;
		private FieldInfo _checksum = null;

		/// <summary>
		/// Internal, and obtained through DictionaryTablesInfo.GetPhysicalDatabaseTableInfo, which
		/// makes a new instance on each call.
		/// </summary>
		internal PhysicalDatabaseTableInfo()
			: base("physicaldatabase", true)
		{
		}

		public FieldInfo PhysicalDatabaseId
		{
			get
			{
				if (_physicalDatabaseId == null)
					_physicalDatabaseId = new FieldInfo(this, FieldDataType.Int, "id");

				return _physicalDatabaseId;
			}
		}

		public FieldInfo PhysicalSchemaId
		{
			get
			{
				if (_physicalSchemaId == null)
					_physicalSchemaId = new FieldInfo(this, FieldDataType.Int, "physicalschema_id");

				return _physicalSchemaId;
			}
		}

		public FieldInfo Name
		{
			get
			{
				if (_name == null)
					_name = new FieldInfo(this, FieldDataType.Varchar, "name");

				return _name;
			}
		}

		public FieldInfo Type
		{
			get
			{
				if (_type == null)
					_type = new FieldInfo(this, FieldDataType.BigInt, "type");

				return _type;
			}
		}

		public FieldInfo PTabChecksum
		{
			get
			{
				// ptab_checksum is distinct from checksum, and both appear in All.
				if (_pTabChecksum == null)
					_pTabChecksum = new FieldInfo(this, FieldDataType.Money, "ptab_checksum");

				return _pTabChecksum;
			}
		}

		public FieldInfo Checksum
		{
			get
			{
				if (_checksum == null)
					_checksum = new FieldInfo(this, FieldDataType.Money, "checksum");

				return _checksum;
			}
		}

		public override FieldInfo[] All
		{
			get
			{
				var fieldInfo = new[] {PhysicalDatabaseId, PhysicalSchemaId, Name, Type, PTabChecksum, Checksum};
				return fieldInfo;
			}
		}
	}
}
