/*
 * Converts trigger script entities between the CRM service model and the Services88 model, both
 * ways, for single objects and arrays. Identifier, name, enabled flag, unique identifier, script
 * source and associate ids are copied directly, and the screen type goes through its own
 * conversion. The registered and updated timestamps get Kind Unspecified on the way into
 * Services88. CustomConverters then receives both objects, and the array methods convert each
 * element in order.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class TriggerScriptEntityConverter
    {
        public static TriggerScriptEntity ToServices88(this global::ZenreTix.CRM.Services.TriggerScriptEntity source)
        {
            if (source == null) { return null; }

            // SpecifyKind changes only the Kind flag, not the time, so a Utc Registered of 17:45
            // arrives as 17:45 with Kind Unspecified. Source is copied as a plain value without
            // any processing.
            TriggerScriptEntity destination = new TriggerScriptEntity ()
                {
                    ScreenChooserId = source.ScreenChooserId,
                    Name = source.Name,
                    ScreenType = source.ScreenType.ToServices88(),
                    Enabled = source.Enabled,
                    UniqueIdentifier = source.UniqueIdentifier,
                    Source = source.Source,
                    Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
                    RegisteredAssociateId = source.RegisteredAssociateId,
                    Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                    UpdatedAssociateId = source.UpdatedAssociateId,
                };
            CustomConverters.ToServices88(source, destination);

            return destination;
        }

        public static global::ZenreTix.CRM.Services.TriggerScriptEntity FromServices88(this TriggerScriptEntity source)
        {
            if (source == null) { return null; }

            // Timestamps return with the Kind they have in the Services88 object and are not
            // converted back.
            global::ZenreTix.CRM.Services.TriggerScriptEntity destination = new global::ZenreTix.CRM.Services.TriggerScriptEntity ()
                {
                    ScreenChooserId = source.ScreenChooserId,
                    Name = source.Name,
                    ScreenType = source.ScreenType.FromServices88(),
                    Enabled = source.Enabled,
                    UniqueIdentifier = source.UniqueIdentifier,
                    Source = source.Source,
                    Registered = source.Registered,
                    RegisteredAssociateId = source.RegisteredAssociateId,
                    Updated = source.Updated,
                    UpdatedAssociateId = source.UpdatedAssociateId,
                };
            // Runs last, after all members are set, so anything it writes replaces the copied
            // values.
            CustomConverters.FromServices88(source, destination);

            return destination;
        }

        public static TriggerScriptEntity[] ToServices88(this global::ZenreTix.CRM.Services.TriggerScriptEntity[] source)
        {
            if (source == null) { return null; }

            // An empty input gives an empty array, and null elements stay null.
            TriggerScriptEntity[] destination = new TriggerScriptEntity[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].ToServices88();

            return destination;
        }

        public static global::ZenreTix.CRM.Services.TriggerScriptEntity[] FromServices88(this TriggerScriptEntity[] source)
        {
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.TriggerScriptEntity[] destination = new global::ZenreTix.CRM.Services.TriggerScriptEntity[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].FromServices88();

            return destination;
        }

    }
}
