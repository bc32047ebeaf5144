/*
 * Converts connection summaries between the CRM.Services types and the Services88 types, either
 * one record at a time or as arrays. Each record method copies the scalar fields, passes Actors to
 * ErpSyncActorSummaryConverter, and then calls CustomConverters, so the hook sees the finished
 * target. Only the ToServices88 direction changes LastSync, and it changes only its DateTimeKind.
 */
using System;


namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Maps connection summaries, including their nested actor summaries.
	/// </summary>
	public static class ErpSyncConnectionSummaryConverter
	{
		public static ErpSyncConnectionSummary ToServices88(this CRM.Services.ErpSyncConnectionSummary source)
		{
			if (source == null) return null;
			// SpecifyKind keeps the ticks and changes only the Kind flag. A LastSync of 14:00
			// marked Utc comes out as 14:00 Unspecified, with no shift to local time.
			var target = new ErpSyncConnectionSummary
			{
				DisplayName = source.DisplayName,
				DisplayDescription = source.DisplayDescription,
				Active = source.Active,
				Deleted = source.Deleted,
				LastSync = DateTime.SpecifyKind(source.LastSync, DateTimeKind.Unspecified),
				Actors = ErpSyncActorSummaryConverter.ToServices88(source.Actors),
			};
			CustomConverters.ToServices88(source, target);
			return target;
		}

		public static CRM.Services.ErpSyncConnectionSummary FromServices88(this ErpSyncConnectionSummary source)
		{
			if (source == null) return null;
			// LastSync is copied here with whatever Kind it carries, so this direction does not
			// reset it.
			var target = new CRM.Services.ErpSyncConnectionSummary
			{
				DisplayName = source.DisplayName,
				DisplayDescription = source.DisplayDescription,
				Active = source.Active,
				Deleted = source.Deleted,
				LastSync = source.LastSync,
				Actors = ErpSyncActorSummaryConverter.FromServices88(source.Actors),
			};
			CustomConverters.FromServices88(source, target);
			return target;
		}

		/// <summary>
		/// Keeps length and order; a null element yields a null entry rather than being skipped.
		/// </summary>
		public static ErpSyncConnectionSummary[] ToServices88(this CRM.Services.ErpSyncConnectionSummary[] source)
		{
			if (source == null) return null;
			var target = new ErpSyncConnectionSummary[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = ToServices88(source[i]);
			return target;
		}

		public static CRM.Services.ErpSyncConnectionSummary[] FromServices88(this ErpSyncConnectionSummary[] source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ErpSyncConnectionSummary[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = FromServices88(source[i]);
			return target;
		}
	}
}
