using System;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Conversion API for ZenreTix.CRM.Services.BlobEntity
    /// </summary>
    public static class BlobEntityConverter
    {

        /// <summary>
        /// Converts an BlobEntity-object from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>BlobEntity in the format for external consumers.</returns>
        public static ZenreTix.Services85.BlobEntity ToServices85(this ZenreTix.CRM.Services.BlobEntity source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            // CreatedDate and UpdatedDate lose their DateTimeKind marker but keep their ticks; for
            // example 10:00 UTC goes out as 10:00 with no zone.
            ZenreTix.Services85.BlobEntity converted = new ZenreTix.Services85.BlobEntity()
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
                CreatedBy = source.CreatedBy.ToServices85(),
                UpdatedBy = source.UpdatedBy.ToServices85(),
                ConceptualType = source.ConceptualType
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)converted);

            return converted;
        }

        /// <summary>
        /// Converts a BlobEntity-object from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>BlobEntity in its internal format.</returns>
        public static ZenreTix.CRM.Services.BlobEntity FromServices85(this ZenreTix.Services85.BlobEntity source)
        {
            // Null in gives null out.
            if (source == null) { return null; }

            // The dates are copied unchanged, so the outbound loss of Kind is not undone on the
            // way back in.
            ZenreTix.CRM.Services.BlobEntity converted = new ZenreTix.CRM.Services.BlobEntity()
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
                CreatedBy = source.CreatedBy.FromServices85(),
                UpdatedBy = source.UpdatedBy.FromServices85(),
                ConceptualType = source.ConceptualType
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)converted);

            return converted;
        }
        
        /// <summary>
        /// Converts an array of BlobEntity-objects from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of BlobEntity-objects in the format for external consumers.</returns>
        public static ZenreTix.Services85.BlobEntity[] ToServices85(this ZenreTix.CRM.Services.BlobEntity[] source)
        {
            // Length and order are kept, and null elements stay null.
            if (source == null) { return null; }

            ZenreTix.Services85.BlobEntity[] result = new ZenreTix.Services85.BlobEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        /// <summary>
        /// Converts an array of BlobEntity-objects to from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of BlobEntity-objects in its internal format.</returns>
        public static ZenreTix.CRM.Services.BlobEntity[] FromServices85(this ZenreTix.Services85.BlobEntity[] source)
        {
            // A null array gives null and an empty array gives an empty one.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.BlobEntity[] result = new ZenreTix.CRM.Services.BlobEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
