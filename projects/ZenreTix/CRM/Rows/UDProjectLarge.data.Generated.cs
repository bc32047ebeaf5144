/*
 * Holds one record's values in public fields, an integer id plus nine string fields that each
 * start as an empty string rather than null.
 */
using ZenreTix;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UDProjectLargeRecordData
    {
        /// <summary>
        /// Not initialized, so it reads as zero until assigned.
        /// </summary>
        public int UdprojectLargeId;
        public string String41 = string.Empty;
        public string String42 = string.Empty;
        public string String43 = string.Empty;
        public string String44 = string.Empty;
        public string String45 = string.Empty;
        public string String46 = string.Empty;
        public string String47 = string.Empty;
        public string String48 = string.Empty;
        public string String49 = string.Empty;
    }
}
