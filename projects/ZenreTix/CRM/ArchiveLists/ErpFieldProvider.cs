/*
 * Registers the ErpField archive provider with a single row type, and before the extender-driven
 * population adds to each row a navigation hint that carries the row key and the URL-encoded
 * display name read from the reader.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Columns.Abstract;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	[ArchiveProvider("ErpField", 1073741823)]
	public class ErpFieldProvider : TypedQueryProviderBase<ArchiveRow, ErpFieldErpFieldExtender>
	{
		public const string ProviderName = "ErpField";

		/// <summary>
		/// Name of the one and only row type for this archive provider.
		/// </summary>
		public const string RowTypeErpField = "erpfield";

		public ErpFieldProvider()
			: base(new ArchiveRowTypeInfo(RowTypeErpField, "ErpField", false))
		{
		}

		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// The hint is added before the base populates the row, and the display name is looked
			// up by its column name in the reader.
			row.AddLinkHint("nav=adminerpfield&adminerpfield_id=" + row.RowKey + "&adminerpfield_name=" + ZenreTix.Util.Encoding.UrlEncode(reader.GetString(reader.GetOrdinal("DisplayName"))));
			base.InnerPopulateRowFromReader(reader, row);
		}
	}
}
