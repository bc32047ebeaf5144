/*
 * Converts form submission records between the CRM service model and the Services85 model, singly
 * or by array. The submission status is translated through FormSubmissionStatusConverter. The
 * submission time has its Kind set to Unspecified when going to Services85, and every other field,
 * including Response and ProcessingLog, is assigned directly. CustomConverters is called at the
 * end of each single conversion.
 */
using ZenreTix.CRM.Services;
using System;
namespace ZenreTix.Services85.Converters
{
    public static class FormSubmissionEntityConverter
    {
        public static Services85.FormSubmissionEntity ToServices85(this ZenreTix.CRM.Services.FormSubmissionEntity source)
        {
            if (source == null)
            {
                return null;
            }
            // Only the Kind flag of WhenSubmitted changes, so a Local 09:30 is still 09:30, now
            // Unspecified. Status goes through FormSubmissionStatusConverter in the same direction
            // as the outer conversion.
            var result = new Services85.FormSubmissionEntity()
            {
                FormSubmissionId = source.FormSubmissionId,
                FormId = source.FormId,
                WhenSubmitted = DateTime.SpecifyKind(source.WhenSubmitted, DateTimeKind.Unspecified),
                ContactId = source.ContactId,
                PersonId = source.PersonId,
                EmailAddress = source.EmailAddress,
                ResponseShipmentAddrId = source.ResponseShipmentAddrId,
                Response = source.Response,
                Status = FormSubmissionStatusConverter.ToServices85(source.Status),
                ProcessingLog = source.ProcessingLog,
            };
            // Called once every field, including the converted Status, is set on result.
            CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.FormSubmissionEntity FromServices85(this Services85.FormSubmissionEntity source)
        {
            if (source == null)
            {
                return null;
            }
            // WhenSubmitted is copied unchanged, so the reverse direction never touches its Kind.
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
                Status = FormSubmissionStatusConverter.FromServices85(source.Status),
                ProcessingLog = source.ProcessingLog,
            };
            CustomConverters.FromServices85(source, result);
            return result;
        }

        public static ZenreTix.Services85.FormSubmissionEntity[] ToServices85(this ZenreTix.CRM.Services.FormSubmissionEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Each element is converted on its own by the single-object overload. Null elements
            // stay null and the length is kept.
            var result = new ZenreTix.Services85.FormSubmissionEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = ToServices85(source[i]);
            }
            return result;
        }

        public static ZenreTix.CRM.Services.FormSubmissionEntity[] FromServices85(this ZenreTix.Services85.FormSubmissionEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.FormSubmissionEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = FromServices85(source[i]);
            }
            return result;
        }
    }
}
