/*
 * Holds the eight column values of one record as public fields (ids, registration and update
 * stamps, and an update count), with no behaviour of its own; both DateTime fields start at
 * DateTime.MinValue.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Xml;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AreaUserInclusionRecordData
    {
        public int AreauserinclusionId;
        public int AreaId;
        public int AssociateId;
        public int RegisteredAssociateId;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public DateTime Registered = DateTime.MinValue;
        public DateTime Updated = DateTime.MinValue;
        public AreaUserInclusionRecordData()
        {
        }
    }
}
