namespace ZenreTix.CRM.Rows
{
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using Zomp.SyncMethodGenerator;


    #region --- This section is generated. Do not edit ---
    
    [ExcludeFromCodeCoverage]
    public class ItemConfigRecordData
    {
        public int ItemConfigId;
        public int Domain = -1; /* NOT NULL */
        public int ItemId = -1; /* NOT NULL */
        public string ItemName = string.Empty;
        public string ItemValue = string.Empty;
    }
    #endregion // --- This section is generated. Do not edit ---
}
