/*
 * Describes the dictionary's index table under the name dicindex. It has an Int physicaltable_id
 * and seven lazily created fields, cached per instance, which All lists in order in a new array.
 */
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Dictionary.Meta
{
	public class IndexTableInfo : TableInfo
	{
		private FieldInfo _indexId = null;
		private FieldInfo _physicalTableId = null;
		private FieldInfo _name = null;
		private FieldInfo _type = null;
		private FieldInfo _isUnique = null;
		private FieldInfo _pfldChecksum = null;
		private FieldInfo _checksum = null;

		/// <summary>
		/// The table name passed to TableInfo is dicindex, so lookups by table name must use that
		/// string rather than the class name.
		/// </summary>
		internal IndexTableInfo()
			: base("dicindex", true) { }

		public FieldInfo IndexId
		{
			get
			{
				if (_indexId == null)
					_indexId	= new FieldInfo(this, FieldDataType.Int, "id");

				return _indexId;
			}
		}

		public FieldInfo PhysicalTableId
		{
			get
			{
				if (_physicalTableId == null)
					_physicalTableId	= new FieldInfo(this, FieldDataType.Int, "physicaltable_id");

				return _physicalTableId;
			}
		}

		public FieldInfo Name
		{
			get
			{
				if (_name == null)
					_name	= new FieldInfo(this, FieldDataType.Varchar, "name");

				return _name;
			}
		}

		public FieldInfo Type
		{
			get
			{
				if (_type == null)
					_type	= new FieldInfo(this, FieldDataType.BigInt, "type");

				return _type;
			}
		}

		public FieldInfo IsUnique
		{
			get
			{
				if (_isUnique == null)
					_isUnique	= new FieldInfo(this, FieldDataType.Bit, "isunique");

				return _isUnique;
			}
		}

		public FieldInfo PfldChecksum
		{
			get
			{
				// pfld_checksum is its own Money field, kept beside checksum.
				if (_pfldChecksum == null)
					_pfldChecksum	= new FieldInfo(this, FieldDataType.Money, "pfld_checksum");

				return _pfldChecksum;
			}
		}

		public FieldInfo Checksum
		{
			get
			{
				if (_checksum == null)
					_checksum	= new FieldInfo(this, FieldDataType.Money, "checksum");

				return _checksum;
			}
		}

		public override FieldInfo[] All
		{
			get
			{
				// Reading All builds every field not yet created. Afterwards each property returns
				// the same object that sits in this array.
				var fieldInfo = new[] {IndexId, PhysicalTableId, Name, Type, IsUnique, PfldChecksum, Checksum};

				return fieldInfo;
			}
		}
	}
}
