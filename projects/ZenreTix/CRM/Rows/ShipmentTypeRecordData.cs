/*
 * Holds one shipment-type record as plain public fields with no behaviour; strings start as empty
 * strings and dates as DateTime.MinValue, so a fresh instance has no null fields.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /* Generated ShipmentTypeRecordData */
    [ExcludeFromCodeCoverage]
    public class ShipmentTypeRecordData
    {


        public Int32 ShipmentTypeId;
        public String Name = String.Empty;
        public String Tooltip = String.Empty;
        public Int16 Rank;
        public Int16 Deleted;
        public DateTime Registered = DateTime.MinValue;
        public Int32 RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public Int32 UpdatedAssociateId;
        public Int16 UpdatedCount;

    }
}
