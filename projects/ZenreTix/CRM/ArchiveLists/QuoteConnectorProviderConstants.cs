using System;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Constants for QuoteConnector provider.
    /// </summary>
    /// <remarks>This provider only implements GetAllRows restriction. GetNoRows isn't supported.</remarks>
    public class QuoteConnectorProviderConstants
    {
        /// <summary>
        /// Name.
        /// </summary>
        public const string ProviderName = "QuoteConnector";

        /// <summary>
        /// Row type name.
        /// </summary>
        public const string RowTypeName = "connector";

        /// <summary>
        /// Name column.
        /// </summary>
        public const string ColumnName = "name";

        /// <summary>
        /// Class name column.
        /// </summary>
        public const string ColumnClassName = "className";

        /// <summary>
        /// Assembly name column.
        /// </summary>
        public const string ColumnAssemblyName = "assemblyName";

        /// <summary>
        /// Location column.
        /// </summary>
        public const string ColumnLocation = "location";

        /// <summary>
        /// Filename column.
        /// </summary>
        public const string ColumnFilename = "filename";

        /// <summary>
        /// Version column.
        /// </summary>
        public const string ColumnVersion = "version";

        /// <summary>
        /// Licensed column.
        /// </summary>
        public const string ColumnLicensed = "licensed";
    }
}
