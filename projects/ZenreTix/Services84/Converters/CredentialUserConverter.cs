/*
 * Moves a credential user between the CRM service type and the Services84 type in both directions.
 * All four properties are assigned straight across with no nested conversion, and then
 * CustomConverters receives the source and the finished target. The two array methods allocate a
 * result of the same length and fill it index by index through the single-object methods.
 */
using SC = ZenreTix.CRM.Services;
using DC = ZenreTix.Services84;
namespace ZenreTix.Services84.Converters
{
    public static class CredentialUserConverter
    {
        public static ZenreTix.Services84.CredentialUser ToServices84(this SC.CredentialUser source)
        {
            if (source == null) return null;
            DC.CredentialUser ret = new DC.CredentialUser() { Value = source.Value, DisplayValue = source.DisplayValue, Columns = source.Columns, CanCreatePerson = source.CanCreatePerson, };
            CustomConverters.ToServices84(source, ret);
            return ret;
        }

        public static SC.CredentialUser FromServices84(this DC.CredentialUser source)
        {
            if (source == null) return null;
            SC.CredentialUser ret = new SC.CredentialUser() { Value = source.Value, DisplayValue = source.DisplayValue, Columns = source.Columns, CanCreatePerson = source.CanCreatePerson, };
            CustomConverters.FromServices84(source, ret);
            return ret;
        }

        public static ZenreTix.Services84.CredentialUser[] ToServices84(this SC.CredentialUser[] source)
        {
            if (source == null) return null;
            DC.CredentialUser[] ret = new ZenreTix.Services84.CredentialUser[source.Length];

            // Order and length are kept. An empty array gives an empty array, and a null element
            // becomes a null element because the single-object method returns null for null.
            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].ToServices84();

            return ret;


        }

        public static SC.CredentialUser[] FromServices84(this DC.CredentialUser[] source)
        {
            if (source == null) return null;
            SC.CredentialUser[] ret = new ZenreTix.CRM.Services.CredentialUser[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].FromServices84();

            return ret;


        }

    }
}
