/*
 * Converts attachment metadata between the CRM service model and the Services86 model, singly and
 * as arrays. Size, encoding flags, MIME type and text fields are copied directly. The created and
 * updated dates are set to Kind Unspecified on the way out only. CreatedBy and UpdatedBy go
 * through their own ToServices86 and FromServices86 extensions, and each single conversion ends
 * with a CustomConverters call on the finished target.
 */
using ZenreTix.CRM.Services;
namespace ZenreTix.Services86.Converters
{
    using ZenreTix.Services86;
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// Maps attachment metadata between the formats, including the users who created and last
    /// updated it.
    /// </summary>
    public static class BlobEntityConverter
    {
        public static ZenreTix.Services86.BlobEntity ToServices86(this ZenreTix.CRM.Services.BlobEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // SpecifyKind relabels without shifting: an UpdatedDate of 08:30 with Kind Local
            // leaves as 08:30 with Kind Unspecified. CreatedBy and UpdatedBy are called in
            // extension form, so those calls happen even when either is null.
            var target = new ZenreTix.Services86.BlobEntity
            {
                BlobId = source.BlobId,
                BlobSize = source.BlobSize,
                Description = source.Description,
                ExtraInfo = source.ExtraInfo,
                IsEncrypted = source.IsEncrypted,
                IsZipped = source.IsZipped,
                MimeType = source.MimeType,
                OriginalSize = source.OriginalSize,
                CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified),
                UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified),
                CreatedBy = source.CreatedBy.ToServices86(),
                UpdatedBy = source.UpdatedBy.ToServices86(),
                ConceptualType = source.ConceptualType,
            };
            // Runs after the field copy, so it has the final say on the target.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.BlobEntity FromServices86(this ZenreTix.Services86.BlobEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // The dates are copied with whatever Kind they arrive with. There is no SpecifyKind
            // here, so a round trip does not restore the original Kind.
            var target = new ZenreTix.CRM.Services.BlobEntity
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
                CreatedBy = source.CreatedBy.FromServices86(),
                UpdatedBy = source.UpdatedBy.FromServices86(),
                ConceptualType = source.ConceptualType,
            };
            // Gets the completed target, so its changes win over the copied fields.
            CustomConverters.FromServices86(source, target);

            return target;
        }
        /// <summary>
        /// Keeps length and order; null elements map to null at the same index.
        /// </summary>
        public static ZenreTix.Services86.BlobEntity[] ToServices86(this ZenreTix.CRM.Services.BlobEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Sized from the input, so an empty array maps to an empty array, and each entry is
            // converted independently.
            var target = new ZenreTix.Services86.BlobEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }
            return target;
        }

        public static ZenreTix.CRM.Services.BlobEntity[] FromServices86(this ZenreTix.Services86.BlobEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse of the loop above, with each element going through FromServices86.
            var target = new ZenreTix.CRM.Services.BlobEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }
            return target;
        }
    }
}
