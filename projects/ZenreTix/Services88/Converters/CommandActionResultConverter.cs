/*
 * Maps CommandActionResult between the ZenreTix.Data enum and the Services88 enum in both
 * directions, using extension methods so that callers can write value.ToServices88() or
 * value.FromServices88().
 */
namespace ZenreTix.Services88.Converters
{
	public static class CommandActionResultConverter
	{
		public static CommandActionResult ToServices88(this global::ZenreTix.Data.CommandActionResult source)
		{
			// The numeric value is kept and the name is ignored: a result numbered 1 maps to the
			// Services88 member numbered 1. The cast does not check that the number is defined.
			return (CommandActionResult)(short)source;
		}

		public static global::ZenreTix.Data.CommandActionResult FromServices88(this CommandActionResult source)
		{
			return (global::ZenreTix.Data.CommandActionResult)(short)source;
		}

		public static CommandActionResult[] ToServices88(this global::ZenreTix.Data.CommandActionResult[] source)
		{
			if (source == null)
				return null;
			CommandActionResult[] result = new CommandActionResult[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.CommandActionResult[] FromServices88(this CommandActionResult[] source)
		{
			// Null input gives null output, so a missing array stays missing.
			if (source == null)
				return null;
			global::ZenreTix.Data.CommandActionResult[] result = new global::ZenreTix.Data.CommandActionResult[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
