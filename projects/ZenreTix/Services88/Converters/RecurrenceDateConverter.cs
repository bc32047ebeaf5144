/*
 * Maps recurrence dates between the CRM service model and the Services88 model in both directions,
 * one object at a time or as whole arrays. The array methods loop over the single-object methods,
 * and null input gives null at each level, so nested converters can call these without guarding
 * first.
 */
using System;

using ZenreTix.CRM.Services;

using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class RecurrenceDateConverter
	{
		public static RecurrenceDate ToServices88(this ZenreTix.CRM.Services.RecurrenceDate source)
		{
			if (source == null) return null;

			// Only Date is altered on the way out: SpecifyKind keeps the ticks but sets Kind to
			// Unspecified, so a Utc or Local value arrives with the same clock time and no zone
			// marking; the other four properties are assigned unchanged.
			return new RecurrenceDate
			{
				Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified),
				IsConflict = source.IsConflict,
				Description = source.Description,
				DescriptionStyleHint = source.DescriptionStyleHint,
				Tooltip = source.Tooltip
			};
		}

		public static ZenreTix.CRM.Services.RecurrenceDate FromServices88(this RecurrenceDate source)
		{
			if (source == null) return null;

			// The reverse keeps Date with whatever Kind the Services88 value carries, so a round
			// trip does not bring back an original Utc or Local Kind.
			return new ZenreTix.CRM.Services.RecurrenceDate
			{
				Date = source.Date,
				IsConflict = source.IsConflict,
				Description = source.Description,
				DescriptionStyleHint = source.DescriptionStyleHint,
				Tooltip = source.Tooltip
			};
		}

		public static RecurrenceDate[] ToServices88(this ZenreTix.CRM.Services.RecurrenceDate[] source)
		{
			if (source == null) return null;

			// Target has the same length and order as source; a null element stays null because
			// the single-item converter returns null for it, and an empty array gives an empty
			// array.
			RecurrenceDate[] target = new RecurrenceDate[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].ToServices88();
			}

			return target;
		}

		public static ZenreTix.CRM.Services.RecurrenceDate[] FromServices88(this RecurrenceDate[] source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.RecurrenceDate[] target = new ZenreTix.CRM.Services.RecurrenceDate[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].FromServices88();
			}

			return target;
		}
	}
}
