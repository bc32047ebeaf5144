namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// An extended ArchiveActivityRow that offers specific data about a invitation.
    /// </summary>
    public class ArchiveInvitationRow : ArchiveActivityRow
    {
        #region Constants
        /// <summary>
        /// Column representing the invitation status icon, which returns the HTML nescessary to render the icon
        /// </summary>
        public const string ColumnInvitationStatusIcon = "invitationStatusIcon";

        /// <summary>
        /// Column representing a human readable version of the invitation status
        /// </summary>
        public const string ColumnInvitationStatus = "invitationStatus";

        /// <summary>
        /// Column representing the invitation type icon, which returns the HTML nescessary to render the icon
        /// </summary>
        public const string ColumnInvitationTypeIcon = "invitationTypeIcon";
        #endregion

        #region Properties
        /// <summary>
        /// Gets the invitation status icon, which returns the HTML nescessary to render the icon
        /// </summary>
        public string InvitationStatusIcon
        {
            // Returns the stored HTML as it is, without encoding. Consumers render it as markup,
            // not as plain text.
            get { return GetDisplayValue(ColumnInvitationStatusIcon); }
        }

        /// <summary>
        /// Gets a human readable invitation status string
        /// </summary>
        public string InvitationStatus
        {
            // The status text comes straight from the display value. It is human readable and
            // should not be compared as a status code.
            get { return GetDisplayValue(ColumnInvitationStatus); }
        }

        /// <summary>
        /// Gets the invitation type icon, which returns the HTML nescessary to render the icon
        /// </summary>
        public string InvitationTypeIcon
        {
            // Like the status icon, this is HTML markup from the display value and is meant to be
            // rendered, not shown as text.
            get { return GetDisplayValue(ColumnInvitationTypeIcon); }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ArchiveInvitationRow class
        /// </summary>
        public ArchiveInvitationRow() : base()
        {
        }
        #endregion
    }
}
