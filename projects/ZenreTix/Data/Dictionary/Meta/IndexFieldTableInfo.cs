/*
 * Describes the indexfield table, whose index_id and physicalfield_id fields are Int, the same
 * type as the id fields of IndexTableInfo and PhysicalFieldTableInfo. Its six fields are built
 * lazily and cached per instance, and All returns them in a fresh array.
 */
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Dictionary.Meta
{
	public class IndexFieldTableInfo : TableInfo
	{
		private FieldInfo _indexFieldId = null;
		private FieldInfo _indexId = null;
		private FieldInfo _physicalFieldId = null;
		private FieldInfo _segmentNumber = null;
		private FieldInfo _segmentMode = null;
		private FieldInfo _checksum = null;

		internal IndexFieldTableInfo()
			: base("indexfield", true)
		{
		}

		public FieldInfo IndexFieldId
		{
			get
			{
				if (_indexFieldId == null)
					_indexFieldId = new FieldInfo(this, FieldDataType.Int, "id");

				return _indexFieldId;
			}
		}

		public FieldInfo IndexId
		{
			get
			{
				if (_indexId == null)
					_indexId = new FieldInfo(this, FieldDataType.Int, "index_id");

				return _indexId;
			}
		}

		public FieldInfo PhysicalFieldId
		{
			get
			{
				if (_physicalFieldId == null)
					_physicalFieldId = new FieldInfo(this, FieldDataType.Int, "physicalfield_id");

				return _physicalFieldId;
			}
		}

		public FieldInfo SegmentNumber
		{
			get
			{
				if (_segmentNumber == null)
					_segmentNumber = new FieldInfo(this, FieldDataType.BigInt, "segmentnumber");

				return _segmentNumber;
			}
		}

		public FieldInfo SegmentMode
		{
			get
			{
				// SegmentMode is a Bit field, while SegmentNumber is BigInt.
				if (_segmentMode == null)
					_segmentMode = new FieldInfo(this, FieldDataType.Bit, "segmentmode");

				return _segmentMode;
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
				// The array is built anew on each read, in the order id, index_id,
				// physicalfield_id, segmentnumber, segmentmode, checksum.
				var fieldInfo = new[] {IndexFieldId, IndexId, PhysicalFieldId, SegmentNumber, SegmentMode, Checksum};
				return fieldInfo;
			}
		}
	}
}
