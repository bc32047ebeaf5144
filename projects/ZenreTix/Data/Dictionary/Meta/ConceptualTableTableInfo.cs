/*
 * Describes the conceptualtable table, whose conceptualdatabase_id field has the same Int type as
 * the id of ConceptualDatabaseTableInfo. Each field is a FieldInfo created on first read and then
 * reused. All returns all nine fields in a fixed order in a new array.
 */
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Dictionary.Meta
{
	public class ConceptualTableTableInfo : TableInfo
	{
		private FieldInfo _conceptualTableId = null;
		private FieldInfo _tableNumber = null;
		private FieldInfo _conceptualDatabaseId = null;
		private FieldInfo _name = null;
		private FieldInfo _version = null;
		private FieldInfo _vLenStartFieldNumber = null;
		private FieldInfo _sequenceFieldNumber = null;
		private FieldInfo _fieldChecksum = null;
		private FieldInfo _checksum = null;

		/// <summary>
		/// Internal, so instances come through DictionaryTablesInfo.GetConceptualTableTableInfo or
		/// other code in this assembly.
		/// </summary>
		internal ConceptualTableTableInfo()
			: base("conceptualtable", true)
		{
		}

		public FieldInfo ConceptualTableId
		{
			get
			{
				if (_conceptualTableId == null)
					_conceptualTableId = new FieldInfo(this, FieldDataType.Int, "id");

				return _conceptualTableId;
			}
		}

		public FieldInfo TableNumber
		{
			get
			{
				if (_tableNumber == null)
					_tableNumber = new FieldInfo(this, FieldDataType.BigInt, "tablenumber");

				return _tableNumber;
			}
		}

		public FieldInfo ConceptualDatabaseId
		{
			get
			{
				if (_conceptualDatabaseId == null)
					_conceptualDatabaseId = new FieldInfo(this, FieldDataType.Int, "conceptualdatabase_id");

				return _conceptualDatabaseId;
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

		public FieldInfo Version
		{
			get
			{
				// Version is BigInt here, while ConceptualDatabaseTableInfo declares its version
				// field as SmallInt.
				if (_version == null)
					_version = new FieldInfo(this, FieldDataType.BigInt, "version");

				return _version;
			}
		}

		public FieldInfo VLenStartFieldNumber
		{
			get
			{
				// vlenstartfieldnumber and sequencefieldnumber are both BigInt, the same type as
				// fieldnumber in ConceptualFieldTableInfo.
				if (_vLenStartFieldNumber == null)
					_vLenStartFieldNumber = new FieldInfo(this, FieldDataType.BigInt, "vlenstartfieldnumber");

				return _vLenStartFieldNumber;
			}
		}

		public FieldInfo SequenceFieldNumber
		{
			get
			{
				if (_sequenceFieldNumber == null)
					_sequenceFieldNumber = new FieldInfo(this, FieldDataType.BigInt, "sequencefieldnumber");

				return _sequenceFieldNumber;
			}
		}

		public FieldInfo FieldChecksum
		{
			get
			{
				// cfld_checksum is a Money field separate from checksum, and both are included in
				// All.
				if (_fieldChecksum == null)
					_fieldChecksum = new FieldInfo(this, FieldDataType.Money, "cfld_checksum");

				return _fieldChecksum;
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
				var fieldInfo = new[] {ConceptualTableId, TableNumber, ConceptualDatabaseId, Name, Version, VLenStartFieldNumber, SequenceFieldNumber, FieldChecksum, Checksum};
				return fieldInfo;
			}
		}
	}
}
