namespace ZenreTix.CRM.Services.Implementation.Util
{
    /// <summary>
    /// The values of the Mail preference IncomingInvitationHandling: how far invitations that come
    /// in by mail update the diary. Each level handles less than the one before it.
    /// </summary>
    public enum UpdateSendersAppointment
    {
        /// <summary>
        /// Every incoming invitation is stored and updated.
        /// </summary>
        Always = 0,
        /// <summary>
        /// Only invitations whose UID is known already are updated; new ones are ignored.
        /// </summary>
        KnownSure = 1,
        /// <summary>
        /// Incoming invitations are not handled.
        /// </summary>
        Never = 2
    }
}
