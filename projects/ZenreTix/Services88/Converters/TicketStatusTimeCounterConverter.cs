using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Counter kinds must share numbering between model and contract.
    /// </summary>
    public static class TicketStatusTimeCounterConverter
    {
        public static ZenreTix.Services88.TicketStatusTimeCounter ToServices88(this ZenreTix.Data.TicketStatusTimeCounter source)
        {
            return (ZenreTix.Services88.TicketStatusTimeCounter)source;
        }

        public static ZenreTix.Data.TicketStatusTimeCounter FromServices88(this ZenreTix.Services88.TicketStatusTimeCounter source)
        {
            return (ZenreTix.Data.TicketStatusTimeCounter)source;
        }

        public static ZenreTix.Services88.TicketStatusTimeCounter[] ToServices88(this ZenreTix.Data.TicketStatusTimeCounter[] source)
        {
            var target = new ZenreTix.Services88.TicketStatusTimeCounter[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.TicketStatusTimeCounter[] FromServices88(this ZenreTix.Services88.TicketStatusTimeCounter[] source)
        {
            var target = new ZenreTix.Data.TicketStatusTimeCounter[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
