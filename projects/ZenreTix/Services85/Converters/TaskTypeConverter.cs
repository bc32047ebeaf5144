/*
 * Converts task types between ZenreTix.Data and Services85 in both directions, singly or as
 * arrays, with a plain explicit cast per value.
 */
namespace ZenreTix.Services85.Converters;

public static class TaskTypeConverter
{
    public static TaskType ToServices85(this ZenreTix.Data.TaskType source)
    {
        return (TaskType) source;
    }

    public static ZenreTix.Data.TaskType FromServices85(this TaskType source)
    {
        return (ZenreTix.Data.TaskType) source;
    }

    public static TaskType[] ToServices85(this ZenreTix.Data.TaskType[] source)
    {
        var resultArray = new TaskType[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    /// <summary>
    /// Creates an array of equal length and converts each element at its index through the
    /// single-value overload, so order is kept and an empty array yields an empty one.
    /// </summary>
    public static ZenreTix.Data.TaskType[] FromServices85(this TaskType[] source)
    {
        var resultArray = new ZenreTix.Data.TaskType[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
