/*
 * Copies sale summaries between the server and contract types, singly or as arrays, and the array
 * overloads call the single-item ones for each slot. Status and Completed go through their own
 * ToServices87 and FromServices87 overloads. The other members are copied as they are, except that
 * outgoing dates have their Kind reset.
 */
using System;

// Generated File. Change not recomended

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Copies sale summaries. Amount and AmountInBaseCurrency are passed through without any
	/// currency conversion.
	/// </summary>
	public static class SaleSummaryItemConverter
	{
		public static SaleSummaryItem ToServices87(this ZenreTix.CRM.Services.SaleSummaryItem source)
		{
			if (source == null) return null;
			// SaleDate and Registered keep their ticks and only their Kind becomes Unspecified, so
			// a Local 09:30 sale date is sent as an Unspecified 09:30.
			return new ZenreTix.Services87.SaleSummaryItem
			{
				SaleId     	   = source.SaleId,
				SaleDate     	   = DateTime.SpecifyKind(source.SaleDate, DateTimeKind.Unspecified),
				Probability     	   = source.Probability,
				Heading     	   = source.Heading,
				Amount     	   = source.Amount,
				Currency     	   = source.Currency,
				AmountInBaseCurrency     	   = source.AmountInBaseCurrency,
				Status     	   = source.Status.ToServices87(),
				Completed     	   = source.Completed.ToServices87(),
				Registered     	   = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
			};
		}

		public static ZenreTix.CRM.Services.SaleSummaryItem FromServices87(this ZenreTix.Services87.SaleSummaryItem source)
		{
			if (source == null) return null;
			// Incoming dates keep whatever Kind the contract object holds, so a round trip does
			// not bring back an original Utc or Local Kind.
			return new ZenreTix.CRM.Services.SaleSummaryItem
			{
				SaleId     	   = source.SaleId,
				SaleDate     	   = source.SaleDate,
				Probability     	   = source.Probability,
				Heading     	   = source.Heading,
				Amount     	   = source.Amount,
				Currency     	   = source.Currency,
				AmountInBaseCurrency     	   = source.AmountInBaseCurrency,
				Status     	   = source.Status.FromServices87(),
				Completed     	   = source.Completed.FromServices87(),
				Registered     	   = source.Registered,
			};
		}

		/// <summary>
		/// A null array gives null. Element order is kept.
		/// </summary>
		public static ZenreTix.Services87.SaleSummaryItem[] ToServices87(this ZenreTix.CRM.Services.SaleSummaryItem[] source)
		{
			if (source == null) return null;
			ZenreTix.Services87.SaleSummaryItem[] array = new Services87.SaleSummaryItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// Slots are filled in index order, and an empty source gives an array of length
				// zero.
				array[i] = ToServices87(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.SaleSummaryItem[] FromServices87(this ZenreTix.Services87.SaleSummaryItem[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.SaleSummaryItem[] array = new CRM.Services.SaleSummaryItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = FromServices87(source[i]);
			}
			return array;
		}
	}
}
