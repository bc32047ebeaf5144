/*
 * Converts between numeric flags and bool: any non-zero short or ushort, such as -1, reads as
 * true, and true is written back as 1.
 */
namespace ZenreTix.Util
{
    public static class shortAndboolExtensions
    {
        public static bool ToBool(this short val)
        {
            return val != 0;
        }

        public static bool ToBool(this ushort val)
        {
            return val != 0;
        }

        public static short ToShort(this bool val)
        {
            return (short)(val ? 1 : 0);
        }
    }
}
