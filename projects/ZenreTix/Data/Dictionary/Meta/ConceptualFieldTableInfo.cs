/*
 * Describes the conceptualfield table through twelve FieldInfo properties, each created on first
 * read and cached per instance. All gathers them in declaration order into a fresh array, which
 * also forces any field not yet created to be built.
 */
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Dictionary.Meta
{
	public class ConceptualFieldTableInfo : TableInfo
	{
		private FieldInfo _conceptualFieldId = null;
		private FieldInfo _fieldNumber = null;
		private FieldInfo _conceptualTableId = null;
		private FieldInfo _name = null;
		private FieldInfo _type = null;
		private FieldInfo _fieldSize = null;
		private FieldInfo _fieldOffsett = null;
		private FieldInfo _isUnique = null;
		private FieldInfo _isNotNull = null;
		private FieldInfo _nullValue = null;
		private FieldInfo _keyType = null;
		private FieldInfo _checksum = null;

		/// <summary>
		/// Internal constructor that passes the name conceptualfield and a true flag to the base
		/// TableInfo.
		/// </summary>
		internal ConceptualFieldTableInfo()
			: base("conceptualfield", true)
		{
		}

		public FieldInfo ConceptualFieldId
		{
			get
			{
				if (_conceptualFieldId == null)
					_conceptualFieldId = new FieldInfo(this, FieldDataType.Int, "id");

				return _conceptualFieldId;
			}
		}

		public FieldInfo FieldNumber
		{
			get
			{
				if (_fieldNumber == null)
					_fieldNumber = new FieldInfo(this, FieldDataType.BigInt, "fieldnumber");

				return _fieldNumber;
			}
		}

		public FieldInfo ConceptualTableId
		{
			get
			{
				// This is Int like the id field of ConceptualTableTableInfo, whose table name this
				// field's name begins with.
				if (_conceptualTableId == null)
					_conceptualTableId = new FieldInfo(this, FieldDataType.Int, "conceptualtable_id");

				return _conceptualTableId;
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
				// The properties FieldSize and FieldOffsett map to the names fsize and offset, so
				// code that looks fields up by name must use those strings, not the property
				// names.
				if (_fieldSize == null)
					_fieldSize = new FieldInfo(this, FieldDataType.BigInt, "fsize");

				return _fieldSize;
			}
		}

		public FieldInfo FieldOffsett
		{
			get
			{
				if (_fieldOffsett == null)
					_fieldOffsett = new FieldInfo(this, FieldDataType.BigInt, "offset");

				return _fieldOffsett;
			}
		}

		public FieldInfo IsUnique
		{
			get
			{
				// IsUnique and IsNotNull are Bit fields, while NullValue and KeyType are BigInt
				// like the other numeric attributes here.
				if (_isUnique == null)
					_isUnique = new FieldInfo(this, FieldDataType.Bit, "isunique");

				return _isUnique;
			}
		}

		public FieldInfo IsNotNull
		{
			get
			{
				if (_isNotNull == null)
					_isNotNull = new FieldInfo(this, FieldDataType.Bit, "isnotnull");

				return _isNotNull;
			}
		}

		public FieldInfo NullValue
		{
			get
			{
				if (_nullValue == null)
					_nullValue = new FieldInfo(this, FieldDataType.BigInt, "nullvalue");

				return _nullValue;
			}
		}

		public FieldInfo KeyType
		{
			get
			{
				if (_keyType == null)
					_keyType = new FieldInfo(this, FieldDataType.BigInt, "keytype");

				return _keyType;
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
				// This order is the order callers receive. A new field must be added both as a
				// property and to this array, or All will omit it.
				var fieldInfo = new[] {ConceptualFieldId, FieldNumber, ConceptualTableId, Name, Type, FieldSize, FieldOffsett, IsUnique, IsNotNull, NullValue, KeyType, Checksum};
				return fieldInfo;
			}
		}
	}
}
