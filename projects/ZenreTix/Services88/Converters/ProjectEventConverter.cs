/*
 * Converts project events between the CRM service model and the Services88 model. Both directions
 * copy the same twenty-two properties one to one: the associate and project identifiers, event
 * texts, the sign-on and sign-off flags, task ids and trigger settings, and the sign-on and
 * sign-off person ids. On the way into Services88 only EventDate is changed, by resetting its Kind
 * to Unspecified. Each single-object method ends with a CustomConverters call, and the array
 * methods apply it per element.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class ProjectEventConverter
    {
        
        /// <summary>
        /// Returns null for a null event. Otherwise it returns a new Services88 event with no
        /// nested objects, since every property is a scalar or string copy.
        /// </summary>
        public static ProjectEvent ToServices88(this ZenreTix.CRM.Services.ProjectEvent source)
        {
            if (source == null)
            {
                return null;
            }
            
            // EventDate keeps its ticks but loses its Kind. For example, a Local value at 09:30
            // becomes 09:30 Unspecified. The matching sign-on and sign-off properties are copied
            // independently, so no consistency between them is checked here.
            var target = new ProjectEvent()
            {
                AssociateFullName = source.AssociateFullName,
                Description = source.Description,
                ProjectId = source.ProjectId,
                EventName = source.EventName,
                AssociateId = source.AssociateId,
                IsSignedOn = source.IsSignedOn,
                SignOffConfirmationText = source.SignOffConfirmationText,
                SignOffText = source.SignOffText,
                SignOnConfirmationText = source.SignOnConfirmationText,
                SignOnText = source.SignOnText,
                EventDate = System.DateTime.SpecifyKind(source.EventDate, DateTimeKind.Unspecified),
                Enabled = source.Enabled,
                SignOff = source.SignOff,
                SignOffTaskEnable = source.SignOffTaskEnable,
                SignOnTaskEnable = source.SignOnTaskEnable,
                SignOn = source.SignOn,
                SignOffTaskId = source.SignOffTaskId,
                SignOnTaskId = source.SignOnTaskId,
                SignOffTriggersAssign = source.SignOffTriggersAssign,
                SignOnTriggersAssign = source.SignOnTriggersAssign,
                SignOnPersonId = source.SignOnPersonId,
                SignOffPersonId = source.SignOffPersonId,
            };
            
            // The custom step runs last, on a target with all twenty-two properties already
            // assigned.
            CustomConverters.ToServices88(source, target);
            return target;
        }
        
        /// <summary>
        /// Reverse of ToServices88 with the identical property list.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectEvent FromServices88(this ProjectEvent source)
        {
            if (source == null)
            {
                return null;
            }
            
            // EventDate is copied without SpecifyKind here, so whatever Kind the Services88 value
            // carries, Unspecified if it came from ToServices88, reaches the CRM object.
            var target = new ZenreTix.CRM.Services.ProjectEvent()
            {
                AssociateFullName = source.AssociateFullName,
                Description = source.Description,
                ProjectId = source.ProjectId,
                EventName = source.EventName,
                AssociateId = source.AssociateId,
                IsSignedOn = source.IsSignedOn,
                SignOffConfirmationText = source.SignOffConfirmationText,
                SignOffText = source.SignOffText,
                SignOnConfirmationText = source.SignOnConfirmationText,
                SignOnText = source.SignOnText,
                EventDate = source.EventDate,
                Enabled = source.Enabled,
                SignOff = source.SignOff,
                SignOffTaskEnable = source.SignOffTaskEnable,
                SignOnTaskEnable = source.SignOnTaskEnable,
                SignOn = source.SignOn,
                SignOffTaskId = source.SignOffTaskId,
                SignOnTaskId = source.SignOnTaskId,
                SignOffTriggersAssign = source.SignOffTriggersAssign,
                SignOnTriggersAssign = source.SignOnTriggersAssign,
                SignOnPersonId = source.SignOnPersonId,
                SignOffPersonId = source.SignOffPersonId,
            };
            
            // The whole-object hook for the CRM direction, called after the initializer completes.
            CustomConverters.FromServices88(source, target);
            return target;
        }
        
        public static Services88.ProjectEvent[] ToServices88(this ZenreTix.CRM.Services.ProjectEvent[] source)
        {
            if (source == null)
                return null;
            
            // One output slot per input element. Null elements map to null through the
            // single-object overload, and element order is kept.
            var target = new Services88.ProjectEvent[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            
            return target;
        }
        
        public static ZenreTix.CRM.Services.ProjectEvent[] FromServices88(this Services88.ProjectEvent[] source)
        {
            // A null array gives null, and an empty one gives an empty array.
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ProjectEvent[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            
            return target;
        }
    }
}
