/*
 * Converts VersionInfo between the ZenreTix.CRM.Documents type and the Services86 type in both
 * directions and for arrays, with no CustomConverters step. All values are assigned directly
 * except CheckedInDate, which has its Kind reset on the way to Services86.
 */
using System;
using ZenreTix.CRM.Documents;

namespace ZenreTix.Services86.Converters
{
	public static class VersionInfoConverter
	{
		public static VersionInfo ToServices86(this ZenreTix.CRM.Documents.VersionInfo source)
		{
			if (source == null)
			{
				return null;
			}

			// SpecifyKind keeps CheckedInDate's ticks and only sets its Kind to Unspecified, so a
			// Utc or Local value keeps the same clock reading but loses its zone marker.
			// ExtraFields is assigned directly, not passed through CustomConverters as in
			// DocumentEntityConverter.
			var result = new VersionInfo
			{
				ExternalReference = source.ExternalReference,
				DocumentId = source.DocumentId,
				VersionId = source.VersionId,
				CheckedInDate = DateTime.SpecifyKind(source.CheckedInDate, DateTimeKind.Unspecified),
				CheckedInByName = source.CheckedInByName,
				CheckedInByAssociateId = source.CheckedInByAssociateId,
				Description = source.Description,
				DisplayText = source.DisplayText,
				ExtraFields = source.ExtraFields
			};
			
			return result;
		}

		public static ZenreTix.CRM.Documents.VersionInfo FromServices86(this VersionInfo source)
		{
			if (source == null)
			{
				return null;
			}

			// CheckedInDate is copied unchanged here, so whatever Kind the Services86 value
			// carries is kept.
			var result = new ZenreTix.CRM.Documents.VersionInfo
			{
				ExternalReference = source.ExternalReference,
				DocumentId = source.DocumentId,
				VersionId = source.VersionId,
				CheckedInDate = source.CheckedInDate,
				CheckedInByName = source.CheckedInByName,
				CheckedInByAssociateId = source.CheckedInByAssociateId,
				Description = source.Description,
				DisplayText = source.DisplayText,
				ExtraFields = source.ExtraFields
			};
			
			return result;
		}

		public static VersionInfo[] ToServices86(this ZenreTix.CRM.Documents.VersionInfo[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new VersionInfo[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Documents.VersionInfo[] FromServices86(this VersionInfo[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Documents.VersionInfo[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			
			return result;
		}
	}
}
