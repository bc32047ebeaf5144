/*
 * Reads, saves and deletes form submissions by copying fields between a form submission row and
 * the FormSubmissionEntity carrier. Each public row operation first passes the same role and
 * licence check as the forms and throws when it fails. Save writes to the row found by id and
 * returns that row reloaded. Delete removes the submitted field values before the submission row
 * itself.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.License;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Submissions of marketing forms, kept in form_submission rows, guarded by the same role and
    /// licence rules as the forms.
    /// </summary>
    public static class FormSubmissionEntityImplementation
    {
        public static FormSubmissionEntity CreateDefault()
        {
            // WhenSubmitted defaults to the moment the carrier is built, not the moment it is
            // saved; Save stores whatever time the carrier holds.
            return new FormSubmissionEntity
            {
                WhenSubmitted = DateTime.Now,
                Status = FormSubmissionStatus.Unknown
            };
        }

        /// <summary>
        /// Returns null when no submission has that id.
        /// </summary>
        public static FormSubmissionEntity GetFromId(int formSubmissionEntityId)
        {
            if (!CheckAccess())
                throw new SoIllegalOperationException("You do not have rights to get this form submission");

            // A row marked IsNew means no submission has that id.
            FormSubmissionRow row = new FormSubmissionRow.IdxFormSubmissionId(formSubmissionEntityId);
            if (row.IsNew)
                return null;

            return ToCarrier(row);
        }

        /// <summary>
        /// Saves the submission (a FormSubmissionId of 0 creates one) and returns it as read back.
        /// </summary>
        public static FormSubmissionEntity Save(FormSubmissionEntity formSubmissionEntity)
        {
            if (formSubmissionEntity == null)
                throw new ArgumentNullException("formSubmissionEntity");

            if (!CheckAccess())
                throw new SoIllegalOperationException("You do not have rights to save this form submission");

            FormSubmissionRow row = new FormSubmissionRow.IdxFormSubmissionId(formSubmissionEntity.FormSubmissionId);
            // An id of 0 inserts a new submission. Any other id with no stored row is refused
            // rather than created under a fresh id.
            if (row.IsNew && formSubmissionEntity.FormSubmissionId != 0)
                throw new SoException("The form submission " + formSubmissionEntity.FormSubmissionId + " does not exist.");

            // FormId, ContactId and PersonId are copied as given, with no lookup of the form,
            // contact or person.
            row.FormId = formSubmissionEntity.FormId;
            row.WhenSubmitted = formSubmissionEntity.WhenSubmitted;
            row.ContactId = formSubmissionEntity.ContactId;
            row.PersonId = formSubmissionEntity.PersonId;
            // Null text fields are stored as empty strings.
            row.EmailAddress = formSubmissionEntity.EmailAddress ?? string.Empty;
            row.ResponseShipmentAddrId = formSubmissionEntity.ResponseShipmentAddrId;
            row.Response = formSubmissionEntity.Response ?? string.Empty;
            row.Status = formSubmissionEntity.Status;
            row.ProcessingLog = formSubmissionEntity.ProcessingLog ?? string.Empty;
            row.Save();

            // The submission is read back after saving, so a new one returns with the id it was
            // given.
            return ToCarrier(new FormSubmissionRow.IdxFormSubmissionId(row.FormSubmissionId));
        }

        /// <summary>
        /// Deletes the submission together with the field values submitted with it.
        /// </summary>
        public static void Delete(int formSubmissionEntityId)
        {
            if (!CheckAccess())
                throw new SoIllegalOperationException("You do not have rights to delete this form submission");

            FormSubmissionRow row = new FormSubmissionRow.IdxFormSubmissionId(formSubmissionEntityId);
            // Unknown ids return quietly, so deleting the same submission twice does nothing.
            if (row.IsNew)
                return;

            // The field values are fetched by submission id and deleted first, so none are left
            // pointing at a submission that no longer exists.
            FormFieldValueRows values = SafeBlockingTasks.SafeBlock(async () => await FormFieldValueRows.GetFromIdxFormSubmissionIdAsync(formSubmissionEntityId));
            values.Delete();
            row.Delete();
        }

        /// <summary>
        /// A plain field-for-field copy. Unlike the form carrier, it does no conversion and no
        /// extra lookups.
        /// </summary>
        internal static FormSubmissionEntity ToCarrier(FormSubmissionRow row)
        {
            return new FormSubmissionEntity
            {
                FormSubmissionId = row.FormSubmissionId,
                FormId = row.FormId,
                WhenSubmitted = row.WhenSubmitted,
                ContactId = row.ContactId,
                PersonId = row.PersonId,
                EmailAddress = row.EmailAddress,
                ResponseShipmentAddrId = row.ResponseShipmentAddrId,
                Response = row.Response,
                Status = row.Status,
                ProcessingLog = row.ProcessingLog
            };
        }

        /// <summary>
        /// The same rule as for forms: system associates, the "admin-all" function right, or either
        /// licence.
        /// </summary>
        static bool CheckAccess()
        {
            if (SoContext.CurrentPrincipal.UserType == UserType.SystemAssociate) return true; // Internal application - allow anything!

            if (SoContext.CurrentPrincipal.HasFunctionRight("admin-all") ||
                SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-spm-cal")
                || SoContext.CurrentPrincipal.HasLicense("zenretix.mail-merge-cal"))
                return true;

            return false;
        }
    }
}
