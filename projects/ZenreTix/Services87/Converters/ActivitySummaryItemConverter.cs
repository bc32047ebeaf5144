/*
 * Copies activity summary items between the CRM service type and the Services87 type in both
 * directions, either one item at a time or as arrays. The array methods call the single-item
 * methods for each slot, so a null input gives null and a null element stays null at the same
 * position. Only the conversion toward Services87 changes the Kind of the two DateTime fields.
 */
using System;

// Generated File. Change not recomended

namespace ZenreTix.Services87.Converters
{
	public static class ActivitySummaryItemConverter
	{
		public static ActivitySummaryItem ToServices87(this ZenreTix.CRM.Services.ActivitySummaryItem source)
		{
			if (source == null) return null;
			// SpecifyKind keeps the ticks and only relabels Kind as Unspecified, so a Utc value at
			// 14:00 still reads 14:00 but loses its Utc marking. Completed is converted by its own
			// ToServices87 overload.
			return new ZenreTix.Services87.ActivitySummaryItem
			{
				AppointmentId     	   = source.AppointmentId,
				DocumentId     	   = source.DocumentId,
				Date     	   = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified),
				Description     	   = source.Description,
				Completed     	   = source.Completed.ToServices87(),
				Registered     	   = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
			};
		}

		public static ZenreTix.CRM.Services.ActivitySummaryItem FromServices87(this ZenreTix.Services87.ActivitySummaryItem source)
		{
			if (source == null) return null;
			// The reverse copy assigns Date and Registered unchanged, so whatever Kind the
			// Services87 values have is carried back as is.
			return new ZenreTix.CRM.Services.ActivitySummaryItem
			{
				AppointmentId     	   = source.AppointmentId,
				DocumentId     	   = source.DocumentId,
				Date     	   = source.Date,
				Description     	   = source.Description,
				Completed     	   = source.Completed.FromServices87(),
				Registered     	   = source.Registered,
			};
		}

		public static ZenreTix.Services87.ActivitySummaryItem[] ToServices87(this ZenreTix.CRM.Services.ActivitySummaryItem[] source)
		{
			if (source == null) return null;
			ZenreTix.Services87.ActivitySummaryItem[] array = new Services87.ActivitySummaryItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = ToServices87(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.ActivitySummaryItem[] FromServices87(this ZenreTix.Services87.ActivitySummaryItem[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.ActivitySummaryItem[] array = new CRM.Services.ActivitySummaryItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = FromServices87(source[i]);
			}
			return array;
		}
	}
}
