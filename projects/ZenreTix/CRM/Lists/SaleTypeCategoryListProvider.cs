/*
 * Lists sale type categories that are not deleted, ordered by rank, optionally with a prefix
 * search on name. OnRead maps each row to an item carrying the tooltip and rank, and a blank first
 * item is added when AdditionalInfo asks for it.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
namespace ZenreTix.CRM.Lists;

/// <summary>
/// Custom list for listing SaleTypeCategories
/// </summary>
[MDOProviderPlugin("SaletypeCategories")]
[MDOAdditionalInfo("addblankstring", "add a blank line to list", "1")]
public class SaleTypeCategoryListProvider : AnyTableListProviderBase
{
	SaleTypeCatTableInfo _saleTypeCatTableInfo;

	public const string ProviderName = "SaletypeCategories";

	protected override void Init()
	{
		_saleTypeCatTableInfo = TablesInfo.GetSaleTypeCatTableInfo();
	}

	protected override void SetSearchRestriction(Select sql, string searchValue)
	{
		if (!string.IsNullOrEmpty(searchValue))
		{
			// Prefix match only: "Ret" matches "Retail" but not "Big Retail"; null or empty text
			// adds no restriction.
			sql.RestrictionAnd(_saleTypeCatTableInfo.Name.Like(S.Parameter(searchValue + "%")));
		}
	}

	protected override Select GetMainQuery()
	{
		Select sql = S.NewSelect();

		sql.ReturnFields.Add(_saleTypeCatTableInfo.SaleTypeCatId);
		sql.ReturnFields.Add(_saleTypeCatTableInfo.Name);
		sql.ReturnFields.Add(_saleTypeCatTableInfo.Tooltip);
		sql.ReturnFields.Add(_saleTypeCatTableInfo.Rank);

		sql.RestrictionAnd(_saleTypeCatTableInfo.Deleted.Equal(S.Parameter(0)));

		sql.OrderBy.Add(_saleTypeCatTableInfo.Rank);
		return sql;
	}

	protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
	{
		int saleTypeCatId = reader.GetInt32(_saleTypeCatTableInfo.SaleTypeCatId);
		string name = reader.GetString(_saleTypeCatTableInfo.Name);
		string tooltip = reader.GetString(_saleTypeCatTableInfo.Tooltip);
		short rank = reader.GetInt16(_saleTypeCatTableInfo.Rank);
		// The tooltip column goes into the item's third argument and the category's rank is used
		// as its score.
		return new SoListItem(saleTypeCatId, name, tooltip, rank, false, string.Empty, 0, string.Empty, string.Empty, string.Empty);
	}
	protected override TableInfo TableInfo
	{
		get { return _saleTypeCatTableInfo; }
	}

	/// <summary>
	/// Inserts a blank element when requested
	/// </summary>
	/// <param name="items"></param>
	protected override void OnPreGetRootItems(System.Collections.Generic.List<ISoListItem> items)
	{
		// This is a plain substring test on the raw AdditionalInfo text, so the key's presence
		// alone enables the blank item, whatever value follows it.
		if (AdditionalInfo.Contains("addblankstring"))
		{
			var item = new SoListItem(0, "", string.Empty, string.Empty);
			items.Add(item);
		}
	}
}
