/*
 * Copies TokenManagementInfo between the CRM service model and Services88. Provider, AccessToken
 * and RefreshToken are assigned directly both ways, and then CustomConverters receives source and
 * target. The array overloads convert each element into a new array of the same length.
 */
namespace ZenreTix.Services88.Converters
{
    public static class TokenManagementInfoConverter
    {
        public static TokenManagementInfo ToServices88(this ZenreTix.CRM.Services.TokenManagementInfo source)
        {
            if (source == null) return null;

            TokenManagementInfo
            target = new TokenManagementInfo
            {
                Provider = source.Provider,
                AccessToken = source.AccessToken,
                RefreshToken = source.RefreshToken,
            };
            // This is called after the fields are set, so the custom step works on a filled
            // target.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.TokenManagementInfo FromServices88(this TokenManagementInfo source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.TokenManagementInfo
            target = new ZenreTix.CRM.Services.TokenManagementInfo
            {
                Provider = source.Provider,
                AccessToken = source.AccessToken,
                RefreshToken = source.RefreshToken,
            };
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, target);
            return target;
        }

        public static TokenManagementInfo[] ToServices88(this ZenreTix.CRM.Services.TokenManagementInfo[] source)
        {
            if (source == null) return null;
            // Null in gives null out, and a null element becomes null through the single-object
            // null check.
            TokenManagementInfo[] target = new TokenManagementInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.CRM.Services.TokenManagementInfo[] FromServices88(this TokenManagementInfo[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.TokenManagementInfo[] target = new ZenreTix.CRM.Services.TokenManagementInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
