namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// Data class ConnectionConfigFieldRecordData.
    /// 
    /// Table ConnectionConfigField
    /// Primary key ConnectionConfigFieldId
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ConnectionConfigFieldRecordData
    {
        /// <summary>
        /// Column ConnectionConfigFieldId in table ConnectionConfigField. Type int. Primary key.
        /// </summary>
        public int ConnectionConfigFieldId;
        /// <summary>
        /// Column ErpConnectionId in table ConnectionConfigField. Type int.
        /// </summary>
        public int ErpConnectionId;
        /// <summary>
        /// Column QuoteConnectionId in table ConnectionConfigField. Type int.
        /// </summary>
        public int QuoteConnectionId;
        /// <summary>
        /// Column RegisteredAssociateId in table ConnectionConfigField. Type int.
        /// </summary>
        public int RegisteredAssociateId;
        /// <summary>
        /// Column UpdatedAssociateId in table ConnectionConfigField. Type int.
        /// </summary>
        public int UpdatedAssociateId;
        /// <summary>
        /// Column UpdatedCount in table ConnectionConfigField. Type smallint.
        /// </summary>
        public short UpdatedCount;
        /// <summary>
        /// Column FieldKey in table ConnectionConfigField. Type string.
        /// </summary>
        public string FieldKey = string.Empty;
        /// <summary>
        /// Column FieldValue in table ConnectionConfigField. Type string.
        /// </summary>
        public string FieldValue = string.Empty;
        /// <summary>
        /// Column Registered in table ConnectionConfigField. Type datetime.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        /// <summary>
        /// Column Updated in table ConnectionConfigField. Type datetime.
        /// </summary>
        public DateTime Updated = DateTime.MinValue;
        
    }
}
