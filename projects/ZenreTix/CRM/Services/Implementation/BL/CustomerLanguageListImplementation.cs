using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Rows;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	internal class CustomerLanguageListImplementation
	{
		/// <summary>
		/// Gets the list of customer languages from a list of customer language ids
		/// </summary>
		/// <param name="customerLanguageIds">The list of customer language ids</param>
		/// <returns>The result list.</returns>
		public static CustomerLanguage[] GetCustomerLanguageList(int[] customerLanguageIds)
		{
			// A null or empty id list returns an empty array without querying.
			if (CollectionOps.IsNullOrEmpty(customerLanguageIds))
				return new CustomerLanguage[0];

			ZenreTix.Data.SQL.Argument[] arr = ZenreTix.Data.SQL.Argument.ToArgumentArray(customerLanguageIds);

			var search = new CustLangRows.CustomSearch();
			search.Restriction = search.TableInfo.CustLangId.In(arr);
			// Results are ordered by name, not in the order of the ids passed in.
			search.OrderBy.Add(search.TableInfo.Name);

			return CustomerLanguageImplementation.PopulateFromHDB((CustLangRows)search);
		}

        /// <summary>
        /// Gets a list of all CustomerLanguages.
        /// </summary>
        /// <returns>CustomerLanguage array.</returns>
        public static CustomerLanguage[] GetCustomerLanguages()
        {
            // No restriction is set, so every customer language row is returned.
            CustLangRows rows = (CustLangRows)new CustLangRows.CustomSearch();
            CustLangRow.CreateNew();
            return CustomerLanguageImplementation.PopulateFromHDB(rows);
        }
	}
}
