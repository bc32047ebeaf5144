/*
 * Maps reference-count settings between the ZenreTix.CRM.Services shape and the unqualified shape
 * in both directions, singly or as arrays. The Allocate, Unique, ReadOnly and AllowBlank flags,
 * the prefixes and the current value are copied directly. SuggestedRecords alone is passed through
 * the extension for its own type. Every converted object then goes to CustomConverters together
 * with its source.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Provides conversion extension methods to convert from a later service version output type
    /// to a v84 type.
    /// </summary>
	public static class RefCountEntityConverter
	{
		public static RefCountEntity ToServices84(this ZenreTix.CRM.Services.RefCountEntity source)
		{
			if (source == null)
				return null;

			// SuggestedRecords is the only nested value; it goes through the ToServices84
			// extension for its type before CustomConverters sees the result.
			RefCountEntity returnValue = new RefCountEntity
			{
				RefCountsId = source.RefCountsId,
				Field = source.Field,
				RecordId = source.RecordId,
				SuggestedRecords = source.SuggestedRecords.ToServices84(),
				CurrentValue = source.CurrentValue,
				TravelPrefix = source.TravelPrefix,
				SatPrefix = source.SatPrefix,
				Allocate = source.Allocate,
				Unique = source.Unique,
				ReadOnly = source.ReadOnly,
				AllowBlank = source.AllowBlank
			};
			// Runs last, so any value it writes overrides the flags and ids copied above.
			CustomConverters.ToServices84(source, returnValue);
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.RefCountEntity FromServices84(this RefCountEntity source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.RefCountEntity returnValue = new ZenreTix.CRM.Services.RefCountEntity
			{
				RefCountsId = source.RefCountsId,
				Field = source.Field,
				RecordId = source.RecordId,
				SuggestedRecords = source.SuggestedRecords.FromServices84(),
				CurrentValue = source.CurrentValue,
				TravelPrefix = source.TravelPrefix,
				SatPrefix = source.SatPrefix,
				Allocate = source.Allocate,
				Unique = source.Unique,
				ReadOnly = source.ReadOnly,
				AllowBlank = source.AllowBlank
			};
			CustomConverters.FromServices84(source, returnValue);
			
			return returnValue;
		}

		public static RefCountEntity[] ToServices84 (this ZenreTix.CRM.Services.RefCountEntity[] source)
		{
			if (source == null)
				return null;

			// Sized to match the input; element i of the result comes from element i of the
			// source, and null elements stay null.
			RefCountEntity[] returnValue = new RefCountEntity[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].ToServices84();
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.RefCountEntity[] FromServices84 (this RefCountEntity[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.RefCountEntity[] returnValue = new ZenreTix.CRM.Services.RefCountEntity[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].FromServices84();
			
			return returnValue;
		}
	}
}
