/*
 * Converts form submission records between the CRM service model and the Services88 model. Ids,
 * contact details, the response and ProcessingLog are copied, and Status goes through
 * FormSubmissionStatusConverter. WhenSubmitted is set to DateTimeKind.Unspecified only when
 * entering Services88. CustomConverters runs last on each pair, and the array methods reuse the
 * single-record methods.
 */
#nullable enable
using System;
using ZenreTix.Services88;
using CrmData = ZenreTix.CRM.Services;
using CrmEntities = ZenreTix.CRM.Entities;

namespace ZenreTix.Services88.Converters
{
    using System;

    public static class FormSubmissionEntityConverter
    {
        public static FormSubmissionEntity ToServices88(this CrmData.FormSubmissionEntity source)
        {
            // Casting to object avoids any == overload on the type, so a null submission returns
            // null.
            if ((object)source == null) return null;
            // WhenSubmitted keeps its clock value. A Utc 14:05 stays 14:05, and only its Kind
            // becomes Unspecified.
            var target = new FormSubmissionEntity
            {
                FormSubmissionId = source.FormSubmissionId,
                FormId = source.FormId,
                WhenSubmitted = System.DateTime.SpecifyKind(source.WhenSubmitted, System.DateTimeKind.Unspecified),
                ContactId = source.ContactId,
                PersonId = source.PersonId,
                EmailAddress = source.EmailAddress,
                ResponseShipmentAddrId = source.ResponseShipmentAddrId,
                Response = source.Response,
                Status = FormSubmissionStatusConverter.ToServices88(source.Status),
                ProcessingLog = source.ProcessingLog
            };
            CustomConverters.ToServices88(source, target);
            return target;
        }
        public static CrmData.FormSubmissionEntity FromServices88(this FormSubmissionEntity source)
        {
            if ((object)source == null) return null;
            // In this direction WhenSubmitted is copied with its Kind unchanged.
            var target = new CrmData.FormSubmissionEntity
            {
                FormSubmissionId = source.FormSubmissionId,
                FormId = source.FormId,
                WhenSubmitted = source.WhenSubmitted,
                ContactId = source.ContactId,
                PersonId = source.PersonId,
                EmailAddress = source.EmailAddress,
                ResponseShipmentAddrId = source.ResponseShipmentAddrId,
                Response = source.Response,
                Status = FormSubmissionStatusConverter.FromServices88(source.Status),
                ProcessingLog = source.ProcessingLog
            };
            CustomConverters.FromServices88(source, target);
            return target;
        }
    
        public static FormSubmissionEntity[] ToServices88(this CrmData.FormSubmissionEntity[] source)
        {
            // A null array gives null, and an empty array gives a new empty array rather than the
            // input itself.
            if (source == null) return null;
            var target = new FormSubmissionEntity[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }
            return target;
        }
        public static CrmData.FormSubmissionEntity[] FromServices88(this FormSubmissionEntity[] source)
        {
            if (source == null) return null;
            var target = new CrmData.FormSubmissionEntity[source.Length];
            for (int i=0; i<source.Length; i++)
            {
                // Each element runs through the single-record method, including that method's own
                // CustomConverters call.
                target[i] = source[i].FromServices88();
            }
            return target;
        }
    }
}
