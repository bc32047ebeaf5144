/*
 * Supplies a fixed list of the four sale statuses, each with its own icon hint and the same rank
 * 1.
 */
namespace ZenreTix.CRM.Lists;
/// <summary>
/// A SaleStatus Provider
/// </summary>
[MDOProviderPlugin("SaleStatus")]
public class SaleStatusProvider : LiteralsOnlyBase
{
	public const string ProviderName = "SaleStatus";

	/// <summary>
	/// Adds the items.
	/// </summary>
	protected override void AddItems()
	{
		// Ids are not in display order: open is 1, lost 3, sold 2 and stalled 4.
		RawRootItems.Add(new SoListItem(1, "[SR_SALE_OPEN]", string.Empty, (short)1, false, string.Empty, 0, "Sale_Open", string.Empty, string.Empty));
		RawRootItems.Add(new SoListItem(3, "[SR_SALE_LOST]", string.Empty, (short)1, false, string.Empty, 0, "Sale_Lost", string.Empty, string.Empty));
		RawRootItems.Add(new SoListItem(2, "[SR_SALE_SOLD]", string.Empty, (short)1, false, string.Empty, 0, "Sale_Sold", string.Empty, string.Empty));
		RawRootItems.Add(new SoListItem(4, "[SR_SALE_STALLED]", string.Empty, (short)1, false, string.Empty, 0, "Sale_Stalled", string.Empty, string.Empty));
	}
}
