namespace ZenreTix.CRM.Data
{
    using System.Diagnostics.CodeAnalysis;
    /// <summary>
    /// Definition class for UDProjectLarge
    /// </summary>
    public static partial class DBC
    {
        /// <summary>
        /// Contains field names for the UDProjectLarge table
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static class UDProjectLargeFields
        {
            /// <summary>
            /// Primary Key (identity), udprojectLarge_id
            /// </summary>
            public const string UdprojectLargeId = "udprojectLarge_id";
            /// <summary>
            /// Field Name constant, string41
            /// </summary>
            public const string String41 = "string41";
            /// <summary>
            /// Field Name constant, string42
            /// </summary>
            public const string String42 = "string42";
            /// <summary>
            /// Field Name constant, string43
            /// </summary>
            public const string String43 = "string43";
            /// <summary>
            /// Field Name constant, string44
            /// </summary>
            public const string String44 = "string44";
            /// <summary>
            /// Field Name constant, string45
            /// </summary>
            public const string String45 = "string45";
            /// <summary>
            /// Field Name constant, string46
            /// </summary>
            public const string String46 = "string46";
            /// <summary>
            /// Field Name constant, string47
            /// </summary>
            public const string String47 = "string47";
            /// <summary>
            /// Field Name constant, string48
            /// </summary>
            public const string String48 = "string48";
            /// <summary>
            /// Field Name constant, string49
            /// </summary>
            public const string String49 = "string49";
        }
    }
}
