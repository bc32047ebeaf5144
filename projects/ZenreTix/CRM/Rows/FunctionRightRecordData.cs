using System;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// POCO, used to add or update a record by passing the "regular .NET class 'dumb object struct'" as an argument to methods like AssociateData.Addr.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FunctionRightRecordData
    {
        /// <summary>
        /// A zero id matches the value FunctionRightRow treats as not yet saved.
        /// </summary>
        public System.Int32 FunctionRightId;
        /// <summary>
        /// Strings start empty and dates at DateTime.MinValue, the same defaults the row uses for
        /// its own empty fields.
        /// </summary>
        public System.String Name = string.Empty;
        public System.Int16 RightType;
        public System.Int16 IsBuiltIn;
        public System.String EncryptedCheck = string.Empty;
        public System.String RequiredModuleName = string.Empty;
        public System.DateTime Registered = DateTime.MinValue;
        public System.Int32 RegisteredAssociateId;
        public System.DateTime Updated = DateTime.MinValue;
        public System.Int32 UpdatedAssociateId;
        public System.Int16 UpdatedCount;
    }
}
