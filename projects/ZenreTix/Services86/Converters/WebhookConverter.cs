/*
 * Converts Webhook objects between the CRM service type and the Services86 type in both
 * directions. State goes through WebhookStateConverter and both associates through
 * AssociateConverter. Headers and Properties go through CustomConverters overloads that take the
 * collection alone. Unlike the other converters here, no CustomConverters step receives the whole
 * source and result. Toward Services86 the Registered and Updated times lose their DateTimeKind,
 * and the reverse direction copies them unchanged.
 */
using System;

using SRService = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class WebhookConverter
    {
        public static Webhook ToServices86(this SRService.Webhook source)
        {
            if (source == null)
                return null;
            // The object is returned straight from the initializer, so any mapping beyond these
            // fields must be added here. SpecifyKind keeps the clock value: 08:30 Utc becomes
            // 08:30 Unspecified.
            return new Webhook
            {
                WebhookId = source.WebhookId,
                Name = source.Name,
                Events = source.Events,
                TargetUrl = source.TargetUrl,
                Secret = source.Secret,
                State = WebhookStateConverter.ToServices86(source.State),
                Type = source.Type,
                Headers = CustomConverters.ToServices86(source.Headers),
                Properties = CustomConverters.ToServices86(source.Properties),
                Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
                RegisteredAssociate = AssociateConverter.ToServices86(source.RegisteredAssociate),
                Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                UpdatedAssociate = AssociateConverter.ToServices86(source.UpdatedAssociate)
            };
        }

        public static SRService.Webhook FromServices86(this Webhook source)
        {
            if (source == null)
                return null;
            // Registered and Updated keep whatever kind the Services86 value has. Secret, Events,
            // Type and TargetUrl are copied as is in both directions.
            return new SRService.Webhook
            {
                WebhookId = source.WebhookId,
                Name = source.Name,
                Events = source.Events,
                TargetUrl = source.TargetUrl,
                Secret = source.Secret,
                State = WebhookStateConverter.FromServices86(source.State),
                Type = source.Type,
                Headers = CustomConverters.FromServices86(source.Headers),
                Properties = CustomConverters.FromServices86(source.Properties),
                Registered = source.Registered,
                RegisteredAssociate = AssociateConverter.FromServices86(source.RegisteredAssociate),
                Updated = source.Updated,
                UpdatedAssociate = AssociateConverter.FromServices86(source.UpdatedAssociate)
            };
        }

        public static Webhook[] ToServices86(this SRService.Webhook[] source)
        {
            if (source == null)
                return null;
            // Null array gives null, empty array gives empty array, and null elements stay null at
            // their index.
            var result = new Webhook[source.Length];
            for (int index = 0; index < source.Length; index++)
                result[index] = ToServices86(source[index]);
            return result;
        }

        public static SRService.Webhook[] FromServices86(this Webhook[] source)
        {
            if (source == null)
                return null;
            var result = new SRService.Webhook[source.Length];
            for (int index = 0; index < source.Length; index++)
                result[index] = FromServices86(source[index]);
            return result;
        }
    }
}
