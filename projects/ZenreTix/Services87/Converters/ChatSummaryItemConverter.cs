/*
 * Copies chat summaries between the server type in ZenreTix.CRM.Services and the
 * ZenreTix.Services87 contract type, one object at a time or as arrays. Each array overload
 * allocates a result of the same length and calls the matching single-item overload for every
 * slot. The two directions differ only in date handling: outgoing dates get their Kind reset, and
 * incoming dates are copied as they are.
 */
using System;

// Generated File. Change not recomended

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Copies chat summaries field by field. Null maps to null.
	/// </summary>
	public static class ChatSummaryItemConverter
	{
		public static ChatSummaryItem ToServices87(this ZenreTix.CRM.Services.ChatSummaryItem source)
		{
			if (source == null) return null;
			// SpecifyKind keeps the ticks and changes only the Kind, so a Utc 14:00 WhenRequested
			// arrives as an Unspecified 14:00 with no time zone shift.
			return new ZenreTix.Services87.ChatSummaryItem
			{
				ChatSessionId     	   = source.ChatSessionId,
				Name     	   = source.Name,
				CompanyName     	   = source.CompanyName,
				FirstMessage     	   = source.FirstMessage,
				LastMessage     	   = source.LastMessage,
				WhenRequested     	   = DateTime.SpecifyKind(source.WhenRequested, DateTimeKind.Unspecified),
				WhenEnded     	   = DateTime.SpecifyKind(source.WhenEnded, DateTimeKind.Unspecified),
			};
		}

		public static ZenreTix.CRM.Services.ChatSummaryItem FromServices87(this ZenreTix.Services87.ChatSummaryItem source)
		{
			if (source == null) return null;
			// Dates come back with whatever Kind the contract object holds, and nothing here
			// restores Utc or Local.
			return new ZenreTix.CRM.Services.ChatSummaryItem
			{
				ChatSessionId     	   = source.ChatSessionId,
				Name     	   = source.Name,
				CompanyName     	   = source.CompanyName,
				FirstMessage     	   = source.FirstMessage,
				LastMessage     	   = source.LastMessage,
				WhenRequested     	   = source.WhenRequested,
				WhenEnded     	   = source.WhenEnded,
			};
		}

		/// <summary>
		/// Keeps the order and length of the array, with null elements passed through as null.
		/// </summary>
		public static ZenreTix.Services87.ChatSummaryItem[] ToServices87(this ZenreTix.CRM.Services.ChatSummaryItem[] source)
		{
			if (source == null) return null;
			ZenreTix.Services87.ChatSummaryItem[] array = new Services87.ChatSummaryItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// For an empty source the loop does not run, and an empty array is returned.
				array[i] = ToServices87(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.ChatSummaryItem[] FromServices87(this ZenreTix.Services87.ChatSummaryItem[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.ChatSummaryItem[] array = new CRM.Services.ChatSummaryItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = FromServices87(source[i]);
			}
			return array;
		}
	}
}
