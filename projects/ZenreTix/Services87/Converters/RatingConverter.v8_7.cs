/*
 * Copies rating entries, made of Id, Value and Tooltip, between CRM and Services87 types in both
 * directions, one at a time or as arrays. Each single-object method builds a new instance, copies
 * the three fields, and then gives both objects to CustomConverters. Each array method repeats
 * that conversion for every element, keeping length and order.
 */
#pragma warning disable CS0618
using ZenreTix.CRM.Services;
using System.CodeDom.Compiler;
namespace ZenreTix.Services87.Converters
{
    public static class RatingConverter
    {
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.Rating"/> to a <see cref="Services87.Rating"/>.
        /// </summary>
        public static Services87.Rating ToServices87(this ZenreTix.CRM.Services.Rating source)
        {
            // Returns null for a null rating rather than throwing; the array loops depend on this
            // for null elements.
            if (source == null)
            {
                return null;
            }

            var destination = new Services87.Rating
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Because the hook runs after the three fields are set, any value it assigns overrides
            // the copied Id, Value or Tooltip.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.Rating"/> to a <see cref="ZenreTix.CRM.Services.Rating"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.Rating FromServices87(this Services87.Rating source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.Rating
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Same ordering in the reverse direction: copy the fields, then call the hook, then
            // return.
            CustomConverters.FromServices87(source, destination);

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.Rating"/> to a <see cref="Services87.Rating"/>.
        /// </summary>
        public static Services87.Rating[] ToServices87(this ZenreTix.CRM.Services.Rating[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The array is sized to the source, so an empty input gives an empty output, not null.
            var destination = new Services87.Rating[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Picks the single-object overload for each element, so each entry also goes
                // through the hook.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.Rating"/> to a <see cref="ZenreTix.CRM.Services.Rating"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.Rating[] FromServices87(this Services87.Rating[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.Rating[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // A null entry converts to a null entry at the same index.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }
}
