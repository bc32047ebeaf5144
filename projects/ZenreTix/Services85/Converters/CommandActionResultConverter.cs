/*
 * Converts CommandActionResult between ZenreTix.Data and the unqualified type by numeric value.
 * Single values are cast through short. Arrays are copied into a new array of the same length, and
 * each element is converted by the single-value method.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class CommandActionResultConverter
    {
        public static CommandActionResult ToServices85(this ZenreTix.Data.CommandActionResult source)
        {
            return (CommandActionResult)(short)source;
        }

        public static ZenreTix.Data.CommandActionResult FromServices85(this CommandActionResult source)
        {
            return (ZenreTix.Data.CommandActionResult)(short)source;
        }

        /// <summary>
        /// For an input of length 3 the result also has length 3, with result[0] built from
        /// source[0] and so on.
        /// </summary>
        public static CommandActionResult[] ToServices85(this ZenreTix.Data.CommandActionResult[] source)
        {
            CommandActionResult[] target = new CommandActionResult[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.Data.CommandActionResult[] FromServices85(this CommandActionResult[] source)
        {
            ZenreTix.Data.CommandActionResult[] target = new ZenreTix.Data.CommandActionResult[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
