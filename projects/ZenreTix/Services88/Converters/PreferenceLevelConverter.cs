using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Preference levels keep their numeric value, so any ordering by number is the same on both
    /// sides.
    /// </summary>
    public static class PreferenceLevelConverter
    {
        public static ZenreTix.Services88.PreferenceLevel ToServices88(this ZenreTix.Data.PreferenceLevel source)
        {
            return (ZenreTix.Services88.PreferenceLevel)source;
        }

        public static ZenreTix.Data.PreferenceLevel FromServices88(this ZenreTix.Services88.PreferenceLevel source)
        {
            return (ZenreTix.Data.PreferenceLevel)source;
        }

        public static ZenreTix.Services88.PreferenceLevel[] ToServices88(this ZenreTix.Data.PreferenceLevel[] source)
        {
            var target = new ZenreTix.Services88.PreferenceLevel[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.PreferenceLevel[] FromServices88(this ZenreTix.Services88.PreferenceLevel[] source)
        {
            var target = new ZenreTix.Data.PreferenceLevel[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
