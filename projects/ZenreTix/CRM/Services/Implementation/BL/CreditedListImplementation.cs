/*
 * Builds credited-row searches and hands them to CreditedImplementation.PopulateListFromHDB for
 * mapping. Both methods sort by name. GetCreditedList restricts to the given ids and returns an
 * empty array for null or empty input without querying. GetCrediteds returns every row whose
 * Deleted value is not 1.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.CRM.Services.Implementation.BL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
   internal class CreditedListImplementation
   {
      /// <summary>
      /// Gets a list of crediteds <see cref="Credited"/>
      /// </summary>
      public static Credited[] GetCreditedList(int[] creditedIds)
      {
         if (CollectionOps.IsNullOrEmpty(creditedIds))
         {
            return new Credited[0];
         }

         Argument[] arguments = Argument.ToArgumentArray(creditedIds);

         CreditedRows.CustomSearch search = new CreditedRows.CustomSearch();
         search.Restriction = search.TableInfo.CreditedId.In(arguments);
         search.OrderBy.Add(search.TableInfo.Name);

         // The search is passed in as the row collection, so the mapped rows are the ones it
         // yields, in name order.
         return CreditedImplementation.PopulateListFromHDB(search);
      }

      public static Credited[] GetCrediteds()
      {
         CreditedRows.CustomSearch search = new CreditedRows.CustomSearch();
         // Only a Deleted value of exactly 1 excludes a row; any other stored value counts as
         // active.
         search.Restriction = search.TableInfo.Deleted.UnEqual(S.Parameter(1));
         search.OrderBy.Add(search.TableInfo.Name);

         return CreditedImplementation.PopulateListFromHDB(search);
      }
   }
}
