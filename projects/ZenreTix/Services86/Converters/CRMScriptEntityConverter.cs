/*
 * Maps CRM script entities between the ZenreTix.CRM.Services model and the Services86 model, in
 * both directions, as extension methods. Each single-object method returns null for null input and
 * copies the fields one to one. It then passes both objects to CustomConverters, so further
 * adjustments run on a fully populated result. The array overloads reuse the single-object methods
 * element by element.
 */
using System;
namespace ZenreTix.Services86.Converters
{
	public static class CRMScriptEntityConverter
	{
		public static CRMScriptEntity ToServices86(this ZenreTix.CRM.Services.CRMScriptEntity source)
		{
			if (source is null)
				return null;
			// SpecifyKind keeps the clock value and changes only the Kind flag. A Utc 10:00
			// becomes 10:00 with Kind Unspecified, so no time-zone shift happens here.
			var result = new CRMScriptEntity()
			{
				EjscriptId = source.EjscriptId,
				UniqueIdentifier = source.UniqueIdentifier,
				Name = source.Name,
				Description = source.Description,
				IncludeId = source.IncludeId,
				HierarchyId = source.HierarchyId,
				Source = source.Source,
				Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
				RegisteredAssociateId = source.RegisteredAssociateId,
				Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
				UpdatedAssociateId = source.UpdatedAssociateId
			};
			// This runs after the initializer, so the custom step sees every field already set and
			// may override any of them.
			CustomConverters.ToServices86(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.CRMScriptEntity FromServices86(this CRMScriptEntity source)
		{
			if (source is null)
				return null;
			// Unlike ToServices86, this direction assigns the dates as they are, so a value that
			// went out through ToServices86 comes back with Kind Unspecified.
			var result = new ZenreTix.CRM.Services.CRMScriptEntity()
			{
				EjscriptId = source.EjscriptId,
				UniqueIdentifier = source.UniqueIdentifier,
				Name = source.Name,
				Description = source.Description,
				IncludeId = source.IncludeId,
				HierarchyId = source.HierarchyId,
				Source = source.Source,
				Registered = source.Registered,
				RegisteredAssociateId = source.RegisteredAssociateId,
				Updated = source.Updated,
				UpdatedAssociateId = source.UpdatedAssociateId
			};
			CustomConverters.FromServices86(source, result);
			return result;
		}
		public static CRMScriptEntity[] ToServices86(this ZenreTix.CRM.Services.CRMScriptEntity[] source)
		{
			if (source is null)
				return null;
			// The output has the same length and order as the input. A null element stays null
			// because the single-object overload returns null for it, and an empty array yields an
			// empty array.
			var results = new CRMScriptEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = ToServices86(source[i]);
			}
			return results;
		}
		public static ZenreTix.CRM.Services.CRMScriptEntity[] FromServices86(this CRMScriptEntity[] source)
		{
			if (source is null)
				return null;
			var results = new ZenreTix.CRM.Services.CRMScriptEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = FromServices86(source[i]);
			}
			return results;
		}
	}
}
