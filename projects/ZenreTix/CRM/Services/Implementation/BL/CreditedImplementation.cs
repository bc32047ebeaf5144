/*
 * Converts credited rows into Credited carriers holding the id, the name as Value and the tooltip.
 * GetCredited looks up a single row by index, and PopulateListFromHDB maps any row collection in
 * its iteration order, producing one element per row.
 */
using System.Collections;

using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public class CreditedImplementation
	{
		/// <summary>
		/// Gets a <see cref="Credited"/>
		/// </summary>
		public static Credited GetCredited(int creditedId)
		{
			return PopulateFromHDB(new CreditedRow.IdxCreditedId(creditedId));
		}

		/// <summary>
		/// Fill out a Credited obj from a <see cref="CreditedRow"/>
		/// </summary>
		public static Credited PopulateFromHDB(CreditedRow row)
		{
			// A null row yields null rather than a carrier.
			if (row == null)
			{
				return null;
			}

			return new Credited { Id = row.CreditedId, Value = row.Name, Tooltip = row.Tooltip };
		}

		public static Credited[] PopulateListFromHDB(CreditedRows rows)
		{
			ArrayList tmpList = new ArrayList();

			foreach (CreditedRow row in rows)
			{
				tmpList.Add(PopulateFromHDB(row));
			}

			return (Credited[])tmpList.ToArray(typeof(Credited));
		}
	}
}
