/*
 * Maps form definitions between the ZenreTix.CRM.Services shape and the unqualified shape, field
 * by field, in both directions, singly or as arrays. Toward the unqualified shape, Expires,
 * Registered and Updated have their Kind reset to Unspecified; the other direction copies them as
 * they are. Every single conversion finishes by passing the source and the result to
 * CustomConverters. The array forms reuse the single conversion for each index.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Provides conversion extension methods to convert from a later service version output type
    /// to a v84 type.
    /// </summary>
	public static class FormEntityConverter
	{
		public static FormEntity ToServices84(this ZenreTix.CRM.Services.FormEntity source)
		{
			if (source == null)
				return null;

			// SpecifyKind changes only the Kind label, never the ticks, so an Expires of 23:59 UTC
			// stays 23:59, but the result no longer records which zone it came from.
			FormEntity returnValue = new FormEntity
			{
				FormId = source.FormId,
				Name = source.Name,
				Description = source.Description,
				Config = source.Config,
				FolderId = source.FolderId,
				ScriptId = source.ScriptId,
				ResponseShipmentId = source.ResponseShipmentId,
				Active = source.Active,
				Expires = DateTime.SpecifyKind(source.Expires, DateTimeKind.Unspecified),
				MaxSubmits = source.MaxSubmits,
				Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
				RegisteredAssociateId = source.RegisteredAssociateId,
				Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
				UpdatedAssociateId = source.UpdatedAssociateId,
				UpdatedCount = source.UpdatedCount,
				FolderName = source.FolderName
			};
			CustomConverters.ToServices84(source, returnValue);
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.FormEntity FromServices84(this FormEntity source)
		{
			if (source == null)
				return null;

			// There is no Kind adjustment here: a DateTime read from the unqualified shape keeps
			// its Kind, so one produced earlier by ToServices84 comes back Unspecified.
			ZenreTix.CRM.Services.FormEntity returnValue = new ZenreTix.CRM.Services.FormEntity
			{
				FormId = source.FormId,
				Name = source.Name,
				Description = source.Description,
				Config = source.Config,
				FolderId = source.FolderId,
				ScriptId = source.ScriptId,
				ResponseShipmentId = source.ResponseShipmentId,
				Active = source.Active,
				Expires = source.Expires,
				MaxSubmits = source.MaxSubmits,
				Registered = source.Registered,
				RegisteredAssociateId = source.RegisteredAssociateId,
				Updated = source.Updated,
				UpdatedAssociateId = source.UpdatedAssociateId,
				UpdatedCount = source.UpdatedCount,
				FolderName = source.FolderName
			};
			CustomConverters.FromServices84(source, returnValue);
			
			return returnValue;
		}

		public static FormEntity[] ToServices84 (this ZenreTix.CRM.Services.FormEntity[] source)
		{
			if (source == null)
				return null;

			FormEntity[] returnValue = new FormEntity[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].ToServices84();
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.FormEntity[] FromServices84 (this FormEntity[] source)
		{
			if (source == null)
				return null;

			// Allocates exactly source.Length slots; each is filled by the single-item method,
			// which yields null for a null element.
			ZenreTix.CRM.Services.FormEntity[] returnValue = new ZenreTix.CRM.Services.FormEntity[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].FromServices84();
			
			return returnValue;
		}
	}
}
