/*
 * Converts Domain enum values between ZenreTix.Data and Services88 by numeric cast, singly or per
 * array element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class DomainConverter
    {
        public static Domain ToServices88(this ZenreTix.Data.Domain source)
        {
            // A cast between enums keeps the number, so an unnamed value crosses unchanged.
            return (Domain)source;
        }

        public static ZenreTix.Data.Domain FromServices88(this Domain source)
        {
            return (ZenreTix.Data.Domain)source;
        }

        public static Domain[] ToServices88(this ZenreTix.Data.Domain[] source)
        {
            if (source == null)
            {
                return null;
            }

            // A null array gives null; otherwise a new array of equal length is filled in index
            // order.
            var target = new Domain[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.Data.Domain[] FromServices88(this Domain[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.Data.Domain[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
