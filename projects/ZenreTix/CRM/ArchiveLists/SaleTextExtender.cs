using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// The description text of a sale, joined from the sale's text id.
	/// </summary>
	public class SaleTextExtender : TextExtenderBase
	{
		public SaleTextExtender() : base("description", "[SR_ARCHIVE_SALEDESCRIPTION]") { SetIconHint("Sale"); }

		protected override TextTableInfo SetJoin()
		{
			TextTableInfo text = TablesInfo.GetTextTableInfo();
			SaleTableInfo parentSale = (SaleTableInfo)Parent.TableToExtend;
			SetLeftOuterOrInnerJoin(parentSale.TextId.Equal(text.TextId));
			return text;
		}
	}
}
