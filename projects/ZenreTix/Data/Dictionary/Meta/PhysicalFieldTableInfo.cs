/*
 * Describes the physicalfield table, which has both a conceptualfield_id and a physicaltable_id,
 * each Int. Its eight fields are built lazily, one FieldInfo per property per instance. All
 * collects them into a new array in a fixed order.
 */
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Dictionary.Meta
{
	public class PhysicalFieldTableInfo : TableInfo
	{
		private FieldInfo _physicalFieldId = null;
		private FieldInfo _conceptualFieldId = null;
		private FieldInfo _physicalTableId = null;
		private FieldInfo _name = null;
		private FieldInfo _type = null;
		private FieldInfo _fieldSize = null;
		private FieldInfo _offsett = null;
		private FieldInfo _checksum = null;

		/// <summary>
		/// Internal constructor that passes physicalfield and a true flag to TableInfo.
		/// </summary>
		internal PhysicalFieldTableInfo()
			: base("physicalfield", true)
		{
		}

		public FieldInfo PhysicalFieldId
		{
			get
			{
				// Cached after the first read, so every caller using one instance gets the same id
				// FieldInfo.
				if (_physicalFieldId == null)
					_physicalFieldId = new FieldInfo(this, FieldDataType.Int, "id");

				return _physicalFieldId;
			}
		}

		public FieldInfo ConceptualFieldId
		{
			get
			{
				if (_conceptualFieldId == null)
					_conceptualFieldId = new FieldInfo(this, FieldDataType.Int, "conceptualfield_id");

				return _conceptualFieldId;
			}
		}

		public FieldInfo PhysicalTableId
		{
			get
			{
				if (_physicalTableId == null)
					_physicalTableId = new FieldInfo(this, FieldDataType.Int, "physicaltable_id");

				return _physicalTableId;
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

		public FieldInfo FieldSize
		{
			get
			{
				// FieldSize and Offsett use the names fsize and offset, with the same names and
				// BigInt type as in ConceptualFieldTableInfo.
				if (_fieldSize == null)
					_fieldSize = new FieldInfo(this, FieldDataType.BigInt, "fsize");

				return _fieldSize;
			}
		}

		public FieldInfo Offsett
		{
			get
			{
				if (_offsett == null)
					_offsett = new FieldInfo(this, FieldDataType.BigInt, "offset");

				return _offsett;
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
				// A property left out of this list would still work when read directly, but All
				// would not return it.
				var fieldInfo = new[] {PhysicalFieldId, ConceptualFieldId, PhysicalTableId, Name, Type, FieldSize, Offsett, Checksum};
				return fieldInfo;
			}
		}
	}
}
