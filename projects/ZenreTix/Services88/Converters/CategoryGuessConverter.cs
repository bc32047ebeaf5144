/*
 * Converts category guesses between the CRM service model and the Services88 model, both ways,
 * singly and in arrays. Each single-object method copies Dummy in an object initializer and then
 * hands source and destination to CustomConverters. The array methods pass each element through
 * the single-object method, keeping order and length.
 */
namespace ZenreTix.Services88.Converters
{
    public static class CategoryGuessConverter
    {
        public static CategoryGuess ToServices88(this global::ZenreTix.CRM.Services.CategoryGuess source)
        {
            if (source == null) { return null; }

            CategoryGuess destination = new CategoryGuess ()
            {
                Dummy = source.Dummy,
            };
            // Runs after the initializer, so any value the hook assigns to destination takes
            // precedence over the copied Dummy.
            CustomConverters.ToServices88(source, destination);

            return destination;
        }

        public static global::ZenreTix.CRM.Services.CategoryGuess FromServices88(this CategoryGuess source)
        {
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.CategoryGuess destination = new global::ZenreTix.CRM.Services.CategoryGuess ()
            {
                Dummy = source.Dummy,
            };
            CustomConverters.FromServices88(source, destination);

            return destination;
        }

        public static CategoryGuess[] ToServices88(this global::ZenreTix.CRM.Services.CategoryGuess[] source)
        {
            if (source == null) { return null; }

            CategoryGuess[] destination = new CategoryGuess[source.Length];
            // A null element stays null in the result, because the single-object converter returns
            // null for it.
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].ToServices88();

            return destination;
        }

        public static global::ZenreTix.CRM.Services.CategoryGuess[] FromServices88(this CategoryGuess[] source)
        {
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.CategoryGuess[] destination = new global::ZenreTix.CRM.Services.CategoryGuess[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].FromServices88();

            return destination;
        }

    }
}
