namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Task directions are mapped by number with a direct cast. Keep both enums aligned.
    /// </summary>
    public static class TaskDirectionConverter
    {
        public static TaskDirection ToServices84(this ZenreTix.Data.TaskDirection source)
        {
            // Undefined numbers are not rejected and reach the other side unchanged.
            return (TaskDirection) source;
        }

        public static ZenreTix.Data.TaskDirection FromServices84(this TaskDirection source)
        {
            return (ZenreTix.Data.TaskDirection) source;
        }

        public static TaskDirection[] ToServices84(this ZenreTix.Data.TaskDirection[] source)
        {
            // A new array is built, and the source is never modified. Empty gives empty, and null
            // throws.
            var resultArray = new TaskDirection[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.Data.TaskDirection[] FromServices84(this TaskDirection[] source)
        {
            var resultArray = new ZenreTix.Data.TaskDirection[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
