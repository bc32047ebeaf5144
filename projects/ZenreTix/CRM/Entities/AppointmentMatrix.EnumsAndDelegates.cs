namespace ZenreTix.CRM.Entities;

using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;

public sealed partial class AppointmentMatrix : NestedPersist
{
    /// <summary>
    /// Roles the current user can hold toward an appointment; each secretary value sits just before
    /// the role it acts for, and Unknown is kept apart from None.
    /// </summary>
    public enum OwnershipIndex
    {
        /// <summary>
        /// Only to be used when the Appointment data is not available
        /// </summary>
        Unknown,

        /// <summary>
        /// The user has no role on the appointment, which differs from Unknown, where the
        /// appointment data could not be read.
        /// </summary>
        None,

        /// <summary>
        /// Are we acting as the secretary for the participant we're processing?
        /// </summary>
        ParticipantSecretary,

        Participant,

        /// <summary>
        /// Are we acting as the secretary of the appointment owner?
        /// </summary>
        OwnerSecretary,

        Owner,
    }

    /// <summary>
    /// Coarse count of earlier appointments; Unknown means the count was not determined and must
    /// not be treated as Zero.
    /// </summary>
    private enum PreviousAppointmentCount
    {
        Unknown,

        Zero,

        One,

        Many,
    }


    /// <summary>
    /// Builds one participant's mail from an envelope and a template whose placeholders are already
    /// substituted.
    /// </summary>
    private delegate ZenreTix.CRM.Mail.MailItem GetMailFunction(ParticipantInfo participant, ZenreTix.CRM.Mail.MailEnvelope envelope, string substitutedTemplate);

    /// <summary>
    /// Sends the given mail over SMTP and takes IMAP settings for a sent folder; params lets
    /// callers pass one item or many.
    /// </summary>
    public delegate void SendMails(string smtpServer, string smtpUser, string smtpPassword, bool smtpSSL, string imapServer, string imapUser, string imapPassword, bool imapSSL, string sentFolder, params ZenreTix.CRM.Mail.MailItem[] mail);

    /// <summary>
    /// All possible modifications to a [recurring] appointment. These modifications are valid for a [recurring] Appointment only.
    /// </summary>
    public enum RecurrenceModification
    {
        /// <summary>
        /// Modify the current instance - no modifications to future instances.
        /// </summary>
        None,

        /// <summary>
        /// First modify future instances in the series, then modify the current instance.
        /// </summary>
        RecurrenceChangedOnSecond,

        /// <summary>
        /// First modify the current instance, then modify future instances in the series.
        /// </summary>
        RecurrenceChangedInSeries,

        /// <summary>
        /// Delete the current instance and all instances except the last one. No instances in the series will be added.
        /// </summary>
        DeleteLeavingOnlyOneLeft,

        /// <summary>
        /// Delete the current instance and exclude it from the sequence - no other instances in the series will be affected.
        /// </summary>
        DeleteOnlyFirst,

        /// <summary>
        /// Delete the current instance and all future instances including the last one in the series.
        /// </summary>
        DeleteIncludingLast,

        /// <summary>
        /// Stop recurring of the current instance. No other instance will be deleted or added.
        /// </summary>
        StopRecurringOnFirst,

        /// <summary>
        /// Stop recurring of the current and all future instances: This will add the instances before and delete the current and all future instances.
        /// </summary>
        StopRecurringInSeries
    }




    private delegate void RepeatingChangeHandler(Appointment appointment);

    /// <summary>
    /// Callback invoked with an appointment row, which it may modify in place.
    /// </summary>
    public delegate void RowModification(AppointmentRow row);
}
