/*
 * Holds one recurrence rule's column values as public fields with no behaviour. FromRecord and
 * ToRecordData fill it, and the insert builders read it back, giving it a sequence number when
 * RecurrenceRuleId is zero.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class RecurrenceRuleRecordData
    {
        /// <summary>
        /// Zero means not yet assigned; the insert builders then write the sequence value back
        /// here.
        /// </summary>
        public Int32 RecurrenceRuleId;
        public DateTime StartDate = DateTime.MinValue;
        public DateTime EndDate = DateTime.MinValue;
        public RecurrencePattern Pattern;
        public Int16 SubPattern;
        public Int16 Weekdays;
        public DateTime Registered = DateTime.MinValue;
        public DateTime Updated = DateTime.MinValue;
        public Int32 RegisteredAssociateId;
        public Int32 UpdatedAssociateId;
        public Int16 UpdatedCount;
        public Int16 CyclicDay;
        public Int16 CyclicWeek;
        public Int16 CyclicMonth;
    }
}
