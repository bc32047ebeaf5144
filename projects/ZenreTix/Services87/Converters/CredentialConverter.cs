/*
 * Converts Credential values between the CRM Services and Services87 types, each way and for
 * arrays. Type goes through its own conversion extension, while Value and DisplayValue are copied
 * unchanged. CustomConverters then receives source and target.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    public static class CredentialConverter
    {
        public static Credential ToServices87(this ZenreTix.CRM.Services.Credential source)
        {
            if (source == null)
                return null;
            // Only Type is converted. Value and DisplayValue are assigned as they are, with no
            // encoding or masking in this method.
            var target = new Credential
            {
                Type = source.Type.ToServices87(),
                Value = source.Value,
                DisplayValue = source.DisplayValue,
            };
            // This is called last, after all three members are set.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Credential FromServices87(this Credential source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.Credential
            {
                Type = source.Type.FromServices87(),
                Value = source.Value,
                DisplayValue = source.DisplayValue,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        public static Credential[] ToServices87(this ZenreTix.CRM.Services.Credential[] source)
        {
            if (source == null)
                return null;
            // The result has the same length and order as the input. Null entries stay null, and
            // empty gives empty.
            var target = new Credential[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();
            return target;
        }

        public static ZenreTix.CRM.Services.Credential[] FromServices87(this Credential[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.Credential[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
    }
}
