using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Publishing columns of a record (whether, and from when to when, it is published). Subclasses join the
	/// publish table to their parent record in SetJoin.
	/// </summary>
	public abstract class PublishExtenderBase : TableExtenderBase<PublishTableInfo>
	{
		protected ArchiveColumnInfo _colIsPublished = new ArchiveColumnInfo("published", "[SR_ARCHIVE_PUBLISHED]", "[SR_ARCHIVE_PUBLISHED]", "checkbox", true, true, "4c", "bool");
		protected ArchiveColumnInfo _colPublishedFrom = new ArchiveColumnInfo("publishFrom", "[SR_ARCHIVE_PUBLISHEDFROM]", "[SR_ARCHIVE_PUBLISHEDFROM]", "date", true, true, "10c", "date");
		protected ArchiveColumnInfo _colPublishedTo = new ArchiveColumnInfo("publishTo", "[SR_ARCHIVE_PUBLISHEDTO]", "[SR_ARCHIVE_PUBLISHEDTO]", "date", true, true, "10c", "date");

		protected override void InnerModifyQuery()
		{
			MapSimpleReturnField(_ourTable.PublishFrom, _colPublishedFrom);
			MapSimpleReturnField(_ourTable.PublishTo, _colPublishedTo);
			// A record is published when it has a publish row.
			MapSimpleReturnField(_ourTable.PublishId, _colIsPublished);
		}

		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			base.InnerPopulateRowFromReader(reader, row);
			if (WantColumnForOutput(_colIsPublished))
				row.AddOverlappingBoolColumn(_colIsPublished.Name, !reader.IsDBNull(_ourTable.PublishId) && reader.GetInt32(_ourTable.PublishId) != 0);
		}
	}
}
