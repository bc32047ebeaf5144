using System;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.CRM.Data;
using ZenreTix.Gui.CUI;


namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Common base class for implementing URL link list extenders.
	/// </summary>
	public abstract class UrlExtenderBase : TableExtenderBase<URLTableInfo>
	{

		protected UrlExtenderBase()
		{ }

		/// <summary>
		/// The columns to add to the archive.
		/// </summary>
		protected ArchiveColumnInfo
			_colURLAddress	= new ArchiveColumnInfo("URLAddress", "[SR_PROJECTARCHIVE_URL]",		"", "string", true, true, "20%", "string"),
			_colURLDescription = new ArchiveColumnInfo("URLDescription", "[SR_ARCHIVE_DESCRIPTION]","", "string", true, true, "20%", "string");

		/// <summary>
		/// Adds the other columns to the query.
		/// </summary>
		protected override void InnerModifyQuery()
		{
			// Description and address are mapped differently: the address also carries a link, so
			// it goes through MapReturnField.
			MapIdField(_ourTable.UrlId);
			MapSimpleReturnField(_ourTable.Description, _colURLDescription);

			MapReturnField(RootQuery, _ourTable.UrlAddress, false, null, _colURLAddress);
			// The address is always fetched, even when its column is not output, because every row
			// gets a link hint built from it.
			RootQuery.Query.ReturnFields.Add(_ourTable.UrlAddress);

		}

		/// <summary>
		/// Populates the URL address column and the row link hint.
		/// </summary>
		/// <param name="row">Archive row to fill.</param>
		/// <param name="reader">Reader for data.</param>
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// An address with no colon is treated as having no scheme and is prefixed so it
			// becomes an absolute http link.
			string address = reader.GetString(_ourTable.UrlAddress);
			string linkValue = address;
			if (linkValue.IndexOf(':') == -1) 
			{
				if(!linkValue.StartsWith("//"))
					linkValue = "/" + linkValue;
				if(!linkValue.StartsWith("//"))
					linkValue = "/" + linkValue;
				linkValue = "http:" + linkValue;
			}

			if (WantColumnForOutput(_colURLAddress))
			{
				AddDbInfo(
					row.AddOverlappingColumn(_colURLAddress.Name, address, GetStandardTooltipHint(reader, _ourTable.UrlAddress),
						"url="+linkValue),
					_ourTable.UrlAddress
					);					
			}
			// Added whatever columns are output so the whole row links to the address.
			row.AddLinkHint("url="+linkValue);
		}
	}
}
