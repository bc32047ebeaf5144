using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Actor type numbers must line up across the two enums.
    /// </summary>
    public static class ErpActorTypeConverter
    {
        public static ZenreTix.Services88.ErpActorType ToServices88(this ZenreTix.Data.ErpActorType source)
        {
            return (ZenreTix.Services88.ErpActorType)source;
        }

        public static ZenreTix.Data.ErpActorType FromServices88(this ZenreTix.Services88.ErpActorType source)
        {
            return (ZenreTix.Data.ErpActorType)source;
        }

        public static ZenreTix.Services88.ErpActorType[] ToServices88(this ZenreTix.Data.ErpActorType[] source)
        {
            var target = new ZenreTix.Services88.ErpActorType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.ErpActorType[] FromServices88(this ZenreTix.Services88.ErpActorType[] source)
        {
            var target = new ZenreTix.Data.ErpActorType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
