/*
 * Converts a ResolvedUser, made of a nested User plus a PersonCreated flag, between the CRM and
 * Services85 models. User goes through the UserConverter extensions, so it is rebuilt by that
 * converter's own field mapping. CustomConverters then runs on the pair. The array forms repeat
 * the single conversion per element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ResolvedUserConverter
    {
        public static ZenreTix.Services85.ResolvedUser ToServices85(this ZenreTix.CRM.Services.ResolvedUser source)
        {
            if (source == null)
            {
                return null;
            }

            // A null User stays null, because the UserConverter methods return null for null
            // input.
            ZenreTix.Services85.ResolvedUser destination = new()
            { 
                User = source.User.ToServices85(), 
                PersonCreated = source.PersonCreated
            };
            // This sees destination with User already converted.
            CustomConverters.ToServices85(source, destination);

            return destination;
        }

        public static ZenreTix.CRM.Services.ResolvedUser FromServices85(this ZenreTix.Services85.ResolvedUser source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.ResolvedUser destination = new()
            { 
                User = source.User.FromServices85(), 
                PersonCreated = source.PersonCreated
            };
            CustomConverters.FromServices85(source, destination);

            return destination;
        }

        public static ZenreTix.Services85.ResolvedUser[] ToServices85(this ZenreTix.CRM.Services.ResolvedUser[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Positions are kept, so result j comes from source j.
            var destination = new ZenreTix.Services85.ResolvedUser[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].ToServices85();
            }

            return destination;
        }

        public static ZenreTix.CRM.Services.ResolvedUser[] FromServices85(this ZenreTix.Services85.ResolvedUser[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.ResolvedUser[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].FromServices85();
            }

            return destination;
        }
    }
}
