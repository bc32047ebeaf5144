/*
 * Converts system event entities between ZenreTix.CRM.Services and Services86. Scope and
 * ActivatedBy are handed to their own converters. Eta and Registered are re-tagged as Kind
 * Unspecified toward Services86 and passed through unchanged the other way. The CustomConverters
 * hook runs on each filled result, and the array overloads convert element by element, keeping
 * length, order and null slots.
 */
using System;
namespace ZenreTix.Services86.Converters
{
	public static class SystemEventEntityConverter
	{
		public static SystemEventEntity ToServices86(this ZenreTix.CRM.Services.SystemEventEntity source)
		{
			if (source is null)
				return null;
			// UpdatedCount is copied, not incremented, so conversion alone never changes it. An
			// Eta of 09:15 Utc arrives as 09:15 Unspecified.
			var result = new SystemEventEntity()
			{
				SystemEventId = source.SystemEventId,
				Scope = SystemEventScopeConverter.ToServices86(source.Scope),
				Eta = DateTime.SpecifyKind(source.Eta, DateTimeKind.Unspecified),
				Eventkey = source.Eventkey,
				Eventmess = source.Eventmess,
				ExtraInfo = source.ExtraInfo,
				Owner = source.Owner,
				UpdatedCount = source.UpdatedCount,
				Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
				ActivatedBy = AssociateConverter.ToServices86(source.ActivatedBy)
			};
			CustomConverters.ToServices86(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.SystemEventEntity FromServices86(this SystemEventEntity source)
		{
			if (source is null)
				return null;
			// Both dates are assigned without SpecifyKind, so a value converted out and back keeps
			// Kind Unspecified.
			var result = new ZenreTix.CRM.Services.SystemEventEntity()
			{
				SystemEventId = source.SystemEventId,
				Scope = SystemEventScopeConverter.FromServices86(source.Scope),
				Eta = source.Eta,
				Eventkey = source.Eventkey,
				Eventmess = source.Eventmess,
				ExtraInfo = source.ExtraInfo,
				Owner = source.Owner,
				UpdatedCount = source.UpdatedCount,
				Registered = source.Registered,
				ActivatedBy = AssociateConverter.FromServices86(source.ActivatedBy)
			};
			CustomConverters.FromServices86(source, result);
			return result;
		}
		public static SystemEventEntity[] ToServices86(this ZenreTix.CRM.Services.SystemEventEntity[] source)
		{
			if (source is null)
				return null;
			var results = new SystemEventEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = ToServices86(source[i]);
			}
			return results;
		}
		public static ZenreTix.CRM.Services.SystemEventEntity[] FromServices86(this SystemEventEntity[] source)
		{
			if (source is null)
				return null;
			var results = new ZenreTix.CRM.Services.SystemEventEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = FromServices86(source[i]);
			}
			return results;
		}
	}
}
