namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Class defining all the data for a single row in the <c>ElementProfileRow</c> table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ElementProfileRecordData
    {
        ///<summary>
        /// Identifier for the ElementProfile table. Primary key.
        ///</summary>
        public int ElementProfileId;

        /// <summary>
        /// Max length: 256
        /// </summary>
        public string Name = string.Empty;

        /// <summary>
        /// The same defaults as the row's fields: -1 for StaticElement, ScreenDefinitionElement and
        /// OwnedByUser, and 0 for the two type columns.
        /// </summary>
        public short StaticElement = -1;

        public int ScreenDefinitionElement = -1;

        public short ProfileType = 0;

        public short ElementType = 0;

        public int OwnedByUser = -1;

        /// <summary>
        /// Unlike Name, FilterField and FilterValue, Config has no stated maximum length.
        /// </summary>
        public string Config = string.Empty;

        /// <summary>
        /// Max length: 256
        /// </summary>
        public string FilterField = string.Empty;

        /// <summary>
        /// Max length: 256
        /// </summary>
        public string FilterValue = string.Empty;

    }
}
