/*
 * Converts credential group records, which hold only Name and DisplayName, between the
 * CRM.Services and Services86 types in both directions. Each single-object method returns null for
 * null. Otherwise it creates a fresh target, assigns the two names, and passes the target to a
 * two-argument overload of the same name before returning it. The array methods map each element
 * through the single-object method, keeping length and order.
 */
namespace ZenreTix.Services86.Converters
{
    public static class CredentialsGroupConverter
    {
        public static ZenreTix.Services86.CredentialsGroup ToServices86(this ZenreTix.CRM.Services.CredentialsGroup source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.CredentialsGroup data1 = new ZenreTix.Services86.CredentialsGroup();
            data1.Name = source.Name;
            data1.DisplayName = source.DisplayName;
            // data1 and data are one object; the second variable only names the value handed to
            // the overload and returned.
            ZenreTix.Services86.CredentialsGroup data = data1;
            source.ToServices86(data);
            return data;
        }

        public static ZenreTix.CRM.Services.CredentialsGroup FromServices86(this ZenreTix.Services86.CredentialsGroup source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.CredentialsGroup data1 = new ZenreTix.CRM.Services.CredentialsGroup();
            data1.Name = source.Name;
            data1.DisplayName = source.DisplayName;
            ZenreTix.CRM.Services.CredentialsGroup data = data1;
            source.FromServices86(data);
            return data;
        }


        public static ZenreTix.Services86.CredentialsGroup[] ToServices86(this ZenreTix.CRM.Services.CredentialsGroup[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.CredentialsGroup[] data = new ZenreTix.Services86.CredentialsGroup[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].ToServices86();
            }
            return data;
        }

        /// <summary>
        /// A null array gives null, while an empty array gives a new empty array, so callers can
        /// still tell the two apart.
        /// </summary>
        public static ZenreTix.CRM.Services.CredentialsGroup[] FromServices86(this ZenreTix.Services86.CredentialsGroup[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.CredentialsGroup[] data = new ZenreTix.CRM.Services.CredentialsGroup[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].FromServices86();
            }
            return data;
        }
    }
}
