/*
 * Converts sales between the CRM.Services and Services87 models, singly or as arrays. Most
 * members, such as amounts, identifiers and names, are copied directly. Status and Completed go
 * through their own converters. SaleDate and NextDueDate are relabelled as Unspecified only on the
 * outbound path. Each single conversion ends with the Carrier extension applied to the source and
 * the new result, both cast to Carrier.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class SaleConverter
    {
		public static ZenreTix.Services87.Sale ToServices87(this ZenreTix.CRM.Services.Sale source)
		{
			if (source is null)
			{
				return null;
			}

			// SaleDate and NextDueDate keep their ticks and lose only their Kind, so a Utc reading
			// of 23:00 stays 23:00 but is marked Unspecified. Amount, WeightedAmount, Earning and
			// EarningPercent are copied as they are and not recalculated from one another, so a
			// WeightedAmount that does not match Amount times Probability carries over unchanged.
			var result = new ZenreTix.Services87.Sale
			{
				ContactName = source.ContactName, 
				SaleDate = DateTime.SpecifyKind(source.SaleDate, DateTimeKind.Unspecified), 
				SaleId = source.SaleId, 
				Probability = source.Probability, 
				Title = source.Title, 
				Amount = source.Amount, 
				Currency = source.Currency, 
				ProjectName = source.ProjectName, 
				AssociateFullName = source.AssociateFullName, 
				Description = source.Description, 
				Status = source.Status.ToServices87(), 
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
				Completed = source.Completed.ToServices87(), 
				ActiveErpLinks = source.ActiveErpLinks, 
				NextDueDate = DateTime.SpecifyKind(source.NextDueDate, DateTimeKind.Unspecified)
			};

			((ZenreTix.CRM.Services.Carrier)source).ToServices87((ZenreTix.Services87.Carrier)result);
			return result;
		}

		public static ZenreTix.CRM.Services.Sale FromServices87(this ZenreTix.Services87.Sale source)
		{
			if (source is null)
			{
				return null;
			}

			// The inbound mapping copies SaleDate and NextDueDate with whatever Kind they arrive
			// with. It converts Status and Completed through FromServices87 and copies every other
			// member directly before the Carrier step.
			var result = new ZenreTix.CRM.Services.Sale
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
				Status = source.Status.FromServices87(), 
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
				Completed = source.Completed.FromServices87(), 
				ActiveErpLinks = source.ActiveErpLinks, 
				NextDueDate = source.NextDueDate
			};

			((ZenreTix.Services87.Carrier)source).FromServices87((ZenreTix.CRM.Services.Carrier)result);
			return result;
		}

		public static ZenreTix.Services87.Sale[] ToServices87(this ZenreTix.CRM.Services.Sale[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services87.Sale[source.Length];
			// Slot i of the result always comes from slot i of the source. A null sale stays null
			// because the single-object method returns null for it.
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		public static ZenreTix.CRM.Services.Sale[] FromServices87(this ZenreTix.Services87.Sale[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.Sale[source.Length];
			// This mirrors the outbound loop, so the length and order of the returned array match
			// the Services87 input.
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
