/*
 * Converts audience config parameters between the CRM service model and the Services85 model in
 * both directions, singly and as arrays. Layout id, name, value and the created and updated user
 * fields are copied as they are. The two timestamps are the only values treated differently
 * depending on direction. Each single-object method finishes by calling CustomConverters with the
 * source and destination, and the array methods reuse the single-object methods for every element.
 */
using System;

namespace ZenreTix.Services85.Converters
{
    public static class AudienceConfigParameterConverter
    {
        public static ZenreTix.Services85.AudienceConfigParameter ToServices85(this ZenreTix.CRM.Services.AudienceConfigParameter source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.AudienceConfigParameter
            {
                AudienceLayoutId = source.AudienceLayoutId,
                Name = source.Name,
                Value = source.Value,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                CreatedBy = source.CreatedBy,
                UpdatedBy = source.UpdatedBy,
            };

            CustomConverters.ToServices85(source, dest);

            return dest;
        }

        public static ZenreTix.CRM.Services.AudienceConfigParameter FromServices85(this ZenreTix.Services85.AudienceConfigParameter source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.AudienceConfigParameter
            {
                AudienceLayoutId = source.AudienceLayoutId,
                Name = source.Name,
                Value = source.Value,
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                CreatedBy = source.CreatedBy,
                UpdatedBy = source.UpdatedBy,
            };

            CustomConverters.FromServices85(source, dest);

            return dest;
        }

        public static ZenreTix.Services85.AudienceConfigParameter[] ToServices85(this ZenreTix.CRM.Services.AudienceConfigParameter[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.AudienceConfigParameter[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices85();
            }

            return dest;
        }

        public static ZenreTix.CRM.Services.AudienceConfigParameter[] FromServices85(this ZenreTix.Services85.AudienceConfigParameter[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.AudienceConfigParameter[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices85();
            }

            return dest;
        }
    }
}
