/*
 * Casts MailboxType between the ZenreTix.Data and Services88 enums, both for one value and for
 * arrays.
 */
namespace ZenreTix.Services88.Converters
{
    public static class MailboxTypeConverter
    {
        public static MailboxType ToServices88(this ZenreTix.Data.MailboxType source)
        {
            // The cast goes by underlying number: a Data value of 1 becomes Services88 value 1. A
            // number that neither enum names is passed on rather than rejected.
            return (ZenreTix.Services88.MailboxType)source;
        }

        public static ZenreTix.Data.MailboxType FromServices88(this MailboxType source)
        {
            return (ZenreTix.Data.MailboxType)source;
        }

        public static MailboxType[] ToServices88(this ZenreTix.Data.MailboxType[] source)
        {
            if (source == null) return null;
            // Null input returns null. Otherwise each value is cast into the same index of a new
            // array.
            MailboxType[] target = new MailboxType[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.Data.MailboxType[] FromServices88(this MailboxType[] source)
        {
            if (source == null) return null;
            ZenreTix.Data.MailboxType[] target = new ZenreTix.Data.MailboxType[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
