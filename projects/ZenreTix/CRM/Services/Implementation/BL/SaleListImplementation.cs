/*
 * Builds sale queries. Each read method fills a SaleList.CustomSearch with a restriction,
 * sometimes adds a newest-first date order, and passes it to SaleImplementation.PopulateFromRDB to
 * get Sale objects. SetAsSold and SetAsLost load editable SaleRows by id, change status and
 * probability on the rows the current user may write, and save the rows together.
 */
using System;
using System.Collections;
using SaleList = ZenreTix.CRM.Archives.SaleList;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System.Security;
using ZenreTix;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class SaleListImplementation
	{
        public static Sale[] GetSaleList(int[] saleIds)
        {
            // A null or empty id array returns an empty array without querying.
            if (CollectionOps.IsNullOrEmpty(saleIds))
                return new Sale[0];

			SaleList.CustomSearch cs = new SaleList.CustomSearch();
			cs.Restriction = cs.SaleTableInfo.SaleId.In(Argument.ToArgumentArray(saleIds));
            // -1 is passed as the count here and in the other id-, date- and contact-based
            // lookups; the list methods pass the caller's count instead.
            return SaleImplementation.PopulateFromRDB(cs, -1);
        }

        public static Sale[] GetMyOpportunities(int count)
        {
			SaleList.CustomSearch cs = new SaleList.CustomSearch();
			// Open sales owned by the logged-in associate; the owner comes from SoContext, not
			// from a parameter.
			cs.Restriction = 
				cs.SaleTableInfo.AssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId)).And(
				cs.SaleTableInfo.Status.Equal(S.Parameter(SaleStatus.Open)));
            return SaleImplementation.PopulateFromRDB(cs, count); 
        }

        public static Sale[] GetRecentSales(int amountLimit, int count)
        {
            Parameter par = S.Parameter((float)amountLimit);
			SaleList.CustomSearch cs = new SaleList.CustomSearch();
			// Equal-or-GreaterThan makes the test amount >= limit, with the int limit cast to
			// float. For example, limit 1000 keeps amounts 1000 and 1500 but not 999.
			cs.Restriction = cs.SaleTableInfo.Status.Equal(S.Parameter(SaleStatus.Sold)).And(cs.SaleTableInfo.Amount.Equal(par).Or(cs.SaleTableInfo.Amount.GreaterThan(par)));
			cs.OrderBy.Add(cs.SaleTableInfo.Saledate, "DESC");
            return SaleImplementation.PopulateFromRDB(cs, count);
        }

        public static Sale[] GetUpcomingSales(int weightedAmountLimit, int count)
        {
            Parameter par = S.Parameter((float)weightedAmountLimit);
			SaleList.CustomSearch cs = new SaleList.CustomSearch();
			// The query tests only the raw Amount; the weighted amount is checked after loading.
			cs.Restriction = cs.SaleTableInfo.Status.Equal(S.Parameter(SaleStatus.Open)).And(cs.SaleTableInfo.Amount.Equal(par).Or(cs.SaleTableInfo.Amount.GreaterThan(par)));
            Sale[] sales = SaleImplementation.PopulateFromRDB(cs, count);

            ArrayList filteredSales = new ArrayList();
            // Keeps sales whose WeightedAmount reaches the limit. For example, with limit 1000,
            // amount 5000 at weighted 400 passes the query but is dropped here. This filter runs
            // after count was handed to the query, so fewer sales can come back.
            foreach (Sale sale in sales)
                if (sale.WeightedAmount >= weightedAmountLimit)
                    filteredSales.Add(sale);

            return (Sale[])filteredSales.ToArray(typeof(Sale));
        }

        public static Sale[] GetSalesByDate(DateTime fromDate, DateTime toDate, int amountLimit, SaleStatus status)
        {
			SaleList.CustomSearch cs = new SaleList.CustomSearch();
			cs.Restriction = cs.SaleTableInfo.Saledate.Between(S.Parameter(fromDate), S.Parameter(toDate));

            // -1 means no amount filter; any other value, including 0, adds amount >= limit.
            if (amountLimit != -1)
            {
                Parameter par = S.Parameter((float)amountLimit);
                cs.Restriction = cs.Restriction.And(  cs.SaleTableInfo.Amount.Equal(par).Or(cs.SaleTableInfo.Amount.GreaterThan(par)) );
            }

            // SaleStatus.Unknown means any status.
            if (status != SaleStatus.Unknown)
                cs.Restriction = cs.Restriction.And(  cs.SaleTableInfo.Status.Equal(S.Parameter(status)) );

			cs.OrderBy.Add(cs.SaleTableInfo.Saledate, "DESC");
            return SaleImplementation.PopulateFromRDB(cs, -1);
        }

		public static void SetAsSold(int[] saleIds)
		{
			SaleRows saleRows = GetSalesFromIds(saleIds);
			foreach (SaleRow saleRow in saleRows)
			{
				// Both Status and Probability must be writable; rows failing either check stay
				// unchanged but are still saved with the rest.
				if (saleRow.Sentries.CanFieldDo(saleRow.SaleTableInfo.Status, EFieldRight.Write) && saleRow.Sentries.CanFieldDo(saleRow.SaleTableInfo.Probability, EFieldRight.Write))
				{
					saleRow.Status = SaleStatus.Sold;
					saleRow.Probability = 100;
				}
			}
			// One Save for the whole collection, after every row has been processed.
			saleRows.Save();
		}

		public static void SetAsLost(int[] saleIds)
		{
			SaleRows saleRows = GetSalesFromIds(saleIds);
			foreach (SaleRow saleRow in saleRows)
			{
				if (saleRow.Sentries.CanFieldDo(saleRow.SaleTableInfo.Status, EFieldRight.Write) && saleRow.Sentries.CanFieldDo(saleRow.SaleTableInfo.Probability, EFieldRight.Write))
				{
					saleRow.Status = SaleStatus.Lost;
					saleRow.Probability = 0;
				}
			}
			saleRows.Save();
		}

		private static SaleRows GetSalesFromIds(int[] saleIds)
		{
			// Returns SaleRows rather than SaleList results, because the set methods need rows
			// they can change and save.
			SaleRows.CustomSearch cs = new SaleRows.CustomSearch();
			cs.Restriction = cs.TableInfo.SaleId.In(Argument.ToArgumentArray(saleIds));
			return SaleRows.GetFromCustomSearch(cs);
		}

        public static Sale[] GetOpenSalesForContact(int contactId)
        {
            return GetSalesFromContact(contactId, true);
        }

        public static Sale[] GetSalesFromContact(int contactId, bool onlyOpenSales)
        {
            SaleList.CustomSearch cs = new SaleList.CustomSearch();
            // onlyOpenSales adds Status = Open; otherwise sales of every status for the contact
            // are returned.
            Restriction res = cs.SaleTableInfo.ContactId.Equal(S.Parameter(contactId));
            if (onlyOpenSales)
                res = res.And(cs.SaleTableInfo.Status.Equal(S.Parameter(SaleStatus.Open)));
            cs.Restriction = res;
            // Clears any existing ordering so that sale date, newest first, is the only sort.
            cs.OrderBy.Clear();
            cs.OrderBy.Add(cs.SaleTableInfo.Saledate, "DESC");
            return SaleImplementation.PopulateFromRDB(cs, -1);
        }

        public static Sale[] GetSalesFromPerson(int personId, bool onlyOpenSales)
        {
            SaleList.CustomSearch cs = new SaleList.CustomSearch();
            // Same as GetSalesFromContact, but matched on PersonId.
            Restriction res = cs.SaleTableInfo.PersonId.Equal(S.Parameter(personId));
            if (onlyOpenSales)
                res = res.And(cs.SaleTableInfo.Status.Equal(S.Parameter(SaleStatus.Open)));
            cs.Restriction = res;
            cs.OrderBy.Clear();
            cs.OrderBy.Add(cs.SaleTableInfo.Saledate, "DESC");
            return SaleImplementation.PopulateFromRDB(cs, -1);
        }
    }
}
