/*
 * Builds Sale objects from sale list items, one by id or many from a custom search. The
 * asynchronous list calls are run to completion through SafeBlockingTasks.SafeBlock. Both paths go
 * through PopulateFromRDBItem, which copies the fields and takes rights and field properties from
 * the item.
 */
using System.Collections;
using ZenreTix.CRM.Archives;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL;

public class SaleImplementation
{
	public static Sale GetSale(int saleId)
	{
		// Stays null when no list item is found for the id.
		Sale result = null;
		SaleListItem saleListItem = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => SaleListItem.GetSaleListItemAsync(saleId));
		if (saleListItem != null)
		{
			result = PopulateFromRDBItem(saleListItem);
		}
		return result;
	}

	public static Sale[] PopulateFromRDB(SaleList.CustomSearch query, int count)
	{
		SaleList sl = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await query.ToSaleListAsync());
		ArrayList arrayList = new ArrayList();
		// A count of -1 or one above the list size is clamped to the size: asking for 50 when 12
		// match gives 12. A count of 0 or any other negative value leaves the loop empty.
		count = ((count == -1 || count > ((ZenreTix.CRM.Lists.ListBase<SaleList.SaleListQuery, SaleListItem>)(object)sl).Count) ? ((ZenreTix.CRM.Lists.ListBase<SaleList.SaleListQuery, SaleListItem>)(object)sl).Count : count);
		for (int i = 0; i < count; i++)
		{
			SaleListItem saleListItem = ((ZenreTix.CRM.Lists.ListBase<SaleList.SaleListQuery, SaleListItem>)(object)sl)[i];
			arrayList.Add(PopulateFromRDBItem(saleListItem));
		}
		return (Sale[])arrayList.ToArray(typeof(Sale));
	}

	public static Sale PopulateFromRDBItem(SaleListItem saleItem)
	{
		Sale sale = new Sale
		{
			Amount = saleItem.Amount,
			AssociateFullName = saleItem.AssociateFullName,
			AssociateId = saleItem.AssociateId,
			ContactId = saleItem.ContactId,
			ContactName = saleItem.Contact,
			Currency = saleItem.Currency,
			Description = saleItem.Description,
			Earning = saleItem.Earning,
			EarningPercent = saleItem.EarningPercent,
			PersonFullName = saleItem.PersonFullName,
			PersonId = saleItem.PersonId,
			Probability = saleItem.Probability,
			ProjectId = saleItem.ProjectId,
			ProjectName = saleItem.Project,
			SaleDate = saleItem.SaleDate,
			SaleId = saleItem.SaleId,
			Status = saleItem.Status,
			Title = saleItem.Title,
			WeightedAmount = saleItem.WeightedAmount,
			SaleTypeId = saleItem.SaleTypeId,
			SaleTypeName = saleItem.SaleTypeName,
			Completed = ConvertShortToActivityStatus((SaleDone)saleItem.Completed),
			Number = saleItem.Number
		};
		// Rights and field properties are taken from the list item rather than rebuilt for the
		// Sale.
		sale.TableRight = saleItem.TableRight;
		sale.FieldProperties = saleItem.FieldProperties;
		return sale;
	}

	/// <summary>
	/// The short Completed value is cast to SaleDone before Utility.ConvertToActivityStatus maps it
	/// to an ActivityStatus.
	/// </summary>
	private static ActivityStatus ConvertShortToActivityStatus(SaleDone value)
	{
		return ZenreTix.CRM.Services.Implementation.Util.Utility.ConvertToActivityStatus(value);
	}
}
