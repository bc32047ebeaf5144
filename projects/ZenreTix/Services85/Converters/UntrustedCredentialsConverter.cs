/*
 * Converts UntrustedCredentials records between the CRM and Services85 models. Each record holds a
 * validity window, a comment, secret and public values and an active flag. Going to Services85,
 * ValidFrom and ValidTo are relabelled as DateTimeKind.Unspecified, and going back they are copied
 * unchanged. Other fields are assigned directly, then CustomConverters runs on the pair, and the
 * array forms repeat the single conversion per element.
 */
namespace ZenreTix.Services85.Converters
{
    using System;

    public static class UntrustedCredentialsConverter
    {
        public static ZenreTix.Services85.UntrustedCredentials ToServices85(this ZenreTix.CRM.Services.UntrustedCredentials source)
        {
            if (source == null)
            {
                return null;
            }

            // SpecifyKind keeps the ticks and only resets Kind, so a window stored as Utc keeps
            // the same clock times and loses its Utc label. SecretValue and PublicValue are
            // assigned with no transformation.
            ZenreTix.Services85.UntrustedCredentials destination = new()
            { 
                ValidFrom = DateTime.SpecifyKind(source.ValidFrom, DateTimeKind.Unspecified), 
                ValidTo = DateTime.SpecifyKind(source.ValidTo, DateTimeKind.Unspecified), 
                Comment = source.Comment, 
                SecretValue = source.SecretValue, 
                PublicValue = source.PublicValue, 
                IsActive = source.IsActive
            };
            CustomConverters.ToServices85(source, destination);

            return destination;
        }

        public static ZenreTix.CRM.Services.UntrustedCredentials FromServices85(this ZenreTix.Services85.UntrustedCredentials source)
        {
            if (source == null)
            {
                return null;
            }

            // ValidFrom and ValidTo keep the Kind of the Services85 values, which after a forward
            // conversion is Unspecified.
            ZenreTix.CRM.Services.UntrustedCredentials destination = new()
            { 
                ValidFrom = source.ValidFrom, 
                ValidTo = source.ValidTo, 
                Comment = source.Comment, 
                SecretValue = source.SecretValue, 
                PublicValue = source.PublicValue, 
                IsActive = source.IsActive
            };
            CustomConverters.FromServices85(source, destination);

            return destination;
        }

        public static ZenreTix.Services85.UntrustedCredentials[] ToServices85(this ZenreTix.CRM.Services.UntrustedCredentials[] source)
        {
            if (source == null)
            {
                return null;
            }

            // An empty input gives a new empty array.
            var destination = new ZenreTix.Services85.UntrustedCredentials[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].ToServices85();
            }

            return destination;
        }

        public static ZenreTix.CRM.Services.UntrustedCredentials[] FromServices85(this ZenreTix.Services85.UntrustedCredentials[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.UntrustedCredentials[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].FromServices85();
            }

            return destination;
        }
    }
}
