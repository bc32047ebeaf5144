/*
 * Converts ticket message headers between the ZenreTix.CRM.Services and Services88 types, singly
 * or as arrays. Name and Value are copied, and CustomConverters then runs on the pair.
 */
namespace ZenreTix.Services88.Converters
{
    public static class TicketMessageHeaderConverter
    {
        public static TicketMessageHeader ToServices88(this ZenreTix.CRM.Services.TicketMessageHeader source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new TicketMessageHeader
            {
                Name = source.Name,
                Value = source.Value,
            };

            // This call runs after Name and Value are set, and both objects are passed typed as
            // Carrier. The explicit cast throws InvalidCastException at runtime if either is not
            // one.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
            return target;
        }

        /// <summary>
        /// Mirror of ToServices88 with the same two fields, with CustomConverters taking the
        /// Services88 header as its source.
        /// </summary>
        public static ZenreTix.CRM.Services.TicketMessageHeader FromServices88(this TicketMessageHeader source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.TicketMessageHeader
            {
                Name = source.Name,
                Value = source.Value,
            };

            CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
            return target;
        }

        public static TicketMessageHeader[] ToServices88(this ZenreTix.CRM.Services.TicketMessageHeader[] source)
        {
            if (source == null)
            {
                return null;
            }

            // A new array of equal length is filled in order; an empty input gives an empty
            // output.
            var target = new TicketMessageHeader[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.CRM.Services.TicketMessageHeader[] FromServices88(this TicketMessageHeader[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.TicketMessageHeader[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
