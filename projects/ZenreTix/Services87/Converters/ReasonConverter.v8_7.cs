/*
 * Copies reason entries, made of Id, Value and Tooltip, between CRM and Services87 types in both
 * directions. Each single-object method creates a fresh instance, fills the three fields, and then
 * hands source and destination to CustomConverters. The array overloads call the single-object
 * method for each element, keeping positions.
 */
#pragma warning disable CS0618
using ZenreTix.CRM.Services;
using System.CodeDom.Compiler;
namespace ZenreTix.Services87.Converters
{
    public static class ReasonConverter
    {
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.Reason"/> to a <see cref="Services87.Reason"/>.
        /// </summary>
        public static Services87.Reason ToServices87(this ZenreTix.CRM.Services.Reason source)
        {
            // A null reason maps to null, which keeps null slots in arrays intact.
            if (source == null)
            {
                return null;
            }

            var destination = new Services87.Reason
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Called after the field copy, so a value set by the hook wins over the copied one.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.Reason"/> to a <see cref="ZenreTix.CRM.Services.Reason"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.Reason FromServices87(this Services87.Reason source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.Reason
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Reverse-direction hook, run at the same point: after the three fields, before
            // return.
            CustomConverters.FromServices87(source, destination);

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.Reason"/> to a <see cref="Services87.Reason"/>.
        /// </summary>
        public static Services87.Reason[] ToServices87(this ZenreTix.CRM.Services.Reason[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Same length as the source; element i of the output is built from element i of the
            // input.
            var destination = new Services87.Reason[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Overload resolution selects the single-object converter here because each
                // element is not an array.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.Reason"/> to a <see cref="ZenreTix.CRM.Services.Reason"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.Reason[] FromServices87(this Services87.Reason[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.Reason[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // A null element becomes null in the output at the same index.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }
}
