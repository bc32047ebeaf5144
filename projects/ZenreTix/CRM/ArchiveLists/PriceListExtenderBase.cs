/*
 * Maps the fields of a price list onto archive columns: id, ERP key, name, description, currency,
 * validity dates and the active and ERP-copy flags. It has only InnerModifyQuery. Joining the
 * price list table to its parent is left to subclasses through SetJoin.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Columns of a price list. Subclasses join the price list table to their parent (or set it as the base
	/// table) in SetJoin.
	/// </summary>
	public abstract class PriceListExtenderBase : TableExtenderBase<PriceListTableInfo>
	{
		protected ArchiveColumnInfo _colPriceListId = new ArchiveColumnInfo("priceListId", "[SR_PRICELIST_ID]", "[SR_PRICELIST_ID]", "int", true, true, "8c", "int");
		protected ArchiveColumnInfo _colErpPriceListKey = new ArchiveColumnInfo("erpPriceListKey", "[SR_PRICELIST_ERPKEY]", "[SR_PRICELIST_ERPKEY]", "string", true, true, "10%", "string");
		protected ArchiveColumnInfo _colName = new ArchiveColumnInfo("name", "[SR_PRICELIST_NAME]", "[SR_PRICELIST_NAME]", "string", true, true, "20%", "string");
		protected ArchiveColumnInfo _colDescription = new ArchiveColumnInfo("description", "[SR_PRICELIST_DESCRIPTION]", "[SR_PRICELIST_DESCRIPTION]", "string", true, true, "20%", "string");
		protected ArchiveColumnInfo _colCurrency = new ArchiveColumnInfo("currency", "[SR_PRICELIST_CURRENCY]", "[SR_PRICELIST_CURRENCY]", "string", true, true, "10%", "listAny", "Currency");
		protected ArchiveColumnInfo _colValidFrom = new ArchiveColumnInfo("validFrom", "[SR_PRICELIST_VALIDFROM]", "[SR_PRICELIST_VALIDFROM]", "date", true, true, "8c", "date");
		protected ArchiveColumnInfo _colValidTo = new ArchiveColumnInfo("validTo", "[SR_PRICELIST_VALIDTO]", "[SR_PRICELIST_VALIDTO]", "date", true, true, "8c", "date");
		protected ArchiveColumnInfo _colIsActive = new ArchiveColumnInfo("isActive", "[SR_PRICELIST_ISACTIVE]", "[SR_PRICELIST_ISACTIVE]", "bool", true, true, "4c", "bool");
		protected ArchiveColumnInfo _colIsErpCopy = new ArchiveColumnInfo("isErpCopy", "[SR_PRICELIST_ISERPCOPY]", "[SR_PRICELIST_ISERPCOPY]", "bool", true, true, "4c", "bool");

		protected override void InnerModifyQuery()
		{
			// The price list id is the row identity for every list that uses this extender.
			MapIdField(_ourTable.PriceListId);
			MapSimpleReturnField(_ourTable.PriceListId, _colPriceListId);
			MapSimpleReturnField(_ourTable.ERPPriceListKey, _colErpPriceListKey);
			MapSimpleReturnField(_ourTable.Name, _colName);
			MapSimpleReturnField(_ourTable.Description, _colDescription);
			// The price list stores a currency id. Mapping it as a list field against the currency
			// table lets the column behave as a currency list column, like the "Currency" list
			// named in its column info.
			MapSimpleListReturnField(_ourTable.CurrencyId, TablesInfo.GetCurrencyTableInfo().TableName, _colCurrency);
			MapSimpleReturnField(_ourTable.ValidFrom, _colValidFrom);
			MapSimpleReturnField(_ourTable.ValidTo, _colValidTo);
			MapSimpleReturnField(_ourTable.IsActive, _colIsActive);
			MapSimpleReturnField(_ourTable.IsERPCopy, _colIsErpCopy);
		}
	}
}
