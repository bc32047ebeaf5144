/*
 * Moves credential records between the CRM service model and the Services87 model, one at a time
 * or as arrays. Validity dates get their DateTimeKind reset to Unspecified on the way to
 * Services87, while the reverse direction copies them unchanged. Every other member is copied as
 * is, and CustomConverters runs last on each single object.
 */
namespace ZenreTix.Services87.Converters;

using System;

public static class UntrustedCredentialsConverter
{
    public static ZenreTix.Services87.UntrustedCredentials ToServices87(this ZenreTix.CRM.Services.UntrustedCredentials source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.Services87.UntrustedCredentials();
        {
            // SpecifyKind keeps the clock value and changes only the kind, so a ValidFrom of 08:00
            // UTC arrives as 08:00 marked Unspecified. ValidTo gets the same treatment.
            destination.ValidFrom = DateTime.SpecifyKind(source.ValidFrom, DateTimeKind.Unspecified);
            destination.ValidTo = DateTime.SpecifyKind(source.ValidTo, DateTimeKind.Unspecified);
            destination.Comment = source.Comment;
            destination.SecretValue = source.SecretValue;
            destination.PublicValue = source.PublicValue;
            destination.IsActive = source.IsActive;
            CustomConverters.ToServices87(source, destination);
        }
        return destination;
    }

    public static ZenreTix.CRM.Services.UntrustedCredentials FromServices87(this ZenreTix.Services87.UntrustedCredentials source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.UntrustedCredentials();
        {
            // No kind adjustment happens here, so the CRM object keeps whatever kind the
            // Services87 value carries.
            destination.ValidFrom = source.ValidFrom;
            destination.ValidTo = source.ValidTo;
            destination.Comment = source.Comment;
            destination.SecretValue = source.SecretValue;
            destination.PublicValue = source.PublicValue;
            destination.IsActive = source.IsActive;
            CustomConverters.FromServices87(source, destination);
        }
        return destination;
    }

    public static ZenreTix.Services87.UntrustedCredentials[] ToServices87(this ZenreTix.CRM.Services.UntrustedCredentials[] source)
    {
        if (source == null) { return null; }
        // One slot per input element, filled in order. Null elements stay null.
        var destination = new ZenreTix.Services87.UntrustedCredentials[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].ToServices87();
        }
        return destination;
    }

    public static ZenreTix.CRM.Services.UntrustedCredentials[] FromServices87(this ZenreTix.Services87.UntrustedCredentials[] source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.UntrustedCredentials[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].FromServices87();
        }
        return destination;
    }
}
