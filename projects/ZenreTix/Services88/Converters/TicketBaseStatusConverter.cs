/*
 * Converts TicketBaseStatus between ZenreTix.Data.TicketBaseStatus and the unqualified
 * TicketBaseStatus used here, singly or as arrays, in both directions. The array overloads loop
 * over each index and call the single-value overloads, so the mapping itself lives only in the two
 * casts.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class TicketBaseStatusConverter
    {

        /// <summary>
        /// For enum types the cast goes by number, so both enums must agree on member values.
        /// </summary>
        public static TicketBaseStatus ToServices88(this ZenreTix.Data.TicketBaseStatus source)
        {
            return (TicketBaseStatus)source;
        }

        public static ZenreTix.Data.TicketBaseStatus FromServices88(this TicketBaseStatus source)
        {
            return (ZenreTix.Data.TicketBaseStatus)source;
        }

        public static TicketBaseStatus[] ToServices88(this ZenreTix.Data.TicketBaseStatus[] source)
        {
            if (source == null) { return null; }
            TicketBaseStatus[] array = new TicketBaseStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.TicketBaseStatus[] FromServices88(this TicketBaseStatus[] source)
        {
            if (source == null) { return null; }
            ZenreTix.Data.TicketBaseStatus[] array = new ZenreTix.Data.TicketBaseStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
