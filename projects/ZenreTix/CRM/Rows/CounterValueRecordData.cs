/*
 * A plain mutable carrier for one counter-value row, moved between database reads, CounterValueRow
 * instances and insert builders by CounterValueRecordDataExtensions. Its date fields start at
 * DateTime.MinValue, which matches the facade's defaults.
 */
using System;
using ZenreTix.Contracts.Attributes;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows.Models;
using ZenreTix.CRM.Rows.Reference;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CounterValueRecordData
    {
        /// <summary>
        /// A value of zero makes ToInsertAsync and ToInsertsAsync take a new id from the sequence
        /// and write it back into this field.
        /// </summary>
        public int CounterValueId;

        public int ContactId;

        public int PersonId;

        public int ProjectId;

        public int Extra1Id;

        public int Extra2Id;

        public short RecordType;

        public short Direction;

        public int IntentId;

        /// <summary>
        /// Stored in the database as a short; FromRecord reads it as short before converting to the
        /// enum.
        /// </summary>
        public SaleStatus SaleStatus;

        public int AmountClassId;

        public uint TotalReg;

        public uint TotalRegInPeriod;

        public uint NotCompleted;

        public uint NotCompletedInPeriod;

        public uint Extra1Count;

        public uint Extra2Count;

        public uint Extra3Count;

        public uint Extra4Count;

        public DateTime LastRegistered = DateTime.MinValue;

        public DateTime LastCompleted = DateTime.MinValue;

        public DateTime LastDoBy = DateTime.MinValue;

        public DateTime Registered = DateTime.MinValue;

        public int RegisteredAssociateId;

        public DateTime Updated = DateTime.MinValue;

        public int UpdatedAssociateId;

        public short UpdatedCount;
    }
}
