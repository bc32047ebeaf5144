using ZenreTix.License;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Task directions pass across by number with no validation.
    /// </summary>
    public static class TaskDirectionConverter
    {
        public static ZenreTix.Services88.TaskDirection ToServices88(this ZenreTix.Data.TaskDirection source)
        {
            return (ZenreTix.Services88.TaskDirection)source;
        }

        public static ZenreTix.Data.TaskDirection FromServices88(this ZenreTix.Services88.TaskDirection source)
        {
            return (ZenreTix.Data.TaskDirection)source;
        }

        public static ZenreTix.Services88.TaskDirection[] ToServices88(this ZenreTix.Data.TaskDirection[] source)
        {
            var target = new ZenreTix.Services88.TaskDirection[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            return target;
        }

        public static ZenreTix.Data.TaskDirection[] FromServices88(this ZenreTix.Services88.TaskDirection[] source)
        {
            var target = new ZenreTix.Data.TaskDirection[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            return target;
        }
    }
}
