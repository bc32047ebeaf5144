/*
 * Moves CommandAction values between ZenreTix.Data and the unqualified enum by number, with scalar
 * and array overloads in both directions. The array overloads loop over the scalar ones and write
 * into a new array.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class CommandActionConverter
    {
        public static CommandAction ToServices85(this ZenreTix.Data.CommandAction source)
        {
            // Casting through short carries the number as it is, so renumbering either enum
            // changes the mapping without any error.
            return (CommandAction)(short)source;
        }

        public static ZenreTix.Data.CommandAction FromServices85(this CommandAction source)
        {
            return (ZenreTix.Data.CommandAction)(short)source;
        }

        public static CommandAction[] ToServices85(this ZenreTix.Data.CommandAction[] source)
        {
            CommandAction[] target = new CommandAction[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.Data.CommandAction[] FromServices85(this CommandAction[] source)
        {
            ZenreTix.Data.CommandAction[] target = new ZenreTix.Data.CommandAction[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
