namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Defines reasonable default values for parameters to pass when adding a column.
    /// </summary>
    public class ColumnHelperConstants
    {
        /// <summary>
        /// Default strings are 10% wide.
        /// </summary>
        public const string DefaultStringWidth = "10%";

        /// <summary>
        /// Default numbers are 8 character wide
        /// </summary>
        public const string DefaultNumberWidth = "8c";

        /// <summary>
        /// Default dates are 10 characters wide
        /// </summary>
        public const string DefaultDateWidth = "10c";

        /// <summary>
        /// Default date-times are 16 characters wide
        /// </summary>
        public const string DefaultDateTimeWidth = "16c";

        /// <summary>
        /// Default checkboxes are 4 characters wide
        /// </summary>
        public const string DefaultCheckboxWidth = "4c";

        /// <summary>
        /// Default icons are 3 characters wide
        /// </summary>
        public const string DefaultIconWidth = "3c";

        /// <summary>
        /// Default decimals are 12 characters wide
        /// </summary>
        public const string DefaultDecimalWidth = "12c";

        /// <summary>
        /// Default times are 5 characters wide
        /// </summary>
        public const string DefaultTimeWidth = "5c";
    }
}
