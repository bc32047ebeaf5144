/*
 * Converts CredentialsGroup entries, each a Name and a DisplayName, between the CRM Services and
 * Services87 types in either direction, singly or in arrays. Both strings are copied unchanged
 * before CustomConverters is called with source and target.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    public static class CredentialsGroupConverter
    {
        public static CredentialsGroup ToServices87(this ZenreTix.CRM.Services.CredentialsGroup source)
        {
            // A null group returns null, so callers get no placeholder object.
            if (source == null)
                return null;
            var target = new CredentialsGroup
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
            };
            // The hook sees both names already set on target.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.CredentialsGroup FromServices87(this CredentialsGroup source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.CredentialsGroup
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        public static CredentialsGroup[] ToServices87(this ZenreTix.CRM.Services.CredentialsGroup[] source)
        {
            if (source == null)
                return null;
            // Each slot is converted by the single-object method. Length and order are kept, null
            // slots stay null, and an empty input yields an empty array.
            var target = new CredentialsGroup[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices87();
            return target;
        }

        public static ZenreTix.CRM.Services.CredentialsGroup[] FromServices87(this CredentialsGroup[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Services.CredentialsGroup[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices87();
            return target;
        }
    }
}
