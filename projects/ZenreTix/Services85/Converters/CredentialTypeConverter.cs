/*
 * Maps a credential type between the CRM service model and the Services85 model in both
 * directions, for single objects and for arrays. Each single-object method copies the plain fields
 * and converts ValueControl through its own extension. It then hands the source and the finished
 * destination to CustomConverters for extra handling. The array methods call the single-object
 * methods element by element, so both follow the same null rules.
 */
namespace ZenreTix.Services85.Converters
{
    using System;

    public static class CredentialTypeConverter
    {
        public static ZenreTix.Services85.CredentialType ToServices85(this ZenreTix.CRM.Services.CredentialType source)
        {
            // A null source yields null rather than an empty object, so callers must check the
            // result.
            if (source == null)
            {
                return null;
            }

            ZenreTix.Services85.CredentialType destination = new()
            { 
                DisplayType = source.DisplayType, 
                Type = source.Type, 
                Description = source.Description, 
                ValueControl = source.ValueControl.ToServices85(), 
                CanCreatePerson = source.CanCreatePerson
            };
            // This runs after the initializer, so anything CustomConverters assigns overrides the
            // copied values.
            CustomConverters.ToServices85(source, destination);

            return destination;
        }

        public static ZenreTix.CRM.Services.CredentialType FromServices85(this ZenreTix.Services85.CredentialType source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.CredentialType destination = new()
            { 
                DisplayType = source.DisplayType, 
                Type = source.Type, 
                Description = source.Description, 
                ValueControl = source.ValueControl.FromServices85(), 
                CanCreatePerson = source.CanCreatePerson
            };
            CustomConverters.FromServices85(source, destination);

            return destination;
        }

        public static ZenreTix.Services85.CredentialType[] ToServices85(this ZenreTix.CRM.Services.CredentialType[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The result has the same length and order as the input. An empty array gives a new
            // empty array, and a null element becomes null because the element converter returns
            // null for it.
            var destination = new ZenreTix.Services85.CredentialType[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].ToServices85();
            }

            return destination;
        }

        public static ZenreTix.CRM.Services.CredentialType[] FromServices85(this ZenreTix.Services85.CredentialType[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.CredentialType[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].FromServices85();
            }

            return destination;
        }
    }
}
