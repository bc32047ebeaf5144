/*
 * Converts web app usage records between the CRM.Services type and the Services86 type, singly or
 * as arrays. Most members are assigned directly. Timestamp is the exception in the ToServices86
 * direction: there its DateTimeKind is reset to Unspecified. After the initializer, the target
 * goes through the source's two-argument overload.
 */
using System;

namespace ZenreTix.Services86.Converters
{
	public static class WebAppUsageConverter
	{

		public static WebAppUsage ToServices86(this global::ZenreTix.CRM.Services.WebAppUsage source)
		{
			if (source == null)
			{
				return null;
			}
	
			// DateTime.SpecifyKind changes only the Kind flag, not the ticks. For example, a UTC
			// value of 12:00 arrives as 12:00 with Kind Unspecified, with no time-zone shift
			// applied.
			var target = new WebAppUsage
			{
				WebAppUsageId = source.WebAppUsageId,
				AssocId = source.AssocId,
				Timestamp = DateTime.SpecifyKind(source.Timestamp, DateTimeKind.Unspecified),
				ViewState = source.ViewState,
				AggregateCount = source.AggregateCount,
				AggregateBin = source.AggregateBin,
				Version = source.Version
			};
	
			// Called after the initializer, so its writes, including any to Timestamp, take
			// precedence.
			source.ToServices86(target);

			return target;
		}

		public static global::ZenreTix.CRM.Services.WebAppUsage FromServices86(this WebAppUsage source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.WebAppUsage
			{
				// Timestamp is copied with its Kind as it stands. A value that came through
				// ToServices86 therefore returns with Kind Unspecified.
				WebAppUsageId = source.WebAppUsageId,
				AssocId = source.AssocId,
				Timestamp = source.Timestamp,
				ViewState = source.ViewState,
				AggregateCount = source.AggregateCount,
				AggregateBin = source.AggregateBin,
				Version = source.Version
			};
	
			source.FromServices86(target);

			return target;
		}
		
		
		public static WebAppUsage[] ToServices86(this global::ZenreTix.CRM.Services.WebAppUsage[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			// Length and order are preserved. A null record becomes a null entry, and an empty
			// array stays empty.
			var target = new WebAppUsage[source.Length];
			for (int i = 0; i < source.Length;++i)
			{
				target[i] = ToServices86(source[i]);
			}

			return target;
		}

		public static global::ZenreTix.CRM.Services.WebAppUsage[] FromServices86(this WebAppUsage[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.WebAppUsage[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices86(source[i]);
			}

			return target;
		}
	}
}
