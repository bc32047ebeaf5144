/*
 * Converts ResolvedUser both ways between CRM.Services and Services87, one object or an array at a
 * time. User is converted through a nested extension method, PersonCreated is assigned directly,
 * and CustomConverters is run on every converted object.
 */
namespace ZenreTix.Services87.Converters
{
    public static class ResolvedUserConverter
    {
        public static ZenreTix.Services87.ResolvedUser ToServices87(this ZenreTix.CRM.Services.ResolvedUser source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.ResolvedUser
            {
                User = source.User.ToServices87(),
                PersonCreated = source.PersonCreated,
            };
            // Called after both properties are set, so its changes to result take precedence.
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.ResolvedUser FromServices87(this ZenreTix.Services87.ResolvedUser source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new CRM.Services.ResolvedUser
            {
                User = source.User.FromServices87(),
                PersonCreated = source.PersonCreated,
            };
            CustomConverters.FromServices87(source, result);

            return result;
        }

        public static ZenreTix.Services87.ResolvedUser[] ToServices87(this ZenreTix.CRM.Services.ResolvedUser[] source)
        {
            if (source is null)
            {
                return null;
            }

            // Allocating with source.Length keeps a one-to-one index mapping between input and
            // output.
            var result = new ZenreTix.Services87.ResolvedUser[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].ToServices87();
            }

            return result;
        }

        /// <summary>
        /// Returns null for null input. A null element converts to null through FromServices87, so
        /// the result always has the same length and order as the input.
        /// </summary>
        public static ZenreTix.CRM.Services.ResolvedUser[] FromServices87(this ZenreTix.Services87.ResolvedUser[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ResolvedUser[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].FromServices87();
            }

            return result;
        }
    }
}
