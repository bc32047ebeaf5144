/*
 * Converts blob metadata between the CRM service model and Services87, in both directions. Id,
 * sizes, description, extra info, the encrypted and zipped flags, MIME type and conceptual type
 * are copied. CreatedBy and UpdatedBy go through their own ToServices87 or FromServices87
 * extensions. The two dates are marked Unspecified on the way out but copied as received on the
 * way back. CustomConverters runs last on each pair, and the array methods map element by element.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services87.Converters;
using System;

namespace ZenreTix.Services87.Converters
{
    public static class BlobEntityConverter
    {
        public static ZenreTix.Services87.BlobEntity ToServices87(this ZenreTix.CRM.Services.BlobEntity source)
        {
            if (source == null)
                return null;
            // BlobSize and OriginalSize are copied separately rather than derived one from the
            // other, and IsZipped and IsEncrypted travel as plain flags. SpecifyKind keeps each
            // date's ticks and changes only its Kind.
            ZenreTix.Services87.BlobEntity result = new ZenreTix.Services87.BlobEntity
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

                CreatedBy = source.CreatedBy.ToServices87(),

                UpdatedBy = source.UpdatedBy.ToServices87(),
                ConceptualType = source.ConceptualType,
            };

            // Runs after the initializer, so it sees every mapped value and can overwrite any of
            // them.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, result);
            return result;
        }
        public static ZenreTix.CRM.Services.BlobEntity FromServices87(this ZenreTix.Services87.BlobEntity source)
        {
            if (source == null)
                return null;
            ZenreTix.CRM.Services.BlobEntity result = new ZenreTix.CRM.Services.BlobEntity();
            result.BlobId = source.BlobId;
            result.BlobSize = source.BlobSize;
            result.Description = source.Description;
            result.ExtraInfo = source.ExtraInfo;
            result.IsEncrypted = source.IsEncrypted;
            result.IsZipped = source.IsZipped;
            result.MimeType = source.MimeType;
            result.OriginalSize = source.OriginalSize;
            result.CreatedDate = source.CreatedDate;
            result.UpdatedDate = source.UpdatedDate;

            // The creator and updater come back through FromServices87 for their type instead of
            // being assigned directly.
            result.CreatedBy = source.CreatedBy.FromServices87();

            result.UpdatedBy = source.UpdatedBy.FromServices87();
            result.ConceptualType = source.ConceptualType;
            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, result);
			
            return result;
        }
        public static ZenreTix.Services87.BlobEntity[] ToServices87(this ZenreTix.CRM.Services.BlobEntity[] source)
        {
            if (source == null)
                return null;

            Services87.BlobEntity[] _result = new Services87.BlobEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				// A null element returns null from the element overload, so the result has null in
				// the same slots as the source.
				_result[i] = source[i].ToServices87();
            }

            return _result;
        }
        public static ZenreTix.CRM.Services.BlobEntity[] FromServices87(this ZenreTix.Services87.BlobEntity[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.BlobEntity[] _result = new ZenreTix.CRM.Services.BlobEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].FromServices87();
            }

            return _result;
        }
    }
}
