using System;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// No Documentation Available
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CreditedHeadingLinkRecordData	 
    {
        /// <summary>
        /// No Documentation Available
        /// </summary>
        public CreditedHeadingLinkRecordData()
        {
            // The dates start at DateTime.MinValue, the same default as the row's unloaded date
            // fields. This lets a record and an unloaded row compare equal.
            Registered = DateTime.MinValue;
            Updated = DateTime.MinValue;
        }
        
        /// <summary>
        /// No Documentation Available
        /// </summary>
        public int CreditedheadinglinkId;

        /// <summary>
        /// No Documentation Available
        /// </summary>
        public int CreditedId;

        /// <summary>
        /// No Documentation Available
        /// </summary>
        public int HeadingId;

        /// <summary>
        /// No Documentation Available
        /// </summary>
        public DateTime Registered;

        /// <summary>
        /// No Documentation Available
        /// </summary>
        public int RegisteredAssociateId;

        /// <summary>
        /// No Documentation Available
        /// </summary>
        public DateTime Updated;

        /// <summary>
        /// No Documentation Available
        /// </summary>
        public int UpdatedAssociateId;

        /// <summary>
        /// No Documentation Available
        /// </summary>
        public short UpdatedCount;
    }
}
