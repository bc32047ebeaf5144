/*
 * Holds the column values of one SalutationHeadingLink record as public fields with no logic of
 * their own.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class SalutationHeadingLinkRecordData
    {
        #region Fields
        public int SalutationheadinglinkId;
        public int SalutationId;
        public int HeadingId;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        /// <summary>
        /// UpdatedCount is an Int16, so it can hold values up to 32767.
        /// </summary>
        public Int16 UpdatedCount;
        #endregion
    }
}
