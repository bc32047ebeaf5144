using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// The same numeric mapping applies as for the other actor types.
    /// </summary>
    public static class CrmActorTypeConverter
    {
        public static ZenreTix.Services88.CrmActorType ToServices88(this ZenreTix.Data.CrmActorType source)
        {
            return (ZenreTix.Services88.CrmActorType)source;
        }

        public static ZenreTix.Data.CrmActorType FromServices88(this ZenreTix.Services88.CrmActorType source)
        {
            return (ZenreTix.Data.CrmActorType)source;
        }

        public static ZenreTix.Services88.CrmActorType[] ToServices88(this ZenreTix.Data.CrmActorType[] source)
        {
            var target = new ZenreTix.Services88.CrmActorType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.CrmActorType[] FromServices88(this ZenreTix.Services88.CrmActorType[] source)
        {
            var target = new ZenreTix.Data.CrmActorType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
