/*
 * Converts audience layout records between the internal CRM service form and the Services85
 * contract form, either one record or an array at a time. Each single-record method copies the
 * plain fields and converts the nested CreatedBy and UpdatedBy records through their own extension
 * methods. It then calls the CustomConverters hook last. The array methods hand each element to
 * the matching single-record method. Dates are set to Unspecified kind only on the way out to
 * Services85.
 */
using System;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Converts AudienceLayoutEntity records, including the nested CreatedBy and UpdatedBy records,
    /// between the internal and Services85 forms.
    /// </summary>
    public static class AudienceLayoutEntityConverter
    {
        public static ZenreTix.Services85.AudienceLayoutEntity ToServices85(this ZenreTix.CRM.Services.AudienceLayoutEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // SpecifyKind changes only the Kind and not the clock value, so 10:00 Utc becomes
            // 10:00 Unspecified with no time-zone shift.
            var dest = new ZenreTix.Services85.AudienceLayoutEntity
            {
                AudienceLayoutId = source.AudienceLayoutId,
                InstanceLayout = source.InstanceLayout,
                InstanceName = source.InstanceName,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                CreatedBy = source.CreatedBy.ToServices85(),
                UpdatedBy = source.UpdatedBy.ToServices85(),
            };

            // The custom hook runs last and may overwrite or add to the fields copied above.
            CustomConverters.ToServices85(source, dest);

            return dest;
        }

        public static ZenreTix.CRM.Services.AudienceLayoutEntity FromServices85(this ZenreTix.Services85.AudienceLayoutEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // No SpecifyKind is applied in this direction, so the dates keep whatever Kind the
            // contract object holds.
            var dest = new ZenreTix.CRM.Services.AudienceLayoutEntity
            {
                AudienceLayoutId = source.AudienceLayoutId,
                InstanceLayout = source.InstanceLayout,
                InstanceName = source.InstanceName,
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                CreatedBy = source.CreatedBy.FromServices85(),
                UpdatedBy = source.UpdatedBy.FromServices85(),
            };

            CustomConverters.FromServices85(source, dest);

            return dest;
        }

        /// <summary>
        /// Null in gives null out, and the output array always has the same length and element
        /// order as the input.
        /// </summary>
        public static ZenreTix.Services85.AudienceLayoutEntity[] ToServices85(this ZenreTix.CRM.Services.AudienceLayoutEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.AudienceLayoutEntity[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // For a null element, the single-record method returns null, so slot i stays null
                // and the indexes still line up with the input.
                dest[i] = source[i].ToServices85();
            }

            return dest;
        }

        public static ZenreTix.CRM.Services.AudienceLayoutEntity[] FromServices85(this ZenreTix.Services85.AudienceLayoutEntity[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.AudienceLayoutEntity[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // Same per-element delegation as the outgoing array method, so null elements and
                // element order carry through unchanged.
                dest[i] = source[i].FromServices85();
            }

            return dest;
        }
    }
}
