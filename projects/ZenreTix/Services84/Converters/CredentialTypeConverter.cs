/*
 * Copies a credential type between the CRM service model (SC) and the Services84 model (DC), in
 * both directions, either one object or a whole array at a time. Each single-object method builds
 * the target with an object initializer and sends the nested ValueControl through the extension
 * converter that matches its type. It then passes the source and the result to CustomConverters.
 * The array methods only loop over the single-object methods, so every per-field rule lives in one
 * place.
 */
using SC = ZenreTix.CRM.Services;
using DC = ZenreTix.Services84;
namespace ZenreTix.Services84.Converters
{
    public static class CredentialTypeConverter
    {
        public static ZenreTix.Services84.CredentialType ToServices84(this SC.CredentialType source)
        {
            // A null input returns null instead of throwing, so callers and parent converters can
            // pass optional properties straight through.
            if (source == null) return null;
            DC.CredentialType ret = new DC.CredentialType() { DisplayType = source.DisplayType, Type = source.Type, Description = source.Description, ValueControl = source.ValueControl.ToServices84(), CanCreatePerson = source.CanCreatePerson, };
            CustomConverters.ToServices84(source, ret);
            return ret;
        }

        public static SC.CredentialType FromServices84(this DC.CredentialType source)
        {
            if (source == null) return null;
            SC.CredentialType ret = new SC.CredentialType() { DisplayType = source.DisplayType, Type = source.Type, Description = source.Description, ValueControl = source.ValueControl.FromServices84(), CanCreatePerson = source.CanCreatePerson, };
            CustomConverters.FromServices84(source, ret);
            return ret;
        }

        public static ZenreTix.Services84.CredentialType[] ToServices84(this SC.CredentialType[] source)
        {
            if (source == null) return null;
            DC.CredentialType[] ret = new ZenreTix.Services84.CredentialType[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].ToServices84();

            return ret;


        }

        public static SC.CredentialType[] FromServices84(this DC.CredentialType[] source)
        {
            if (source == null) return null;
            SC.CredentialType[] ret = new ZenreTix.CRM.Services.CredentialType[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].FromServices84();

            return ret;


        }

    }
}
