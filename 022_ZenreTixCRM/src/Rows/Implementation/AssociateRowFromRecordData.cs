namespace ZenreTix.CRM.Rows.Implementation
{
    /// <summary>
    /// Turns an associate record from the associate cache into an AssociateRow for the entities'
    /// related-associate properties.
    /// </summary>
    public static class AssociateRowFromRecordData
    {
        /// <summary>
        /// A missing record (unknown id) gives a new, empty row, as the index lookups do.
        /// </summary>
        public static AssociateRow Convert(AssociateRecordData record)
        {
            var row = AssociateRow.CreateNew();
            if (record != null)
                row.LoadFromRecordData(record);
            return row;
        }
    }
}
