/*
 * Holds the eight column values of one AREAUSERASSIGNMENT record as plain public fields with no
 * behaviour. Integer columns start at zero and the two date columns at DateTime.MinValue, the same
 * starting values the row class uses.
 */
namespace ZenreTix.CRM.Rows {
    using System.Diagnostics.CodeAnalysis;

    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;

    using System;

    [ExcludeFromCodeCoverage]
    public class AreaUserAssignmentRecordData 
    {
        public AreaUserAssignmentRecordData()
        {
        }
        
        public int AreauserassignmentId = default;
        public int AreaId = default;
        public int AssociateId = default;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId = default;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId = default;
        public Int16 UpdatedCount = default;
    }
}
