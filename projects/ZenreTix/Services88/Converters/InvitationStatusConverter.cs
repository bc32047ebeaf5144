/*
 * Converts InvitationStatus between ZenreTix.Data.InvitationStatus and the unqualified
 * InvitationStatus used here, for single values and arrays in both directions. Each array overload
 * returns a new array in which index i holds the cast of source[i], leaving the input array
 * untouched.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class InvitationStatusConverter
    {

        /// <summary>
        /// For enum types the mapping is numeric, so names on the two sides need not match but
        /// numbers must.
        /// </summary>
        public static InvitationStatus ToServices88(this ZenreTix.Data.InvitationStatus source)
        {
            return (InvitationStatus)source;
        }

        public static ZenreTix.Data.InvitationStatus FromServices88(this InvitationStatus source)
        {
            return (ZenreTix.Data.InvitationStatus)source;
        }

        public static InvitationStatus[] ToServices88(this ZenreTix.Data.InvitationStatus[] source)
        {
            if (source == null) { return null; }
            InvitationStatus[] array = new InvitationStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.InvitationStatus[] FromServices88(this InvitationStatus[] source)
        {
            if (source == null) { return null; }
            ZenreTix.Data.InvitationStatus[] array = new ZenreTix.Data.InvitationStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
