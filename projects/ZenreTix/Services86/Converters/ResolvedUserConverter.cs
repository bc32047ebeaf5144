/*
 * Converts resolved user results between the CRM.Services and Services86 types in both directions.
 * The User member goes through its own converter, while PersonCreated is assigned directly. The
 * filled target then passes to a two-argument overload of the same name. The array methods map
 * each element through the single-object methods, keeping length and order.
 */
namespace ZenreTix.Services86.Converters
{
    public static class ResolvedUserConverter
    {
        public static ZenreTix.Services86.ResolvedUser ToServices86(this ZenreTix.CRM.Services.ResolvedUser source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.ResolvedUser data1 = new ZenreTix.Services86.ResolvedUser();
            // User is converted through an extension call, so a null User does not throw at the
            // call itself.
            data1.User = source.User.ToServices86();
            data1.PersonCreated = source.PersonCreated;
            ZenreTix.Services86.ResolvedUser data = data1;
            // Runs after both members are set, so the overload sees the converted User and
            // PersonCreated.
            source.ToServices86(data);
            return data;
        }

        public static ZenreTix.CRM.Services.ResolvedUser FromServices86(this ZenreTix.Services86.ResolvedUser source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.ResolvedUser data1 = new ZenreTix.CRM.Services.ResolvedUser();
            data1.User = source.User.FromServices86();
            data1.PersonCreated = source.PersonCreated;
            ZenreTix.CRM.Services.ResolvedUser data = data1;
            source.FromServices86(data);
            return data;
        }


        /// <summary>
        /// Index i of the result always comes from index i of the source.
        /// </summary>
        public static ZenreTix.Services86.ResolvedUser[] ToServices86(this ZenreTix.CRM.Services.ResolvedUser[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.ResolvedUser[] data = new ZenreTix.Services86.ResolvedUser[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].ToServices86();
            }
            return data;
        }

        public static ZenreTix.CRM.Services.ResolvedUser[] FromServices86(this ZenreTix.Services86.ResolvedUser[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.ResolvedUser[] data = new ZenreTix.CRM.Services.ResolvedUser[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].FromServices86();
            }
            return data;
        }
    }
}
