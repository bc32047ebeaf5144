/*
 * Copies stalled-reason entries, made of Id, Value and Tooltip, between CRM and Services87 types
 * in both directions. Each single-object method allocates a new destination, copies the three
 * fields, and then invokes CustomConverters with the source and the destination. The array
 * overloads apply that method element by element into an array of the same length. Null input
 * gives null output at both levels.
 */
#pragma warning disable CS0618
using ZenreTix.CRM.Services;
using System.CodeDom.Compiler;
namespace ZenreTix.Services87.Converters
{
    public static class ReasonStalledConverter
    {
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.ReasonStalled"/> to a <see cref="Services87.ReasonStalled"/>.
        /// </summary>
        public static Services87.ReasonStalled ToServices87(this ZenreTix.CRM.Services.ReasonStalled source)
        {
            // Null maps to null, so no exception is raised for a missing entry and array slots
            // that hold null stay null.
            if (source == null)
            {
                return null;
            }

            var destination = new Services87.ReasonStalled
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Because this call follows the initializer, whatever the hook assigns takes
            // precedence over the copied Id, Value and Tooltip.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.ReasonStalled"/> to a <see cref="ZenreTix.CRM.Services.ReasonStalled"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.ReasonStalled FromServices87(this Services87.ReasonStalled source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.ReasonStalled
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Reverse-direction hook, in the same order relative to the field copy.
            CustomConverters.FromServices87(source, destination);

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.ReasonStalled"/> to a <see cref="Services87.ReasonStalled"/>.
        /// </summary>
        public static Services87.ReasonStalled[] ToServices87(this ZenreTix.CRM.Services.ReasonStalled[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Length matches the source exactly, so an empty input returns an empty array rather
            // than null.
            var destination = new Services87.ReasonStalled[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Element i is converted by the single-object overload and stored at index i.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.ReasonStalled"/> to a <see cref="ZenreTix.CRM.Services.ReasonStalled"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.ReasonStalled[] FromServices87(this Services87.ReasonStalled[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.ReasonStalled[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // A null element yields null at the same index, and no element is dropped.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }
}
