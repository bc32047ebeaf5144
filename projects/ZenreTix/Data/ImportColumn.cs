namespace ZenreTix.Data
{
    /// <summary>
    /// One column the import understands: the "entity.field" name a data file column is mapped to
    /// (<see cref="FieldName"/>), its display name, and the ERP-sync field key it stands for.
    /// </summary>
    public class ImportColumn
    {
        public ImportColumn(string fieldName, string name, string eisFieldName = "", bool isMultiple = false)
        {
            FieldName = fieldName;
            Name = name;
            EisFieldName = eisFieldName;
            IsMultiple = isMultiple;
            Tooltip = string.Empty;
        }

        /// <summary>
        /// The import key, "prefix.field" in lower case, such as "contact.name".
        /// </summary>
        public string FieldName { get; }

        public string Name { get; }

        public string Tooltip { get; set; }

        /// <summary>
        /// The CRM field key of the ERP sync (ContactFieldKeys, PersonFieldKeys) this column
        /// stands for; empty when there is none.
        /// </summary>
        public string EisFieldName { get; }

        /// <summary>
        /// True when a data file may hold the column more than once (numbered by the importer).
        /// </summary>
        public bool IsMultiple { get; }
    }
}
