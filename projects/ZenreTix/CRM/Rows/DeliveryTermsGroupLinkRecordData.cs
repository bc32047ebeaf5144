/*
 * Plain holder of public fields for one link record, with no behaviour; every field starts at zero
 * or DateTime.MinValue until set.
 */
using System;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Used for loading and saving. 
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DeliveryTermsGroupLinkRecordData
    {
        public int DeliveryTermsGroupLinkId; 
        public int DeliveryTermsId; 
        public int GroupId; 
        /// <summary>
        /// An unset time reads as DateTime.MinValue.
        /// </summary>
        public DateTime Registered = DateTime.MinValue; 
        public int RegisteredAssociateId; 
        public DateTime Updated = DateTime.MinValue; 
        public int UpdatedAssociateId; 
        /// <summary>
        /// A short, so it holds -32768 to 32767.
        /// </summary>
        public short UpdatedCount; 

        public DeliveryTermsGroupLinkRecordData()
        {
        }
    }
}
