/*
 * Converts form submission records between the CRM service model and the Services86 model, either
 * singly or as arrays. A single conversion returns null for null input, copies the identifiers,
 * address, response and log fields, and maps Status through FormSubmissionStatusConverter. It then
 * calls CustomConverters with the completed target. Outbound, WhenSubmitted loses its Kind but
 * keeps its clock value; inbound, it is copied as is. Array conversions keep length and order and
 * delegate to the single-object methods.
 */
using System;

namespace ZenreTix.Services86.Converters
{
    public static class FormSubmissionEntityConverter
    {
        public static FormSubmissionEntity ToServices86(this ZenreTix.CRM.Services.FormSubmissionEntity source)
        {
            if (source == null)
                return null;

            // WhenSubmitted keeps its ticks under SpecifyKind: a Utc 23:15 submission is stored as
            // 23:15 Unspecified, on the same date.
            var target = new FormSubmissionEntity()
            {
                FormSubmissionId = source.FormSubmissionId,
                FormId = source.FormId,
                WhenSubmitted = DateTime.SpecifyKind(source.WhenSubmitted, DateTimeKind.Unspecified),
                ContactId = source.ContactId,
                PersonId = source.PersonId,
                EmailAddress = source.EmailAddress,
                ResponseShipmentAddrId = source.ResponseShipmentAddrId,
                Response = source.Response,
                Status = FormSubmissionStatusConverter.ToServices86(source.Status),
                ProcessingLog = source.ProcessingLog,
            };

            // The hook runs after the copy, so it can rely on every mapped field being present on
            // target.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.FormSubmissionEntity FromServices86(this FormSubmissionEntity source)
        {
            if (source == null)
                return null;

            // WhenSubmitted is copied without touching its Kind; Status is converted back through
            // FormSubmissionStatusConverter.
            var target = new ZenreTix.CRM.Services.FormSubmissionEntity()
            {
                FormSubmissionId = source.FormSubmissionId,
                FormId = source.FormId,
                WhenSubmitted = source.WhenSubmitted,
                ContactId = source.ContactId,
                PersonId = source.PersonId,
                EmailAddress = source.EmailAddress,
                ResponseShipmentAddrId = source.ResponseShipmentAddrId,
                Response = source.Response,
                Status = FormSubmissionStatusConverter.FromServices86(source.Status),
                ProcessingLog = source.ProcessingLog,
            };

            CustomConverters.FromServices86(source, target);

            return target;
        }

        public static FormSubmissionEntity[] ToServices86(this ZenreTix.CRM.Services.FormSubmissionEntity[] source)
        {
            if (source == null)
                return null;

            // Same length as the input, so an empty array stays empty rather than becoming null.
            var target = new FormSubmissionEntity[source.Length];

            // Null entries produce null entries, because ToServices86 returns null for a null
            // receiver.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();

            return target;
        }

        public static ZenreTix.CRM.Services.FormSubmissionEntity[] FromServices86(this FormSubmissionEntity[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.FormSubmissionEntity[source.Length];

            // Each element goes through FromServices86 in order, so the result lines up
            // index-for-index with the source.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();

            return target;
        }
    }
}
