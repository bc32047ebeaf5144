/*
 * Converts script records between the ZenreTix.CRM.Services and Services86 models. Registered and
 * Updated are re-tagged with Kind Unspecified toward Services86 and passed through as they are in
 * the other direction. All other members, including Path, RegisteredBy and UpdatedBy, are assigned
 * directly before the CustomConverters hook runs on the result.
 */
using System;
namespace ZenreTix.Services86.Converters
{
	public static class ScriptConverter
	{
		public static Script ToServices86(this ZenreTix.CRM.Services.Script source)
		{
			if (source is null)
				return null;
			// SpecifyKind only swaps the Kind flag, so a Registered of 12:00 Utc arrives as 12:00
			// Unspecified with no offset applied.
			var result = new Script()
			{
				UniqueIdentifier = source.UniqueIdentifier,
				Name = source.Name,
				Description = source.Description,
				IncludeId = source.IncludeId,
				Source = source.Source,
				Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
				RegisteredBy = source.RegisteredBy,
				Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
				UpdatedBy = source.UpdatedBy,
				Path = source.Path
			};
			CustomConverters.ToServices86(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.Script FromServices86(this Script source)
		{
			if (source is null)
				return null;
			// This direction assigns the dates without SpecifyKind, so their Kind is whatever the
			// Services86 object holds.
			var result = new ZenreTix.CRM.Services.Script()
			{
				UniqueIdentifier = source.UniqueIdentifier,
				Name = source.Name,
				Description = source.Description,
				IncludeId = source.IncludeId,
				Source = source.Source,
				Registered = source.Registered,
				RegisteredBy = source.RegisteredBy,
				Updated = source.Updated,
				UpdatedBy = source.UpdatedBy,
				Path = source.Path
			};
			CustomConverters.FromServices86(source, result);
			return result;
		}
		public static Script[] ToServices86(this ZenreTix.CRM.Services.Script[] source)
		{
			if (source is null)
				return null;
			// A null array gives null. Elements are converted one by one, so null entries stay
			// null.
			var results = new Script[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = ToServices86(source[i]);
			}
			return results;
		}
		public static ZenreTix.CRM.Services.Script[] FromServices86(this Script[] source)
		{
			if (source is null)
				return null;
			var results = new ZenreTix.CRM.Services.Script[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = FromServices86(source[i]);
			}
			return results;
		}
	}
}
