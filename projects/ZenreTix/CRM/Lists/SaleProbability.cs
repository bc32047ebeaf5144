/*
 * Wraps the probability list ("Prob") with a leading Lost entry (id -1) and a trailing Sold entry
 * (id -2, score 32767). Each item, including history items, passes through processItem, which sets
 * the icon hint and puts the probability percentage in ExtraInfo: positive ids are looked up in
 * the probability cache, Lost gets "0" and Sold "100".
 */
using ZenreTix.Exceptions;
namespace ZenreTix.CRM.Lists;

/// <summary>
/// Custom list for listing Sale Probabilities together with symbolic entries for Wins and Losses
/// </summary>
[MDOProviderPlugin("SaleProbability")]
public class SaleProbability : ListWithLiteralItemsBase
{
	private const string openSaleIconHint = "sale_open;sale_open";
	private const string lostSaleIconHint = "sale_lost;sale_lost";
	private const string soldSaleIconHint = "sale_sold;sale_sold";

	protected override void GetLeadingRootItems(List<ISoListItem> leadingItems)
	{
		leadingItems.Add(new SoListItem(-1, "[SR_SDLG_LOST]", string.Empty, 0, false, string.Empty, 0, lostSaleIconHint, string.Empty, string.Empty));
	}

	protected override void GetTrailingRootItems(List<ISoListItem> trailingItems)
	{
		trailingItems.Add(new SoListItem(-2, "[SR_SDLG_SOLD]", string.Empty, (short)0x7fff, false, string.Empty, 0, soldSaleIconHint, string.Empty, string.Empty));
	}


	protected override void ProcessItem(ISoListItem item)
	{
		processItem(item);
	}

	protected override void ProcessHistoryItem(ISoListItem item)
	{
		processItem(item);
	}

	private void processItem(ISoListItem item)
	{
		if (item.Id > 0)
		{
			item.IconHint = openSaleIconHint;
			// E.g. an item "Proposal" with probability 40 becomes "Proposal (40%)" with ExtraInfo
			// "40".
			int prob = ZenreTix.CRM.Cache.ProbCache.GetCurrent().GetProbFromId(item.Id).Probability;
			item.Name = item.Name + " (" + prob.ToString() + "%)";
			item.ExtraInfo = prob.ToString();
		}
		else if (item.Id == -1)
		{
			item.IconHint = lostSaleIconHint;
			item.ExtraInfo = "0";
		}
		else if (item.Id == -2)
		{
			item.IconHint = soldSaleIconHint;
			item.ExtraInfo = "100";
		}
	}

	protected override string GetInnerListProviderName(string outerListname)
	{
		// The comparison ignores case, so "SALEPROBABILITY" is also accepted; any other name
		// throws.
		if (outerListname.ToLowerInvariant() != "saleprobability")
			throw new SoException("Internal error: SaleProbability provider called for list " + outerListname + ", should only be called for 'SaleProbability'", true);

		return "Prob";
	}
}
