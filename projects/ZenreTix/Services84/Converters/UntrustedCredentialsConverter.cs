/*
 * Converts an untrusted credentials entry between the CRM service model and Services84 in either
 * direction. It copies the validity window, the comment, the secret and public values, and the
 * active flag, then calls CustomConverters with the source and the result. Going to Services84,
 * ValidFrom and ValidTo have their DateTimeKind set to Unspecified; coming back, they are copied
 * untouched. The array methods reuse the single-object conversion for each element.
 */
using SC = ZenreTix.CRM.Services;
using DC = ZenreTix.Services84;
namespace ZenreTix.Services84.Converters
{
    public static class UntrustedCredentialsConverter
    {
        public static ZenreTix.Services84.UntrustedCredentials ToServices84(this SC.UntrustedCredentials source)
        {
            if (source == null) return null;
            // Only Kind changes, never the ticks, so the span from ValidFrom to ValidTo is kept
            // exactly. For example, a Local ValidTo becomes an Unspecified one with the same clock
            // reading.
            DC.UntrustedCredentials ret = new DC.UntrustedCredentials() { ValidFrom = System.DateTime.SpecifyKind(source.ValidFrom, System.DateTimeKind.Unspecified), ValidTo = System.DateTime.SpecifyKind(source.ValidTo, System.DateTimeKind.Unspecified), Comment = source.Comment, SecretValue = source.SecretValue, PublicValue = source.PublicValue, IsActive = source.IsActive, };
            CustomConverters.ToServices84(source, ret);
            return ret;
        }

        public static SC.UntrustedCredentials FromServices84(this DC.UntrustedCredentials source)
        {
            if (source == null) return null;
            // Nothing resets Kind in this direction, so values that earlier passed through
            // ToServices84 come back marked Unspecified.
            SC.UntrustedCredentials ret = new SC.UntrustedCredentials() { ValidFrom = source.ValidFrom, ValidTo = source.ValidTo, Comment = source.Comment, SecretValue = source.SecretValue, PublicValue = source.PublicValue, IsActive = source.IsActive, };
            CustomConverters.FromServices84(source, ret);
            return ret;
        }

        public static ZenreTix.Services84.UntrustedCredentials[] ToServices84(this SC.UntrustedCredentials[] source)
        {
            if (source == null) return null;
            DC.UntrustedCredentials[] ret = new ZenreTix.Services84.UntrustedCredentials[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].ToServices84();

            return ret;


        }

        public static SC.UntrustedCredentials[] FromServices84(this DC.UntrustedCredentials[] source)
        {
            if (source == null) return null;
            SC.UntrustedCredentials[] ret = new ZenreTix.CRM.Services.UntrustedCredentials[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].FromServices84();

            return ret;


        }

    }
}
