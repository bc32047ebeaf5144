/*
 * Converts webhook registrations between the ZenreTix.CRM.Services and Services88 types.
 * WebhookId, Name, Events, TargetUrl, Secret and Type are copied directly, while State, Headers,
 * Properties and the two associate members go through their own extensions. Outbound, the
 * Registered and Updated times have their DateTimeKind reset to Unspecified; inbound they are
 * copied unchanged. Unlike its sibling converters, each single-object method returns the
 * initialized object directly with no two-argument overload call, and the array methods call these
 * for each slot.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class WebhookConverter
    {
        #region Converters

        public static Webhook ToServices88(this ZenreTix.CRM.Services.Webhook source)
        {
            if (source == null) return null;

            // With no follow-up call, this initializer alone decides the result, so any member
            // left out here is not converted; SpecifyKind keeps the ticks, so a Utc Registered
            // value keeps its clock reading but is marked Unspecified.
            return new Webhook
            {
                WebhookId = source.WebhookId,
                Name = source.Name,
                Events = source.Events,
                TargetUrl = source.TargetUrl,
                Secret = source.Secret,
                State = source.State.ToServices88(),
                Type = source.Type,
                Headers = source.Headers.ToServices88(),
                Properties = source.Properties.ToServices88(),

                Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
                RegisteredAssociate = source.RegisteredAssociate.ToServices88(),
                Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                UpdatedAssociate = source.UpdatedAssociate.ToServices88(),
            };
        }

        public static ZenreTix.CRM.Services.Webhook FromServices88(this Webhook source)
        {
            if (source == null) return null;

            // Registered and Updated are assigned as they arrive, so they carry whatever Kind the
            // Services88 object holds; a round trip that starts from Utc ends at Unspecified.
            return new ZenreTix.CRM.Services.Webhook
            {
                WebhookId = source.WebhookId,
                Name = source.Name,
                Events = source.Events,
                TargetUrl = source.TargetUrl,
                Secret = source.Secret,
                State = source.State.FromServices88(),
                Type = source.Type,
                Headers = source.Headers.FromServices88(),
                Properties = source.Properties.FromServices88(),

                Registered = source.Registered,
                RegisteredAssociate = source.RegisteredAssociate.FromServices88(),
                Updated = source.Updated,
                UpdatedAssociate = source.UpdatedAssociate.FromServices88()
            };
        }

        /// <summary>
        /// Null gives null; for other input the result has the same length and order, and a null
        /// webhook stays null.
        /// </summary>
        public static Webhook[] ToServices88(this ZenreTix.CRM.Services.Webhook[] source)
        {
            if (source == null) return null;
            Webhook[] target = new Webhook[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }
        /// <summary>
        /// Performs the same per-slot conversion toward the CRM services type.
        /// </summary>
        public static ZenreTix.CRM.Services.Webhook[] FromServices88(this Webhook[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.Webhook[] target = new ZenreTix.CRM.Services.Webhook[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }


        #endregion
    }
}
