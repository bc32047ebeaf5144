namespace ZenreTix.CRM
{
    /// <summary>
    /// Aligned with <see cref="ERP.SOScanner.DLETool.Service.FieldType"/>.
    /// </summary>
    public enum FieldMetadataTypeInfo
    {
        /// <summary>
        /// Members are numbered from zero in order, so inserting one shifts every later value;
        /// Label is pinned at 99 apart from the rest.
        /// </summary>
        Checkbox,
        Text,
        Password,
        Integer,
        Double,
        List,
        Datetime,
        Label = 99
    }
}
