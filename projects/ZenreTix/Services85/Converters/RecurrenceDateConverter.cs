/*
 * Converts individual recurrence occurrences (date, conflict flag, description, style hint and
 * tooltip) between the CRM.Services model and the Services85 model. No CustomConverters hook is
 * called in either direction. The only non-trivial step is the handling of the date kind on the
 * way out.
 */
using System;

namespace ZenreTix.Services85.Converters
{

	public static class RecurrenceDateConverter {
		public static RecurrenceDate ToServices85(this ZenreTix.CRM.Services.RecurrenceDate source) {
			if (source == null) return null;

			// Outbound, Date keeps its ticks but is marked Unspecified. For example, a Utc value
			// reads the same hour and minute afterward but carries no zone marker.
			var target = new RecurrenceDate {
				Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified),
				IsConflict = source.IsConflict,
				Description = source.Description,
				DescriptionStyleHint = source.DescriptionStyleHint,
				Tooltip = source.Tooltip,
			};
			return target;
		}

		public static ZenreTix.CRM.Services.RecurrenceDate FromServices85(this RecurrenceDate source) {
			if (source == null) return null;

			// Inbound, Date is copied with whatever kind it already has.
			var target = new ZenreTix.CRM.Services.RecurrenceDate {
				Date = source.Date,
				IsConflict = source.IsConflict,
				Description = source.Description,
				DescriptionStyleHint = source.DescriptionStyleHint,
				Tooltip = source.Tooltip,
			};
			return target;
		}

		/// <summary>
		/// RecurrenceInfoConverter uses this overload for its Dates array, so every occurrence in a
		/// recurrence passes through the SpecifyKind step above. A null array returns null, and a
		/// null element stays null.
		/// </summary>
		public static RecurrenceDate[] ToServices85(this ZenreTix.CRM.Services.RecurrenceDate[] source) {
			if (source == null) return null;
			
			var result = new RecurrenceDate[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].ToServices85();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.RecurrenceDate[] FromServices85(this RecurrenceDate[] source) {
			if (source == null) return null;
			
			var result = new ZenreTix.CRM.Services.RecurrenceDate[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].FromServices85();
			}
			
			return result;
		}
	}
}
