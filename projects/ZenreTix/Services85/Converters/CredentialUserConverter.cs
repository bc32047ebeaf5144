/*
 * Converts credential user records between the CRM and Services85 models, one object or a whole
 * array at a time. Value, DisplayValue, Columns and CanCreatePerson are assigned field by field
 * with no transformation, and then CustomConverters gets both objects to finish the mapping. The
 * array forms loop over the single forms, and CredentialsGroupUsersConverter relies on them for
 * its Users list.
 */
namespace ZenreTix.Services85.Converters
{
    public static class CredentialUserConverter
    {
        public static ZenreTix.Services85.CredentialUser ToServices85(this ZenreTix.CRM.Services.CredentialUser source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.Services85.CredentialUser destination = new()
            { 
                Value = source.Value, 
                DisplayValue = source.DisplayValue, 
                Columns = source.Columns, 
                CanCreatePerson = source.CanCreatePerson
            };
            // Called last, when destination already holds the copied fields, so it can adjust or
            // add to them.
            CustomConverters.ToServices85(source, destination);

            return destination;
        }

        public static ZenreTix.CRM.Services.CredentialUser FromServices85(this ZenreTix.Services85.CredentialUser source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.CredentialUser destination = new()
            { 
                Value = source.Value, 
                DisplayValue = source.DisplayValue, 
                Columns = source.Columns, 
                CanCreatePerson = source.CanCreatePerson
            };
            CustomConverters.FromServices85(source, destination);

            return destination;
        }

        public static ZenreTix.Services85.CredentialUser[] ToServices85(this ZenreTix.CRM.Services.CredentialUser[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Index j of the output always comes from index j of the input. Three inputs with a
            // null in the middle give three outputs with a null in the middle.
            var destination = new ZenreTix.Services85.CredentialUser[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].ToServices85();
            }

            return destination;
        }

        public static ZenreTix.CRM.Services.CredentialUser[] FromServices85(this ZenreTix.Services85.CredentialUser[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.CredentialUser[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].FromServices85();
            }

            return destination;
        }
    }
}
