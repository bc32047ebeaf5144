namespace ZenreTix.CRM.Notification
{
    /// <summary>
    ///   []|Meeting invitation notification table
    ///   :TableName=PushNotificationTextResource
    ///   :IdentityColumn=PushNotificationTextResourceId
    /// </summary>
    /// <remarks>
    /// AutoUpgrade=C;  Lookup used for localization of push notification metadata used by 3rd party extensions.
    /// </remarks>
    internal enum PushNotificationTextResources
    {
        /// <summary>
        /// These values are identities in a lookup table, so existing numbers must never change.
        /// </summary>
        NoValue,
        /// <summary>
        /// Numbering jumps from zero to 2, and every later member counts up from here, so inserting
        /// a member in the middle shifts all stored ids after it.
        /// </summary>
        MeetingInvitation = 2,
        MeetingCancelled,
        MeetingChanged,
        NewTicket,
        NewTicketMessage,
        TicketActivated,
        TicketEscalated,
        NewTicketTitle,
        NewTicketMessageTitle,
        TicketActivatedTitle,
        TicketEscalatedTitle,
        QuoteNotificationMessage,
        QuoteNotificationTo,
        QuoteNotificationBy,
        QuoteNotificationApproved,
        QuoteNotificationDenied,
        QuoteNotificationNeedsApproval,
        QuoteNotificationComment,
        QuoteNotificationRequestTitle,
        QuoteNotificationApprovedTitle,
        QuoteNotificationDeniedTitle,
        MeetingInvitationDeclinedTitle,
        MeetingInvitationDeclinedReason,
        /// <summary>
        /// Add new members only after this one, to keep the ids of the existing members stable.
        /// </summary>
        MeetingInvitationDeclinedText,
    }
}
