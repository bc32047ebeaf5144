using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Ticket origins pass through by number, unchecked.
    /// </summary>
    public static class TicketOriginConverter
    {
        public static ZenreTix.Services88.TicketOrigin ToServices88(this ZenreTix.Data.TicketOrigin source)
        {
            return (ZenreTix.Services88.TicketOrigin)source;
        }

        public static ZenreTix.Data.TicketOrigin FromServices88(this ZenreTix.Services88.TicketOrigin source)
        {
            return (ZenreTix.Data.TicketOrigin)source;
        }

        public static ZenreTix.Services88.TicketOrigin[] ToServices88(this ZenreTix.Data.TicketOrigin[] source)
        {
            var target = new ZenreTix.Services88.TicketOrigin[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.TicketOrigin[] FromServices88(this ZenreTix.Services88.TicketOrigin[] source)
        {
            var target = new ZenreTix.Data.TicketOrigin[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
