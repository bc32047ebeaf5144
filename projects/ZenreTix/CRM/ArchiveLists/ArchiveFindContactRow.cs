using System;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// An extended ArchiveRow that offers specific data about a contact.
    /// </summary>
    public class ArchiveFindContactRow : ArchiveRow
    {
        #region Constants
        /// <summary>
        /// Column representing the Name
        /// </summary>
        public const string ColumnName = "name";
        #endregion

        #region Properties
        /// <summary>
        /// Gets the Name
        /// </summary>
        public string Name
        {
            // Reads ColumnData directly, so a row without a "name" column fails here instead of
            // going through GetDisplayValue.
            get { return ColumnData[ColumnName].DisplayValue; }
        }
        #endregion

        #region ToString
        /// <summary>
        /// Returns a string representation of this data.
        /// </summary>
        /// <returns>String representing this data</returns>
        public override string ToString()
        {
            // Adds nothing to the base behaviour; it only keeps the override point on this type.
            return base.ToString();
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ArchiveFindContactRow class
        /// </summary>
        public ArchiveFindContactRow()
            : base()
        {
        }
        #endregion
    }
}
