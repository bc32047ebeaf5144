/*
 * Copies ticket summaries between the server and contract types, singly or as arrays. TicketId,
 * TicketStatus and Title are assigned directly in both directions, and only Registered is changed
 * on the way out.
 */
using System;

// Generated File. Change not recomended

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Copies ticket summaries. TicketStatus is copied directly with no enum converter, so both
	/// sides share its type.
	/// </summary>
	public static class TicketSummaryItemConverter
	{
		public static TicketSummaryItem ToServices87(this ZenreTix.CRM.Services.TicketSummaryItem source)
		{
			if (source == null) return null;
			// Registered keeps its ticks and loses its Kind, so a Utc 08:00 becomes an Unspecified
			// 08:00.
			return new ZenreTix.Services87.TicketSummaryItem
			{
				TicketId     	   = source.TicketId,
				TicketStatus     	   = source.TicketStatus,
				Title     	   = source.Title,
				Registered     	   = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
			};
		}

		public static ZenreTix.CRM.Services.TicketSummaryItem FromServices87(this ZenreTix.Services87.TicketSummaryItem source)
		{
			if (source == null) return null;
			// Registered is copied back untouched, Kind included.
			return new ZenreTix.CRM.Services.TicketSummaryItem
			{
				TicketId     	   = source.TicketId,
				TicketStatus     	   = source.TicketStatus,
				Title     	   = source.Title,
				Registered     	   = source.Registered,
			};
		}

		/// <summary>
		/// A null array gives null. Null elements stay null.
		/// </summary>
		public static ZenreTix.Services87.TicketSummaryItem[] ToServices87(this ZenreTix.CRM.Services.TicketSummaryItem[] source)
		{
			if (source == null) return null;
			ZenreTix.Services87.TicketSummaryItem[] array = new Services87.TicketSummaryItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// The source and result are separate array objects, so later changes to the slots
				// of one array do not affect the other.
				array[i] = ToServices87(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.TicketSummaryItem[] FromServices87(this ZenreTix.Services87.TicketSummaryItem[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.TicketSummaryItem[] array = new CRM.Services.TicketSummaryItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = FromServices87(source[i]);
			}
			return array;
		}
	}
}
