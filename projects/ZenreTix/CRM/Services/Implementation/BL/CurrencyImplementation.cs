/*
 * Reads currencies as lightweight id/name/tooltip items and converts amounts between two
 * currencies identified by Name. GetOurCurrency and GetOwnerCompanysCurrency only resolve an id
 * through the conversion helper and reuse GetCurrency. All reads funnel through PopulateFromHDB,
 * which maps a null row to null.
 */
using System;
using System.Collections;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Users.BL.Schema;
using ZenreTix.Data;
using ZenreTix.Rows;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Services.Implementation.BL
{	
	public class CurrencyImplementation
	{
		public static Currency GetCurrency(int currencyId)
		{
			return PopulateFromHDB((CurrencyRow)new CurrencyRow.IdxCurrencyId(currencyId));
		}

		public static Currency GetOurCurrency()
		{
			return GetCurrency(CurrencyConversionHelper.GetOurCurrencyId());
		}

        public static Currency GetOwnerCompanysCurrency()
        {
            return GetCurrency(CurrencyConversionHelper.GetOwnerCompanysCurrencyId());
        }

		public static double ChangeCurrency(double amount, string fromCurrency, string toCurrency)
		{
			if (fromCurrency == toCurrency)
				throw new SoException("Different currencies must be provided", true);

			string[] currenciesArray = {fromCurrency, toCurrency};
			CurrencyRows.CustomSearch search = new CurrencyRows.CustomSearch();
			search.Restriction = search.TableInfo.Name.In(Argument.ToArgumentArray(currenciesArray));
			CurrencyRows rows = (CurrencyRows)search;

			// Each name must match exactly one row. An unknown name, or a name stored more than
			// once, makes the count differ from 2.
			if (rows.Count != 2)
				throw new SoException("Invalid currency provided. [" + fromCurrency + "] or [" + toCurrency + "] does not exist", true);

			CurrencyRow fromCurrencyRow = null;
			CurrencyRow toCurrencyRow = null;

			foreach (CurrencyRow row in rows)
			{
				if (row.Name == fromCurrency)
					fromCurrencyRow = row;
				else if (row.Name == toCurrency)
					toCurrencyRow = row;
			}
				
			// The result is the Rate ratio from/to, scaled by the Units ratio to/from and rounded
			// to two decimals. For example, 100 with from Rate 10, Units 1 and to Rate 5, Units 1
			// gives 100 × 2 × 1 = 200. A zero to-Rate or from-Units returns 0 instead of dividing.
			if ((toCurrencyRow.Rate == 0) || (fromCurrencyRow.Units == 0))
				return 0;

			return Math.Round((amount * (fromCurrencyRow.Rate / toCurrencyRow.Rate) * (toCurrencyRow.Units / fromCurrencyRow.Units)), 2);
		}

		public static Currency PopulateFromHDB(CurrencyRow row)
		{
			if (row == null)
				return null;

			return new Currency { Id = row.CurrencyId, Value = row.Name, Tooltip = row.Tooltip };
		}

		public static Currency[] populateListFromHDB(CurrencyRows rows)
		{
			ArrayList result = new ArrayList();

			foreach (CurrencyRow row in rows)
			{
				result.Add(PopulateFromHDB(row));
			}

			return (Currency[])result.ToArray(typeof(Currency));
		}
	}
}
