/*
 * Holds the sale type key name, the same string as SaleStageConstants.SaleTypeID.
 */
namespace ZenreTix.Data
{
	public static class SaleTypeConstants
	{
		public const string PrimaryKeyName = "SaleTypeID";
	}
}
