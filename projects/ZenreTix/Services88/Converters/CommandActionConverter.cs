/*
 * Moves CommandAction values between the ZenreTix.Data enum and the Services88 enum by number,
 * either one value or a whole array at a time.
 */
namespace ZenreTix.Services88.Converters
{
	public static class CommandActionConverter
	{
		public static CommandAction ToServices88(this global::ZenreTix.Data.CommandAction source)
		{
			// The cast through short keeps the number unchanged for values that fit in a short.
			// Member names play no part, so both enums must give matching members the same number.
			return (CommandAction)(short)source;
		}

		public static global::ZenreTix.Data.CommandAction FromServices88(this CommandAction source)
		{
			return (global::ZenreTix.Data.CommandAction)(short)source;
		}

		public static CommandAction[] ToServices88(this global::ZenreTix.Data.CommandAction[] source)
		{
			if (source == null)
				return null;
			CommandAction[] result = new CommandAction[source.Length];
			// Element i of the result always comes from element i of the input, so order is kept.
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.CommandAction[] FromServices88(this CommandAction[] source)
		{
			if (source == null)
				return null;
			global::ZenreTix.Data.CommandAction[] result = new global::ZenreTix.Data.CommandAction[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
