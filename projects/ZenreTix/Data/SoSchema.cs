namespace ZenreTix.Data
{
    /// <summary>
    /// Names that the dictionary gives fixed columns of the schema.
    /// </summary>
    public static class SoSchema
    {
        /// <summary>
        /// Dictionary name of the column that marks a soft-deleted row of a table with soft delete.
        /// </summary>
        public const string DeletedDate_DictionaryName = "DeletedDate";
    }
}
