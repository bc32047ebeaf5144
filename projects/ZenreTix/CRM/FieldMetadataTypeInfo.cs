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
        Label = 99,

        // The other names the connector and archive code give the types above, and the types only they know.
        Bool = Checkbox,
        Boolean = Checkbox,
        CHECKBOX = Checkbox,
        YesNo = Checkbox,
        String = Text,
        Int = Integer,
        Decimal = Double,
        DateTime = Datetime,
        Date = Datetime,
        ShortString = 7,
        LongString = 8,
        Money = 9,
        Currency = Money,
        Special = 10,
        Calc = 11,
        Database = 12,
        Unknown = 13,
        Undefined = Unknown
    }
}
