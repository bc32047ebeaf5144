using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Task type numbers must stay aligned across both enums.
    /// </summary>
    public static class TaskTypeConverter
    {
        public static ZenreTix.Services88.TaskType ToServices88(this ZenreTix.Data.TaskType source)
        {
            return (ZenreTix.Services88.TaskType)source;
        }

        public static ZenreTix.Data.TaskType FromServices88(this ZenreTix.Services88.TaskType source)
        {
            return (ZenreTix.Data.TaskType)source;
        }

        public static ZenreTix.Services88.TaskType[] ToServices88(this ZenreTix.Data.TaskType[] source)
        {
            var target = new ZenreTix.Services88.TaskType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.TaskType[] FromServices88(this ZenreTix.Services88.TaskType[] source)
        {
            var target = new ZenreTix.Data.TaskType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
