/*
 * Casts TaskDirection values straight across between ZenreTix.Data and the unqualified
 * TaskDirection in both directions. The array versions do the same for each element.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class TaskDirectionConverter
	{
		public static TaskDirection ToServices86(this ZenreTix.Data.TaskDirection source)
		{
            return (TaskDirection)source;
		}
		public static ZenreTix.Data.TaskDirection FromServices86(this TaskDirection source)
		{
            return (ZenreTix.Data.TaskDirection)source;
		}

		public static TaskDirection[] ToServices86(this ZenreTix.Data.TaskDirection[] source)
		{
			TaskDirection[] result = new TaskDirection[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		/// <summary>
		/// Returns a new array in source order and leaves the array passed in untouched. A null
		/// array throws when its Length is read.
		/// </summary>
		public static ZenreTix.Data.TaskDirection[] FromServices86(this TaskDirection[] source)
		{
            ZenreTix.Data.TaskDirection[] result = new ZenreTix.Data.TaskDirection[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
