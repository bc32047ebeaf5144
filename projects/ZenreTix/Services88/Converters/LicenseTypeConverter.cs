using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// This converter narrows only on the way out and casts directly on the way back. Keep that
    /// asymmetry in mind when changing either enum's range.
    /// </summary>
    public static class LicenseTypeConverter
    {
        /// <summary>
        /// This is the only converter here whose data side lives in the licence namespace rather
        /// than the data model. That is why the file imports that namespace.
        /// </summary>
        public static ZenreTix.Services88.LicenseType ToServices88(this ZenreTix.License.LicenseType source)
        {
            // The licence value is narrowed to short before it becomes the contract type. Numbers
            // beyond the short range wrap to their low 16 bits, so 32768 becomes -32768. Callers
            // that need such values must not rely on this mapping.
            return (ZenreTix.Services88.LicenseType)(short)source;
        }

        public static ZenreTix.License.LicenseType FromServices88(this ZenreTix.Services88.LicenseType source)
        {
            // The return direction has no short step, so the number is carried across at whatever
            // width the two enum types allow. It is not the mirror of the outgoing narrowing. A
            // round trip only returns the starting value when that value fits in a short.
            return (ZenreTix.License.LicenseType)source;
        }

        /// <summary>
        /// Each element goes through the narrowing single-value conversion, so every element wraps
        /// in the same way. A null array throws, and an empty one yields an empty result.
        /// </summary>
        public static ZenreTix.Services88.LicenseType[] ToServices88(this ZenreTix.License.LicenseType[] source)
        {
            var target = new ZenreTix.Services88.LicenseType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        /// <summary>
        /// Elements are converted without narrowing and keep their order. A fresh array is always
        /// returned.
        /// </summary>
        public static ZenreTix.License.LicenseType[] FromServices88(this ZenreTix.Services88.LicenseType[] source)
        {
            var target = new ZenreTix.License.LicenseType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
