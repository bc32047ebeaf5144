/*
 * Converts TaskType between the ZenreTix.Data enum and the unqualified TaskType by direct cast,
 * for single values and for arrays. The number is kept and names are ignored.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class TaskTypeConverter
	{
		public static TaskType ToServices86(this ZenreTix.Data.TaskType source)
		{
            // Values that are undefined in the target enum still pass, because an enum cast does
            // not validate.
            return (TaskType)source;
		}
		public static ZenreTix.Data.TaskType FromServices86(this TaskType source)
		{
            return (ZenreTix.Data.TaskType)source;
		}

		public static TaskType[] ToServices86(this ZenreTix.Data.TaskType[] source)
		{
			TaskType[] result = new TaskType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.TaskType[] FromServices86(this TaskType[] source)
		{
            ZenreTix.Data.TaskType[] result = new ZenreTix.Data.TaskType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
