/*
 * Translates credential type descriptions between the CRM services model and Services87, one item
 * or a whole array at a time. Scalar properties are copied unchanged, and ValueControl is passed
 * to CredentialControlTypeConverter in the same direction. After the initializer, CustomConverters
 * receives both source and result, so any value it sets on result replaces the copied one.
 */
using CredentialType = ZenreTix.Services87.CredentialType;
using SourceCredentialType = ZenreTix.CRM.Services.CredentialType;

namespace ZenreTix.Services87.Converters
{
    public static class CredentialTypeConverter
    {
        public static CredentialType ToServices87(this SourceCredentialType source)
        {
            // Returning null here keeps a missing credential type missing, so no empty object is
            // created.
            if (source == null)
            {
                return null;
            }

            var result = new CredentialType
            {
                DisplayType = source.DisplayType,
                Type = source.Type,
                Description = source.Description,
                ValueControl = CredentialControlTypeConverter.ToServices87(source.ValueControl),
                CanCreatePerson = source.CanCreatePerson,
                IsUserNameSupported = source.IsUserNameSupported,

            };

            // This is called after the initializer, not before it, so it works on a fully copied
            // result.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourceCredentialType FromServices87(this CredentialType source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCredentialType
            {
                DisplayType = source.DisplayType,
                Type = source.Type,
                Description = source.Description,
                ValueControl = CredentialControlTypeConverter.FromServices87(source.ValueControl),
                CanCreatePerson = source.CanCreatePerson,
                IsUserNameSupported = source.IsUserNameSupported,

            };

            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static CredentialType[] ToServices87(this SourceCredentialType[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The length matches the input, so an empty input gives an empty array, not null.
            var result = new CredentialType[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // For an input of three items with the middle one null, the result has three slots
                // with null in the middle.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourceCredentialType[] FromServices87(this CredentialType[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCredentialType[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // Each element goes through the single-item method and its null check, so null
                // elements pass through as null.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
