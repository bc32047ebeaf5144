using System;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// An extended ArchiveActivityRow that offers specific data about a sale.
    /// </summary>
    public class ArchiveFindSaleRow : ArchiveActivityRow
    {
        #region ToString
        /// <summary>
        /// Returns a string representation of this data.
        /// </summary>
        /// <returns>String representing this data</returns>
        public override string ToString()
        {
            // Same as the base output; no sale-specific fields are shown in the string.
            return base.ToString();
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ArchiveFindSaleRow class
        /// </summary>
        public ArchiveFindSaleRow() : base()
        {
        }
        #endregion
    }
}
