/*
 * Converts credential user records between the CRM.Services and Services86 types in both
 * directions, singly or in arrays. Value, DisplayValue, Columns and CanCreatePerson are all
 * assigned directly, with no nested conversion. The filled target is then handed to a two-argument
 * overload of the same name. The array methods call the single-object methods element by element.
 */
namespace ZenreTix.Services86.Converters
{
    public static class CredentialUserConverter
    {
        public static ZenreTix.Services86.CredentialUser ToServices86(this ZenreTix.CRM.Services.CredentialUser source)
        {
            // A null user gives null, which is what lets the array methods leave null slots in
            // place.
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.CredentialUser data1 = new ZenreTix.Services86.CredentialUser();
            data1.Value = source.Value;
            data1.DisplayValue = source.DisplayValue;
            // Columns is assigned, not converted or cloned, so if it is a reference type such as
            // an array the new object shares it with the source, and later edits to one show in
            // the other.
            data1.Columns = source.Columns;
            data1.CanCreatePerson = source.CanCreatePerson;
            ZenreTix.Services86.CredentialUser data = data1;
            source.ToServices86(data);
            return data;
        }

        public static ZenreTix.CRM.Services.CredentialUser FromServices86(this ZenreTix.Services86.CredentialUser source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.CredentialUser data1 = new ZenreTix.CRM.Services.CredentialUser();
            data1.Value = source.Value;
            data1.DisplayValue = source.DisplayValue;
            data1.Columns = source.Columns;
            data1.CanCreatePerson = source.CanCreatePerson;
            ZenreTix.CRM.Services.CredentialUser data = data1;
            source.FromServices86(data);
            return data;
        }


        /// <summary>
        /// An empty array yields an empty array, and each null element stays null at the same
        /// index.
        /// </summary>
        public static ZenreTix.Services86.CredentialUser[] ToServices86(this ZenreTix.CRM.Services.CredentialUser[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.CredentialUser[] data = new ZenreTix.Services86.CredentialUser[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].ToServices86();
            }
            return data;
        }

        public static ZenreTix.CRM.Services.CredentialUser[] FromServices86(this ZenreTix.Services86.CredentialUser[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.CredentialUser[] data = new ZenreTix.CRM.Services.CredentialUser[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].FromServices86();
            }
            return data;
        }
    }
}
