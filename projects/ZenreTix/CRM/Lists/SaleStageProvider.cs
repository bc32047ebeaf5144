using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
namespace ZenreTix.CRM.Lists;

/// <summary>
/// Custom list for listing sale stages
/// </summary>
[MDOProviderPlugin("SaleStage")]
[MDOAdditionalInfoSeparator("&")]
[MDOAdditionalInfo("SaleTypeID", "Sale type to get stages for", "1234")]
[MDOAdditionalInfo("GetDeletedStages", "Include deleted stages", true)]
[MDOAdditionalInfo("GetDeletedStageLinks", "Filter out deleted sale stage links", false)]
[MDOAdditionalInfo("HideOptionalRows", "Filter out optional stages", false)]
public class SaleStageProvider : GuideStepProvider
{
	public const string ProviderName = "SaleStage";
	private const string openSaleIconHint = "sale_open;sale_open";
	private const string lostSaleIconHint = "sale_lost;sale_lost";
	private const string soldSaleIconHint = "sale_sold;sale_sold";

	private int saleTypeId = 0;
	private bool getDeletedSales = false;
	private bool hideOptionalRows = false;

	/// <summary>
	/// Constructs providers for the selected list. This allows the list to be pre-built in optimal way before it is queried
	/// in order to customize the queries.
	/// </summary>
	/// <param name="tableName">Name of the table.</param>
	/// <param name="additionalInfo">The additional info.</param>
	/// <param name="historyIDs">The history i ds.</param>
	/// <param name="onlyReadHistory">if set to <c>true</c> [only read history].</param>
	/// <param name="searchValue">The search value.</param>
	/// <param name="forceFlatList"></param>
	public override void Construct(string tableName, string additionalInfo, int[] historyIDs, bool onlyReadHistory,
		 string searchValue, bool forceFlatList)
	{
		// SaleTypeID defaults to 0, which adds no sale type filter in GetSimpleListQuery.
		saleTypeId = CollectionOps.GetNamedIntValue(additionalInfo, "SaleTypeID", 0);
		IncludeDeletedItems = additionalInfo.GetNamedBoolValue("GetDeletedStages");
		getDeletedSales = additionalInfo.GetNamedBoolValue("GetDeletedStageLinks");
		hideOptionalRows = additionalInfo.GetNamedBoolValue("HideOptionalRows");

		// always read from the Prob table, since the Sale Probability is needed to show open sales
		base.Construct(TablesInfo.GetProbTableInfo().DbName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
	}

	protected override ListTableRows.CustomSearch GetSimpleListQuery()
	{
		ListTableRows.CustomSearch ret = base.GetSimpleListQuery();
		SaleTypeStageLinkTableInfo salestypestagelinkTable = TablesInfo.GetSaleTypeStageLinkTableInfo();
		// The link table's Deleted column is aliased so it does not clash with the Deleted column
		// of the stage list itself.
		salestypestagelinkTable.Deleted.Alias = new Alias("DeletedAlias");
		ret.AdditionalReturnFields.Add(salestypestagelinkTable.Deleted);
		ret.AdditionalReturnFields.Add(salestypestagelinkTable.SaleTypeStageLinkId);
		// The inner join drops stages that have no sale type link.
		ret.JoinRestriction.InnerJoin(salestypestagelinkTable.StageId.Equal(_listInfo.PrimaryKey));

		if (saleTypeId > 0)
			ret.RestrictionAnd(salestypestagelinkTable.SaleTypeId.Equal(S.Parameter(saleTypeId)));

		// Deleted links are excluded unless GetDeletedStageLinks is set.
		if (!getDeletedSales)
			ret.RestrictionAnd(salestypestagelinkTable.Deleted.Equal(S.Parameter(0)));

		return ret;
	}


	protected override ZenreTix.Data.SQL.FieldInfo GetRankField()
	{
		return ((ProbTableInfo)_listInfo.ListTable).Rank;
	}

	protected override string GetItemExtraInfo(ListTableRow row)
	{
		string prob = Convert.ToString(row.GetValue("probability"));
		string saletypestagelinkid = Convert.ToString(row.GetValue("saletypestagelinkid"));

		// Appends "&Probability=x&SaleTypeStageLinkId=y" to the base info, using the '&' separator
		// declared for this provider.
		return string.Format("{0}&{1}={2}&{3}={4}", base.GetItemExtraInfo(row), "Probability", prob, "SaleTypeStageLinkId", saletypestagelinkid);
	}

	protected override void BuildMdoCollections()
	{
		base.BuildMdoCollections();

		// With HideOptionalRows set, no Open, Sold or Lost entries are added.
		if (hideOptionalRows)
			return;

		int deletedRows = 0;
		foreach (ISoListItem item in RootItems)
		{
			if (CollectionOps.GetNamedBoolValue(item.ExtraInfo, "IsDeleted", false))
				++deletedRows;
		}

		// -3 = stage for open sales
		if (RootItems.Count - deletedRows == 0)
		{
			SoListItem emptySet = new(-3, "[SR_SDLG_OPEN]", string.Empty, (short)0x7fff, false, string.Empty, 0, soldSaleIconHint, string.Empty, "Probability=50");
			OnAddRootElementToCollection(emptySet);
		}

		// Sold and Lost are always appended, at probability 100 and 0.
		SoListItem newItemSold = new(-2, "[SR_SDLG_SOLD]", string.Empty, (short)0x7fff, false, string.Empty, 0, soldSaleIconHint, string.Empty, "Probability=100");
		OnAddRootElementToCollection(newItemSold);

		SoListItem newItem = new(-1, "[SR_SDLG_LOST]", string.Empty, (short)0, false, string.Empty, 0, lostSaleIconHint, string.Empty, "Probability=0");
		OnAddRootElementToCollection(newItem);
	}
}
