/*
 * Converts ticket categories between the ZenreTix.CRM.Services and Services88 types, singly or as
 * arrays. Id, Value and Tooltip are copied, and then the pair is passed to CustomConverters.
 */
namespace ZenreTix.Services88.Converters
{
    public static class TicketCategoryConverter
    {
        public static TicketCategory ToServices88(this ZenreTix.CRM.Services.TicketCategory source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new TicketCategory
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // CustomConverters is called only after the three fields are set, with both objects
            // cast to Carrier; the explicit cast throws InvalidCastException if an object is not
            // one.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
            return target;
        }

        /// <summary>
        /// Reverse of ToServices88, copying the same fields and then calling CustomConverters with
        /// the directions swapped.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketCategory FromServices88(this TicketCategory source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.TicketCategory
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
            return target;
        }

        public static TicketCategory[] ToServices88(this ZenreTix.CRM.Services.TicketCategory[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Null input gives null; otherwise each category is converted at its own index, and
            // null entries stay null.
            var target = new TicketCategory[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.CRM.Services.TicketCategory[] FromServices88(this TicketCategory[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.TicketCategory[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
