/*
 * Converts form definitions and form submissions between the ZenreTix.CRM.Services types and the
 * Services87 types. Each of the two converter classes copies its properties and sends Type,
 * RecaptchaMode or Status to its own converter. Each then finishes by passing source and result to
 * CustomConverters. On the way to Services87, Expires, Registered, Updated and WhenSubmitted get
 * the kind DateTimeKind.Unspecified; on the way back these dates are assigned with no kind
 * adjustment. The array methods keep length and order and map null to null.
 */
using System;

using ZenreTix;
using ZenreTix.Services;
using ZenreTix.DCF;
using ZenreTix.DCF.Services;

namespace ZenreTix.Services87.Converters
{
    // Form

    public static class FormEntityConverter
    {
        /// <summary>
        /// Converts the form itself. Type goes through FormTypeConverter and RecaptchaMode through
        /// FormsRecaptchaModeConverter, and the other properties apart from the three dates are
        /// assigned as they are.
        /// </summary>
        public static FormEntity ToServices87(this ZenreTix.CRM.Services.FormEntity source)
        {
            if (source == null)
                return null;

            // Expires, Registered and Updated keep their ticks. For example, a value of 09:00
            // marked UTC becomes 09:00 with an Unspecified kind, not a shifted local time.
            var result = new FormEntity()
            {
                FormId = source.FormId,
                FormKey = source.FormKey,
                Name = source.Name,
                Description = source.Description,
                Config = source.Config,
                FolderId = source.FolderId,
                ScriptId = source.ScriptId,
                ResponseShipmentId = source.ResponseShipmentId,
                Active = source.Active,
                Expires = DateTime.SpecifyKind(source.Expires, DateTimeKind.Unspecified),
                MaxSubmits = source.MaxSubmits,
                Type = FormTypeConverter.ToServices87(source.Type),
                Recipe = source.Recipe,
                GroupId = source.GroupId,
                NewTicket = source.NewTicket,
                RecaptchaMode = FormsRecaptchaModeConverter.ToServices87(source.RecaptchaMode),

                Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                UpdatedAssociateId = source.UpdatedAssociateId,
                UpdatedCount = source.UpdatedCount,
                FolderName = source.FolderName,
            };

            // Runs after all the dates have been re-tagged and the two nested values converted.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        /// <summary>
        /// No SpecifyKind in this direction: the three dates are assigned as the Services87 object
        /// holds them.
        /// </summary>
        public static ZenreTix.CRM.Services.FormEntity FromServices87(this FormEntity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.FormEntity()
            {
                FormId = source.FormId,
                FormKey = source.FormKey,
                Name = source.Name,
                Description = source.Description,
                Config = source.Config,
                FolderId = source.FolderId,
                ScriptId = source.ScriptId,
                ResponseShipmentId = source.ResponseShipmentId,
                Active = source.Active,
                Expires = source.Expires,
                MaxSubmits = source.MaxSubmits,
                Type = FormTypeConverter.FromServices87(source.Type),
                Recipe = source.Recipe,
                GroupId = source.GroupId,
                NewTicket = source.NewTicket,
                RecaptchaMode = FormsRecaptchaModeConverter.FromServices87(source.RecaptchaMode),

                Registered = source.Registered,
                RegisteredAssociateId = source.RegisteredAssociateId,
                Updated = source.Updated,
                UpdatedAssociateId = source.UpdatedAssociateId,
                UpdatedCount = source.UpdatedCount,
                FolderName = source.FolderName,
            };
            
            // The same final CustomConverters step as in ToServices87.
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        /// <summary>
        /// Null gives null, and an empty array gives a new empty array. Each element is converted
        /// by the single-object overload above.
        /// </summary>
        public static FormEntity[] ToServices87(this ZenreTix.CRM.Services.FormEntity[] source)
        {
            if (source == null)
                return null;
            
            var target = new FormEntity[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
                
            return target;
        }
        
        public static ZenreTix.CRM.Services.FormEntity[] FromServices87(this FormEntity[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.FormEntity[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
                
            return target;
        }
    }

    // Form Submission

    public static class FormSubmissionEntityConverter
    {
        /// <summary>
        /// WhenSubmitted is the only date here and gets the same Unspecified kind. Status is
        /// converted by FormSubmissionStatusConverter, and the ids, email, response and log are
        /// assigned as they are.
        /// </summary>
        public static FormSubmissionEntity ToServices87(this ZenreTix.CRM.Services.FormSubmissionEntity source)
        {
            if (source == null)
                return null;

            var result = new FormSubmissionEntity()
            {
                FormSubmissionId = source.FormSubmissionId,
                FormId = source.FormId,
                WhenSubmitted = DateTime.SpecifyKind(source.WhenSubmitted, DateTimeKind.Unspecified),
                ContactId = source.ContactId,
                PersonId = source.PersonId,
                EmailAddress = source.EmailAddress,
                ResponseShipmentAddrId = source.ResponseShipmentAddrId,
                Response = source.Response,
                Status = FormSubmissionStatusConverter.ToServices87(source.Status),
                ProcessingLog = source.ProcessingLog,
            };

            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        /// <summary>
        /// Reverse direction: WhenSubmitted is assigned with no kind adjustment, and Status goes
        /// back through FormSubmissionStatusConverter.
        /// </summary>
        public static ZenreTix.CRM.Services.FormSubmissionEntity FromServices87(this FormSubmissionEntity source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.FormSubmissionEntity()
            {
                FormSubmissionId = source.FormSubmissionId,
                FormId = source.FormId,
                WhenSubmitted = source.WhenSubmitted,
                ContactId = source.ContactId,
                PersonId = source.PersonId,
                EmailAddress = source.EmailAddress,
                ResponseShipmentAddrId = source.ResponseShipmentAddrId,
                Response = source.Response,
                Status = FormSubmissionStatusConverter.FromServices87(source.Status),
                ProcessingLog = source.ProcessingLog,
            };

            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        /// <summary>
        /// Index-for-index loop; a null submission in the input leaves a null at the same index.
        /// </summary>
        public static FormSubmissionEntity[] ToServices87(this ZenreTix.CRM.Services.FormSubmissionEntity[] source)
        {
            if (source == null)
                return null;
            
            var target = new FormSubmissionEntity[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
                
            return target;
        }
        
        public static ZenreTix.CRM.Services.FormSubmissionEntity[] FromServices87(this FormSubmissionEntity[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.FormSubmissionEntity[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
                
            return target;
        }
    }
}
