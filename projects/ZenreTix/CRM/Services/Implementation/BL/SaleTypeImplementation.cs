/*
 * Maps sale type rows onto lightweight SaleType objects that carry only the id, the name (stored
 * as Value) and the tooltip. The single-row overload returns null for a null row, and the
 * collection overload keeps the rows in their enumeration order.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Picklist.Implementation;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public class SaleTypeImplementation
	{
		public static SaleType GetSaleType (int saleTypeId)
		{
			return PopulateFromHDB(SaleTypeRow.GetFromIdxSaleTypeId(saleTypeId));
		}


		public static SaleType PopulateFromHDB(SaleTypeRow row)
		{
			SaleType ser = new SaleType();

			if (row == null)
			{
				return null;
			}

			ser.Id = row.SaleTypeId;
			ser.Value = row.Name;
			ser.Tooltip = row.Tooltip;

			return ser;
		}


		public static SaleType[] PopulateFromHDB(SaleTypeRows rows)
		{
			// The array is sized to rows.Count and filled in the order the rows are enumerated.
			SaleType[] result = new SaleType[rows.Count];
			int i = 0;
			foreach (SaleTypeRow r in rows)
			{
				result[i++] = PopulateFromHDB(r);
			}
			return result;
		}
	}
}
