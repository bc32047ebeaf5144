/*
 * Converts BlobEntity objects between the CRM service type and the Services88 type, both ways and
 * for arrays. Single conversions return null for null input and copy the size, flag, description,
 * MIME type and conceptual type fields into a new object. They convert CreatedBy and UpdatedBy
 * through AssociateConverter and finish with the CustomConverters hook. On the way to Services88
 * the two dates get an Unspecified Kind; on the way back they are copied untouched. The array
 * overloads keep length and position.
 */
using System;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class BlobEntityConverter
	{
		public static ZenreTix.Services88.BlobEntity ToServices88(this ZenreTix.CRM.Services.BlobEntity source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services88.BlobEntity
						{
							BlobId = source.BlobId,
							BlobSize = source.BlobSize,
							Description = source.Description,
							ExtraInfo = source.ExtraInfo,
							IsEncrypted = source.IsEncrypted,
							IsZipped = source.IsZipped,
							MimeType = source.MimeType,
							OriginalSize = source.OriginalSize,
							CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
							UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
							CreatedBy = AssociateConverter.ToServices88(source.CreatedBy),
							UpdatedBy = AssociateConverter.ToServices88(source.UpdatedBy),
							ConceptualType = source.ConceptualType

								};
			CustomConverters.ToServices88(source, result);
			return result;

		}

		public static ZenreTix.CRM.Services.BlobEntity FromServices88(this ZenreTix.Services88.BlobEntity source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.BlobEntity
						{
							BlobId = source.BlobId,
							BlobSize = source.BlobSize,
							Description = source.Description,
							ExtraInfo = source.ExtraInfo,
							IsEncrypted = source.IsEncrypted,
							IsZipped = source.IsZipped,
							MimeType = source.MimeType,
							OriginalSize = source.OriginalSize,
							CreatedDate = source.CreatedDate,
							UpdatedDate = source.UpdatedDate,
							CreatedBy = AssociateConverter.FromServices88(source.CreatedBy),
							UpdatedBy = AssociateConverter.FromServices88(source.UpdatedBy),
							ConceptualType = source.ConceptualType

								};
			// The hook runs last and receives a result whose associates are already converted.
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static ZenreTix.Services88.BlobEntity[] ToServices88(this ZenreTix.CRM.Services.BlobEntity[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.Services88.BlobEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static ZenreTix.CRM.Services.BlobEntity[] FromServices88(this ZenreTix.Services88.BlobEntity[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.CRM.Services.BlobEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
