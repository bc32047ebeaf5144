using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Role type numbers must match on both sides.
    /// </summary>
    public static class RoleTypeConverter
    {
        public static ZenreTix.Services88.RoleType ToServices88(this ZenreTix.Data.RoleType source)
        {
            return (ZenreTix.Services88.RoleType)source;
        }

        public static ZenreTix.Data.RoleType FromServices88(this ZenreTix.Services88.RoleType source)
        {
            return (ZenreTix.Data.RoleType)source;
        }

        public static ZenreTix.Services88.RoleType[] ToServices88(this ZenreTix.Data.RoleType[] source)
        {
            var target = new ZenreTix.Services88.RoleType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.RoleType[] FromServices88(this ZenreTix.Services88.RoleType[] source)
        {
            var target = new ZenreTix.Data.RoleType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
