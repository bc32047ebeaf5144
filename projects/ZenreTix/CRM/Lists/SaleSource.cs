using ZenreTix.Exceptions;
namespace ZenreTix.CRM.Lists;
/// <summary>
/// A ListProvider for sale sources, based on the Source list
/// </summary>
[MDOProviderPlugin("SaleSource")]
public class SaleSource : ListWithLiteralItemsBase
{
	protected override void ProcessItem(ISoListItem item)
	{
		// Every source row gets the same icon.
		item.IconHint = "source";
	}

	protected override string GetInnerListProviderName(string outerListname)
	{
		// Only "SaleStatus"-style exact use is allowed; any other list name throws.
		if (outerListname.ToLowerInvariant() != "salesource")
			throw new SoException("Internal error: SaleSource provider called for list " + outerListname + ", should only be called for 'SaleSource'", true);

		return "Source";
	}
}
