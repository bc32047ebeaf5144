/*
 * Turns customer language rows into id/name items, either one by id or for a whole row collection.
 * GetCustomerLanguage loads the row and hands it to the single-row PopulateFromHDB, which returns
 * null for a null row.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Rows;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	internal class CustomerLanguageImplementation
	{
		/// <summary>
		/// Gets a specific customer language.
		/// </summary>
		/// <param name="customerLanguageId">Id of the customer language.</param>
		/// <returns>The customer language object.</returns>
		public static CustomerLanguage GetCustomerLanguage(int customerLanguageId)
		{
            return PopulateFromHDB((CustLangRow)new CustLangRow.IdxCustLangId(customerLanguageId));
		}

		#region Populate helpers

		internal static CustomerLanguage PopulateFromHDB(CustLangRow row)
		{
			if (row == null)
				return null;

			return new CustomerLanguage { Id = row.CustLangId, Value = row.Name, Tooltip = "Tooltip needs implementation..." };
		}

		internal static CustomerLanguage[] PopulateFromHDB(CustLangRows rows)
		{
            // The array is sized from rows.Count and filled in enumeration order, so it keeps the
            // rows' order.
            CustomerLanguage[] cld = new CustomerLanguage[rows.Count];
            int i = 0;
			foreach (CustLangRow row in rows)
			{
				cld[i] = PopulateFromHDB(row);
                i++;
			}
			return cld;
		}
		#endregion
	}
}
