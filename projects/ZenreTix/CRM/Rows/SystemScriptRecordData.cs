/*
 * Holds one record's values in three public mutable fields; the class has no methods, validation
 * or behavior of its own.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Api;
using ZenreTix.Util;

using ZenreTix.Globalization;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{  
    [ExcludeFromCodeCoverage]
    public class SystemScriptRecordData
    {
        public int SystemScriptId;        
        public short ScriptId;        
        /// <summary>
        /// Starts as an empty string rather than null, so reads get a non-null value until
        /// something assigns null.
        /// </summary>
        public string Body = string.Empty;
    }
}
