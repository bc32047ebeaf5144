/*
 * Converts sale list rows between the CRM service model and Services84. Most properties, such as
 * amounts, ids and names, are copied directly, while status and completion go through their own
 * converters. The two dates have their DateTime Kind reset to Unspecified, but only when heading
 * to Services84. CustomConverters then runs on both objects viewed as Carrier, and the array
 * methods apply the same conversion to each element.
 */
using System;
using ZenreTix.Services84;


namespace ZenreTix.Services84.Converters
{
	public static class SaleConverter
	{
		public static ZenreTix.Services84.Sale ToServices84(this ZenreTix.CRM.Services.Sale source)
		{
			if (source == null)
			{
				return null;
			}

			// Only SaleDate and NextDueDate are re-tagged with SpecifyKind, which keeps the ticks
			// and changes only Kind. WeightedAmount, Earning and EarningPercent are copied, not
			// recomputed from Amount or Probability, so they hold whatever values the source held.
			var destination = new ZenreTix.Services84.Sale
			{
				ContactName = source.ContactName,
				SaleDate = System.DateTime.SpecifyKind(source.SaleDate, System.DateTimeKind.Unspecified),
				SaleId = source.SaleId,
				Probability = source.Probability,
				Title = source.Title,
				Amount = source.Amount,
				Currency = source.Currency,
				ProjectName = source.ProjectName,
				AssociateFullName = source.AssociateFullName,
				Description = source.Description,
				Status = SaleStatusConverter.ToServices84(source.Status),
				WeightedAmount = source.WeightedAmount,
				ProjectId = source.ProjectId,
				EarningPercent = source.EarningPercent,
				Earning = source.Earning,
				ContactId = source.ContactId,
				AssociateId = source.AssociateId,
				PersonId = source.PersonId,
				SaleTypeId = source.SaleTypeId,
				SaleTypeName = source.SaleTypeName,
				PersonFullName = source.PersonFullName,
				Completed = ActivityStatusConverter.ToServices84(source.Completed),
				ActiveErpLinks = source.ActiveErpLinks,
				NextDueDate = System.DateTime.SpecifyKind(source.NextDueDate, System.DateTimeKind.Unspecified)
			};

			// Runs last, so any property that CustomConverters sets overrides the assignment
			// above.
			CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)destination);
			return destination;
		}

		public static ZenreTix.CRM.Services.Sale FromServices84(this ZenreTix.Services84.Sale source)
		{
			if (source == null)
			{
				return null;
			}

			// Dates return unchanged. A round trip from CRM to Services84 and back therefore
			// leaves SaleDate and NextDueDate with Kind Unspecified, even if they started as Utc
			// or Local.
			var destination = new ZenreTix.CRM.Services.Sale
			{
				ContactName = source.ContactName,
				SaleDate = source.SaleDate,
				SaleId = source.SaleId,
				Probability = source.Probability,
				Title = source.Title,
				Amount = source.Amount,
				Currency = source.Currency,
				ProjectName = source.ProjectName,
				AssociateFullName = source.AssociateFullName,
				Description = source.Description,
				Status = SaleStatusConverter.FromServices84(source.Status),
				WeightedAmount = source.WeightedAmount,
				ProjectId = source.ProjectId,
				EarningPercent = source.EarningPercent,
				Earning = source.Earning,
				ContactId = source.ContactId,
				AssociateId = source.AssociateId,
				PersonId = source.PersonId,
				SaleTypeId = source.SaleTypeId,
				SaleTypeName = source.SaleTypeName,
				PersonFullName = source.PersonFullName,
				Completed = ActivityStatusConverter.FromServices84(source.Completed),
				ActiveErpLinks = source.ActiveErpLinks,
				NextDueDate = source.NextDueDate
			};

			CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)destination);
			return destination;
		}

		/// <summary>
		/// Unqualified Sale is the Services84 type. Length and order are kept, and null elements
		/// stay null.
		/// </summary>
		public static Sale[] ToServices84(this ZenreTix.CRM.Services.Sale[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new Sale[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].ToServices84();
			}

			return destination;
		}

		public static ZenreTix.CRM.Services.Sale[] FromServices84(this Sale[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.CRM.Services.Sale[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].FromServices84();
			}

			return destination;
		}
	}
}
