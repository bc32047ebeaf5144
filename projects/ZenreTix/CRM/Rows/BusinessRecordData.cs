/*
 * Holds the ten Business column values as plain public fields, the same set BusinessRow tracks,
 * but without its change tracking or rights checks.
 */
using System;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class BusinessRecordData
    {
        public int BusinessId;
        /// <summary>
        /// Strings start empty and dates at DateTime.MinValue, the same defaults BusinessRow uses,
        /// so no field is null after construction.
        /// </summary>
        public string Name = String.Empty;
        public short Rank;
        public string Tooltip = String.Empty;
        public short Deleted;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
