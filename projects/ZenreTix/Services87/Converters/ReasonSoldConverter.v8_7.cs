/*
 * Copies sold-reason entries, made of Id, Value and Tooltip, between CRM and Services87 types in
 * both directions, singly or as arrays. A single conversion creates a new object, copies the three
 * fields, and then passes both objects to CustomConverters so extra mapping can be applied. The
 * array methods loop over the single conversion, so each element gets the same treatment.
 */
#pragma warning disable CS0618
using ZenreTix.CRM.Services;
using System.CodeDom.Compiler;
namespace ZenreTix.Services87.Converters
{
    public static class ReasonSoldConverter
    {
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.ReasonSold"/> to a <see cref="Services87.ReasonSold"/>.
        /// </summary>
        public static Services87.ReasonSold ToServices87(this ZenreTix.CRM.Services.ReasonSold source)
        {
            // A null input returns null, and the array overloads therefore leave null slots as
            // null.
            if (source == null)
            {
                return null;
            }

            var destination = new Services87.ReasonSold
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Comes after the initializer, so the hook can overwrite any of the three copied
            // fields.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.ReasonSold"/> to a <see cref="ZenreTix.CRM.Services.ReasonSold"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.ReasonSold FromServices87(this Services87.ReasonSold source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.ReasonSold
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Runs at the same point for the reverse direction, after the field copy and before
            // return.
            CustomConverters.FromServices87(source, destination);

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.ReasonSold"/> to a <see cref="Services87.ReasonSold"/>.
        /// </summary>
        public static Services87.ReasonSold[] ToServices87(this ZenreTix.CRM.Services.ReasonSold[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Sized to the source array; an empty array in gives an empty array out, and order is
            // preserved.
            var destination = new Services87.ReasonSold[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Calls the single-object overload, which includes the hook, for each element in
                // turn.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.ReasonSold"/> to a <see cref="ZenreTix.CRM.Services.ReasonSold"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.ReasonSold[] FromServices87(this Services87.ReasonSold[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.ReasonSold[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Null entries convert to null entries at the same positions.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }
}
