/*
 * Describes the conceptualdatabase table as a set of typed fields. Each property creates its
 * FieldInfo on first read, bound to this instance, and returns that same object afterwards. All
 * reads every property, so it also builds any field not yet created, and it lists them in a fixed
 * order.
 */
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Dictionary.Meta
{
	public class ConceptualDatabaseTableInfo : TableInfo
	{
		private FieldInfo _conceptualDatabaseId = null;
		private FieldInfo _name = null;
		private FieldInfo _metaVersion = null;
		private FieldInfo _metaRevision = null;
		private FieldInfo _version = null;
		private FieldInfo _revision = null;
		private FieldInfo _tableChecksum = null;
		private FieldInfo _checksum = null;

		/// <summary>
		/// Passes the table name and a true flag to TableInfo. Being internal, instances come from
		/// DictionaryTablesInfo or other code in this assembly.
		/// </summary>
		internal ConceptualDatabaseTableInfo()
			: base("conceptualdatabase", true)
		{
		}

		public FieldInfo ConceptualDatabaseId
		{
			get
			{
				// Because of the null check, the id field is built once per table instance, so
				// repeated reads return the same reference.
				if (_conceptualDatabaseId == null)
					_conceptualDatabaseId = new FieldInfo(this, FieldDataType.Int, "id");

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

		public FieldInfo MetaVersion
		{
			get
			{
				if (_metaVersion == null)
					_metaVersion = new FieldInfo(this, FieldDataType.SmallInt, "metaversion");

				return _metaVersion;
			}
		}

		public FieldInfo MetaRevision
		{
			get
			{
				if (_metaRevision == null)
					_metaRevision = new FieldInfo(this, FieldDataType.BigInt, "metarevision");

				return _metaRevision;
			}
		}

		public FieldInfo Version
		{
			get
			{
				if (_version == null)
					_version = new FieldInfo(this, FieldDataType.SmallInt, "version");

				return _version;
			}
		}

		public FieldInfo Revision
		{
			get
			{
				if (_revision == null)
					_revision = new FieldInfo(this, FieldDataType.BigInt, "revision");

				return _revision;
			}
		}

		public FieldInfo TableChecksum
		{
			get
			{
				// Both checksum fields, ctab_checksum and checksum, use FieldDataType.Money, as
				// the checksum fields of the other dictionary tables do.
				if (_tableChecksum == null)
					_tableChecksum = new FieldInfo(this, FieldDataType.Money, "ctab_checksum");

				return _tableChecksum;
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
				// A new array is allocated on each read, so reordering or replacing its elements
				// does not affect later reads. Element order follows the property order above.
				var fieldInfo = new[] {ConceptualDatabaseId, Name, MetaVersion, MetaRevision, Version, Revision, TableChecksum, Checksum};
				return fieldInfo;
			}
		}
	}
}
