namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Base class for queries for loading appointment participants (<see cref="ArchiveRow"/>). The class keeps the common functionality between diary and booking participant queries.
    /// </summary>
    public abstract class ParticipantsSubProviderBase : QueryProviderBase<ArchiveRow>
    {
        #region constants

        /// <summary>Name of column for storing pictogram indicating whether a mail has been (or will be) sent to the person or not.</summary>
        public const string ColumnEmail = "sendEmail";

        /// <summary>Name of column for storing seen/unseen info.</summary>
        public const string ColumnSeen = "seen";

        /// <summary>Name of column for storing conflict/ok info.</summary>
        public const string ColumnStatus = "status";

        /// <summary>Name of column for storing associate information.</summary>
        public const string ColumnIcon = "icon";

        /// <summary>Name of column containing the ID of the <see cref="Person"/> for a participant (can be null).</summary>
        public const string ColumnParticipantPersonId = "participantPersonId";

        /// <summary>Name of column containing the ID of the <see cref="Associate"/> for a participant (can be null).</summary>
        public const string ColumnParticipantAssociateId = "participantAssociateId";

        /// <summary>The name of the hint which represents a click on the email toggle.</summary>
        public const string LinkHintMail = "nav=toggleEmail";

        /// <summary>The name of the hint which represents a click on a participant.</summary>
        public const string LinkHintParticipant = "nav=participant";

        #endregion

        /// <summary>
        /// Determines whether the queries results should include participants that are not just matching the sender linked to the query.
        /// </summary>
        public bool IsExplicit { get; set; }

        #region protected variables

        /// <summary>The common info about the icon column</summary>
        protected ArchiveColumnInfo _colIcon = new ArchiveColumnInfo(ColumnIcon, "[SR_BOOKING_TYPEICON]", "[SR_BOOKING_TYPEICON_TOOLTIP]", "icon", false, true, "3c");
        /// <summary>
        /// Same layout as _colIcon. This is the only column that gets a heading icon hint, which is
        /// set in the constructor.
        /// </summary>
        protected ArchiveColumnInfo _colSendEmail = new ArchiveColumnInfo(ColumnEmail, "[SR_BOOKING_MAILICON]", "[SR_BOOKING_MAILICON_TOOLTIP]", "icon", false, true, "3c");
        protected ArchiveColumnInfo _colSeen = new ArchiveColumnInfo(ColumnSeen, "[SR_BOOKING_SEENICON]", "[SR_BOOKING_SEENICON_TOOLTIP]", "icon", false, true, "3c");
        /// <summary>
        /// Unlike the icon columns, status is typed as a string and sized as a percentage instead
        /// of "3c".
        /// </summary>
        protected ArchiveColumnInfo _colStatus = new ArchiveColumnInfo(ColumnStatus, "[SR_BOOKING_CONFLICT]", "[SR_BOOKING_CONFLICT_TOOLTIP]", "string", false, true, "10%");
        /// <summary>
        /// Both id columns pass false for the last flag, unlike the display columns above. Their
        /// values can be null.
        /// </summary>
        protected ArchiveColumnInfo _colParticipantAssociateId = new ArchiveColumnInfo(ColumnParticipantAssociateId, "[SR_PARTASSOCIATEID]", "[SR_PARTASSOCIATEID_TOOLTIP]", "int", false, false, "8c");
        protected ArchiveColumnInfo _colParticipantPersonId = new ArchiveColumnInfo(ColumnParticipantPersonId, "[SR_PARTPERSONID]", "[SR_PARTPERSONID_TOOLTIP]", "int", false, false, "8c");

        /// <summary>
        /// Only derived participant providers can call this.
        /// </summary>
        protected ParticipantsSubProviderBase()
        {
            // Field initializers run before this body, so _colSendEmail already exists here. The
            // hint changes only this instance's column object, and derived constructors run after
            // it, so they see the hint already set.
            _colSendEmail.HeadingIconHint = "Email";
        }

        #endregion
    }
}
