/*
 * String keys for sale-stage options, each value spelled like its constant's name, and negative
 * indexes for stages outside the ordinary list.
 */
namespace ZenreTix.Data
{
	public static class SaleStageConstants
	{
		public const string GetDeletedStageLinks = "GetDeletedStageLinks";
		public const string SaleTypeID = "SaleTypeID";
		public const string SaleTypeIDs = "SaleTypeIDs";
		public const string Probability = "Probability";
		public const string SaleTypeStageLinkDeleted = "SaleTypeStageLinkDeleted";
		public const string GetDeletedStages = "GetDeletedStages";
		public const string HideOptionalRows = "HideOptionalRows";
		public const string SaleTypeStageLinkId = "SaleTypeStageLinkId";
	}

	// ReSharper disable once CheckNamespace
	public enum SaleStageIndex
    {
        /// <summary>
        /// All negative and declared out of numeric order, so Lost is -1, Sold -2 and Open -3.
        /// </summary>
        Open = -3,
        Lost = -1,
        Sold = -2,
    }
}
