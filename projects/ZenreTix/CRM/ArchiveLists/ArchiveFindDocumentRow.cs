using System;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// An extended ArchiveActivityRow that offers specific data about a document.
    /// </summary>
    public class ArchiveFindDocumentRow : ArchiveActivityRow
    {
        #region ToString
        /// <summary>
        /// Returns a string representation of this data.
        /// </summary>
        /// <returns>String representing this data</returns>
        public override string ToString()
        {
            // Forwards to the ArchiveActivityRow output without change; no document-specific data
            // is added.
            return base.ToString();
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ArchiveFindDocumentRow class
        /// </summary>
        public ArchiveFindDocumentRow() : base()
        {
        }
        #endregion
    }
}
