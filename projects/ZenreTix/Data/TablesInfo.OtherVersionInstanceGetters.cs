namespace ZenreTix.Data
{
    using ZenreTix;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Database;
	using ZenreTix.Data.SQL;

    /// <summary>
    /// Class for accessing static table information
    /// </summary>
	public partial class TablesInfo
    {

				/// <summary>
		/// Get the table information for the FreeTextWordsTable table
		/// </summary>
		public static ZenreTix.CRM.Data.FreeTextWordsTableInfo GetFreeTextWordsTableInfo()
		{
			// Returns the shared Instance rather than a new object, so every caller gets the same
			// column definitions.
			return ZenreTix.CRM.Data.FreeTextWordsTableInfo.Instance;
		}
		        
				/// <summary>
		/// Get the table information for the FunctionRight table
		/// </summary>
		public static ZenreTix.CRM.Data.FunctionRightTableInfo GetFunctionRightTableInfo()
		{
			// Same pattern as the free-text words table: one shared Instance for all callers.
			return ZenreTix.CRM.Data.FunctionRightTableInfo.Instance;
		}
		        
	}
}
