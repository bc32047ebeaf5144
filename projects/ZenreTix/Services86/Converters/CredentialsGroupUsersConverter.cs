/*
 * Converts a group's user listing between the CRM.Services and Services86 types in both
 * directions. Headings is assigned as it stands, while Users goes through its own ToServices86 or
 * FromServices86 extension, so this converter depends on the one for the Users type. Single
 * objects then pass through a two-argument overload of the same name, and arrays are mapped
 * element by element.
 */
namespace ZenreTix.Services86.Converters
{
    public static class CredentialsGroupUsersConverter
    {
        public static ZenreTix.Services86.CredentialsGroupUsers ToServices86(this ZenreTix.CRM.Services.CredentialsGroupUsers source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.CredentialsGroupUsers data1 = new ZenreTix.Services86.CredentialsGroupUsers();
            // Headings is assigned rather than converted, so if it is a reference type the result
            // shares it with the source.
            data1.Headings = source.Headings;
            // Users is converted, and because this is an extension call, a null Users does not
            // throw at the call itself.
            data1.Users = source.Users.ToServices86();
            ZenreTix.Services86.CredentialsGroupUsers data = data1;
            // Runs after both members are set, so the overload sees Headings and the converted
            // Users.
            source.ToServices86(data);
            return data;
        }

        public static ZenreTix.CRM.Services.CredentialsGroupUsers FromServices86(this ZenreTix.Services86.CredentialsGroupUsers source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.CredentialsGroupUsers data1 = new ZenreTix.CRM.Services.CredentialsGroupUsers();
            data1.Headings = source.Headings;
            data1.Users = source.Users.FromServices86();
            ZenreTix.CRM.Services.CredentialsGroupUsers data = data1;
            source.FromServices86(data);
            return data;
        }


        /// <summary>
        /// Index i of the result comes from index i of the source, and an empty input gives an
        /// empty output.
        /// </summary>
        public static ZenreTix.Services86.CredentialsGroupUsers[] ToServices86(this ZenreTix.CRM.Services.CredentialsGroupUsers[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.CredentialsGroupUsers[] data = new ZenreTix.Services86.CredentialsGroupUsers[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].ToServices86();
            }
            return data;
        }

        public static ZenreTix.CRM.Services.CredentialsGroupUsers[] FromServices86(this ZenreTix.Services86.CredentialsGroupUsers[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.CredentialsGroupUsers[] data = new ZenreTix.CRM.Services.CredentialsGroupUsers[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].FromServices86();
            }
            return data;
        }
    }
}
