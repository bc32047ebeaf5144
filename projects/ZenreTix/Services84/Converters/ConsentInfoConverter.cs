/*
 * Maps consent records between the ZenreTix.CRM.Services shape and the unqualified shape, field by
 * field, in both directions, singly or as arrays. Each single conversion builds a new object from
 * the source's properties. It then hands both objects to CustomConverters, which acts on the
 * result last. The array forms allocate a result of the same length and convert each element in
 * turn, so order and length are kept and null entries stay null. Only the conversion toward the
 * unqualified shape touches the timestamps, resetting their Kind to Unspecified.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Provides conversion extension methods to convert from a later service version output type
    /// to a v84 type.
    /// </summary>
	public static class ConsentInfoConverter
	{
		public static ConsentInfo ToServices84(this ZenreTix.CRM.Services.ConsentInfo source)
		{
			if (source == null)
				return null;

			// Registered and Updated keep their ticks but lose their Kind: a UTC 09:00 value
			// arrives as 09:00 with Kind Unspecified, and no time-zone shift is applied.
			ConsentInfo returnValue = new ConsentInfo
			{
				ConsentPersonId = source.ConsentPersonId,
				Comment = source.Comment,
				Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
				RegisteredAssociateId = source.RegisteredAssociateId,
				Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
				UpdatedAssociateId = source.UpdatedAssociateId,
				LegalBaseId = source.LegalBaseId,
				LegalBaseKey = source.LegalBaseKey,
				LegalBaseName = source.LegalBaseName,
				ConsentPurposeId = source.ConsentPurposeId,
				ConsentPurposeKey = source.ConsentPurposeKey,
				ConsentPurposeName = source.ConsentPurposeName,
				ConsentSourceId = source.ConsentSourceId,
				ConsentSourceKey = source.ConsentSourceKey,
				ConsentSourceName = source.ConsentSourceName
			};
			// Runs after every mapped property is set, so it sees the filled result, and anything
			// it assigns overrides the copied values.
			CustomConverters.ToServices84(source, returnValue);
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.ConsentInfo FromServices84(this ConsentInfo source)
		{
			if (source == null)
				return null;

			// Timestamps are copied with whatever Kind they carry, so a round trip out and back
			// leaves them Unspecified rather than restoring a UTC or Local Kind.
			ZenreTix.CRM.Services.ConsentInfo returnValue = new ZenreTix.CRM.Services.ConsentInfo
			{
				ConsentPersonId = source.ConsentPersonId,
				Comment = source.Comment,
				Registered = source.Registered,
				RegisteredAssociateId = source.RegisteredAssociateId,
				Updated = source.Updated,
				UpdatedAssociateId = source.UpdatedAssociateId,
				LegalBaseId = source.LegalBaseId,
				LegalBaseKey = source.LegalBaseKey,
				LegalBaseName = source.LegalBaseName,
				ConsentPurposeId = source.ConsentPurposeId,
				ConsentPurposeKey = source.ConsentPurposeKey,
				ConsentPurposeName = source.ConsentPurposeName,
				ConsentSourceId = source.ConsentSourceId,
				ConsentSourceKey = source.ConsentSourceKey,
				ConsentSourceName = source.ConsentSourceName
			};
			CustomConverters.FromServices84(source, returnValue);
			
			return returnValue;
		}

		public static ConsentInfo[] ToServices84 (this ZenreTix.CRM.Services.ConsentInfo[] source)
		{
			if (source == null)
				return null;

			ConsentInfo[] returnValue = new ConsentInfo[source.Length];

			// A null element converts to null through the single-item method, so gaps in the input
			// stay at the same positions.
			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].ToServices84();
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.ConsentInfo[] FromServices84 (this ConsentInfo[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.ConsentInfo[] returnValue = new ZenreTix.CRM.Services.ConsentInfo[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].FromServices84();
			
			return returnValue;
		}
	}
}
