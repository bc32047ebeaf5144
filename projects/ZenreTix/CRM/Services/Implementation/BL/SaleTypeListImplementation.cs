/*
 * Returns SaleType lists from the sale type table, ordered by name. GetSaleTypeList restricts the
 * search to the given ids with an IN clause, while GetAllSaleType applies no filter, so deleted
 * sale types are included. Both methods pass the search, cast to SaleTypeRows, to
 * SaleTypeImplementation for mapping. GetAllSaleTypeEntities only forwards its call to
 * SaleTypeEntityImplementation.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Picklist.Implementation;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Services.Implementation.ArgumentChecking;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.CRM.Services.Implementation.Wrapping;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.ServiceRule;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class SaleTypeListImplementation
    {
        public static SaleType[] GetSaleTypeList(int[] saleTypeIds)
        {
            // A null or empty id array returns an empty array without querying, so an IN clause is
            // never built with no arguments; ids that match no row are simply absent from the
            // result.
            if (CollectionOps.IsNullOrEmpty(saleTypeIds))
                return new SaleType[0];

            Argument[] arg_array = Argument.ToArgumentArray(saleTypeIds);
            SaleTypeRows.CustomSearch cs = new SaleTypeRows.CustomSearch();
            cs.Restriction = cs.TableInfo.SaleTypeId.In(arg_array);
            cs.OrderBy.Add(cs.TableInfo.Name);

            return SaleTypeImplementation.PopulateFromHDB((SaleTypeRows)cs);
        }


        public static SaleType[] GetAllSaleType()
        {
            SaleTypeRows.CustomSearch cs = new SaleTypeRows.CustomSearch();
            cs.OrderBy.Add(cs.TableInfo.Name);

            return SaleTypeImplementation.PopulateFromHDB((SaleTypeRows)cs);
        }

		/// <summary>
		/// The parameter v is passed on as includeDeleted.
		/// </summary>
		internal static SaleTypeEntity[] GetAllSaleTypeEntities(bool v)
		{
			return SaleTypeEntityImplementation.GetAllSaleTypeEntities(v);
		}
	}
}
