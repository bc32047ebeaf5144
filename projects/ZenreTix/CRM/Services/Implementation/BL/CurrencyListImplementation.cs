/*
 * Lists currencies for pickers and admin screens, always ordered by name. GetCurrencyList and
 * GetCurrencies return id/name/tooltip items through CurrencyImplementation. GetAllCurrencies
 * returns full entities through CurrencyEntityImplementation.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Users.BL.Schema;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class CurrencyListImplementation
    {
        public static Services.Currency[] GetCurrencyList(int[] currencyIds)
		{
			// Null or empty input returns an empty array without querying.
			if (CollectionOps.IsNullOrEmpty(currencyIds))
				return new Services.Currency [0];

			Argument[] arr = Argument.ToArgumentArray(currencyIds);

			var search = new CurrencyRows.CustomSearch();
			search.Restriction = search.TableInfo.CurrencyId.In(arr);
			search.OrderBy.Add(search.TableInfo.Name);

			return CurrencyImplementation.populateListFromHDB((CurrencyRows)search);
		}

		public static Services.Currency[] GetCurrencies()
		{
			var search = new CurrencyRows.CustomSearch();
			// Rows with Deleted = 1 are left out. GetAllCurrencies applies the same filter only
			// when includeDeleted is false.
			search.Restriction = search.TableInfo.Deleted.UnEqual(S.Parameter(1));
			search.OrderBy.Add(search.TableInfo.Name);

			return CurrencyImplementation.populateListFromHDB((CurrencyRows)search);
		}

		public static Services.CurrencyEntity[] GetAllCurrencies(bool includeDeleted)
		{
            var search = new CurrencyRows.CustomSearch();
            if (!includeDeleted)
                search.Restriction = search.TableInfo.Deleted.UnEqual(S.Parameter(1));
			search.OrderBy.Add(search.TableInfo.Name);

			return CurrencyEntityImplementation.PopulateFromRows((CurrencyRows)search);
		}
    }
}
