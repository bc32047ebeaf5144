using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows 
{
    /**
     * Plain Old Data Object (POD)
     * Uses explicit fields access instead of properties and setters.
     * Simplifies readings and is cleaner for the purpose.
     * Can be used directly in web services and other applications as it has no dependency to SQL implementations.
     * Use the extension-methods below to copy values from database-records or insert/update statements
    */
    public class TicketRelationActionRecordData
    {
        public Int32 TicketRelationActionId;
        public DateTime Registered = DateTime.MinValue;
        public ScreenChooserType Event;
        public Int32 SourceRelationType;
        public Int32 TargetRelationType;
        public Int32 Action;
        public Int16 Rank;
        public Int32 RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public Int32 UpdatedAssociateId;
        public Int16 UpdatedCount;
    }

    /**
     * Convert POD from/to database-records/queries
     * Using explicit receiver "public static --- this TicketRelationActionRecordData record" as the first parameter.
     * makes it possible to use extension-methods. https://learn.microsoft.com/en-us/dotnet/csharp/programming-guide/classes-and-structs/extension-methods
     * After "using ZenreTix.CRM.Rows", this gives the following possibilities: 
     *        - var records = select.FromSelect();
     *        - var row = record.FromRecord(); 
     *        - var insert = row.ToInsert();
     * The extension method is invoked in the following way:
     *    var result = extensionMethod(otherParameter1, otherParameter2);
     *    var result = receiveringInstance.extensionMethod(otherParameter1, otherParameter2);
     *    var something = result.ToInsert();
     *    var something = records.ToInserts();
     *    
     * Follow the extension-methods RecordData.FromSelect and RecordData.FromRecord to see how to build new extension-methods
     * and read more on https://learn.microsoft.com/en-us/dotnet/csharp/programming-guide/classes-and-structs/extension-methods
     */
    public static class TicketRelationActionRecordDataExtensions
    {
        /// <summary>
        /// Select
        ///     .FromSelect()
        ///     .Where(r => ...);
        /// </summary>
        /// <returns>Enumerable over records</returns>
        public static IEnumerable<TicketRelationActionRecordData> FromSelect(this TargetedSelect<TicketRelationActionTableInfo> select)
        {
            // Reads every column of the table, so each record has all the values that FromRecord
            // casts below.
            var records = select.Records(select.Table.All);

            // Deferred: nothing is converted until the caller enumerates, and each enumeration
            // converts the records again.
            return records.Select(record => record.FromRecord());
        }

        /// <summary>
        /// Record
        ///     .FromRecord();
        /// Copies the values of a single database-record into a new POD.
        /// </summary>
        /// <returns>POD filled with the values of the record</returns>
        public static TicketRelationActionRecordData FromRecord(this TargetedDataRecord<TicketRelationActionTableInfo> record)
        {
            TicketRelationActionTableInfo ti = record.Table;

            // The casts are unboxing casts, so a DB null or a column whose stored type differs
            // from the cast throws InvalidCastException or NullReferenceException instead of
            // giving a default.
            return new TicketRelationActionRecordData
            {
                TicketRelationActionId = (Int32)record.GetValue(ti.TicketRelationActionId),
                Event = (ScreenChooserType)(Int16)record.GetValue(ti.Event),
                SourceRelationType = (Int32)record.GetValue(ti.SourceRelationType),
                TargetRelationType = (Int32)record.GetValue(ti.TargetRelationType),
                Action = (Int32)record.GetValue(ti.Action),
                Rank = (Int16)record.GetValue(ti.Rank),
                Registered = (DateTime)record.GetValue(ti.Registered),
                RegisteredAssociateId = (Int32)record.GetValue(ti.RegisteredAssociateId),
                Updated = (DateTime)record.GetValue(ti.Updated),
                UpdatedAssociateId = (Int32)record.GetValue(ti.UpdatedAssociateId),
                UpdatedCount = (Int16)record.GetValue(ti.UpdatedCount)
            };
        }

        /// <summary>
        /// Insert
        ///     .ToInsert(); 
        /// Symmetrical extension-method with FromRecord, could be usefull when using the DAL often per record.
        /// </summary>
        /// <returns>Insert-statement ready to use out-of-the-box</returns>
        public static Insert ToInsert(this TicketRelationActionRecordData record)
        {
            // Resolved on each call rather than taken from a select, because a POD carries no
            // table reference.
            TicketRelationActionTableInfo ti = TablesInfo.GetTicketRelationActionTableInfo();
            var insert = S.NewInsert();
            
            // Get a new PK if it was not preset
            record.TicketRelationActionId = record.TicketRelationActionId == 0 ? Sequence.GetNext(ti) : record.TicketRelationActionId;

            // Columns are added in the same order as in ToInserts; keep both methods in step when
            // a column is added or removed.
            insert.FieldValuePairs.Add(ti.TicketRelationActionId, S.Parameter(record.TicketRelationActionId));
            insert.FieldValuePairs.Add(ti.Event, S.Parameter(record.Event));
            insert.FieldValuePairs.Add(ti.SourceRelationType, S.Parameter(record.SourceRelationType));
            insert.FieldValuePairs.Add(ti.TargetRelationType, S.Parameter(record.TargetRelationType));
            insert.FieldValuePairs.Add(ti.Action, S.Parameter(record.Action));
            insert.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
            // Registered and Updated default to DateTime.MinValue, and that value is written as it
            // stands when the caller does not set it.
            insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount));

            return insert;
        }

        /// <summary>
        /// Insert Yield 
        ///
        /// if the expected inserts are many, and often, this is the preferred conversion.
        /// the yield-construct will build a list of Inserts, and better rows of pre-fetched PK's
        /// from the database instead of one small fetch for each record.
        /// this is faster for BIG inserts.
        ///
        /// Insert Yield 
        ///     .ToInserts(); 
        /// mass of records can be a huge data-load if they are joined.
        /// this is not the case with select for CRM, only mass-data is the issue. 
        /// You would create the inserts one-by-one, trigger the newinsert.execute() and
        /// then destroy the newInsert instance to relief the memory load
        /// </summary>
        /// <returns>Enumerable list with insert-statements ready to use out-of-the-box</returns>
        public static IEnumerable<Insert> ToInserts(this IEnumerable<TicketRelationActionRecordData> records)
        {
            TicketRelationActionTableInfo ti = TablesInfo.GetTicketRelationActionTableInfo();
            // Counting enumerates the source once here, and the foreach enumerates it again. A
            // source that yields new objects on each pass, such as a lazy Select, would lose the
            // ids assigned below, and a source that changes between the passes would leave the
            // count wrong.
            int numberOfPKsWanted = records.Count(r => r.TicketRelationActionId == 0);
            // One sequence call reserves a whole block. The code takes the returned value as the
            // first id and assigns the ones after it consecutively, so 3 records with id 0 and a
            // return of 100 get 100, 101 and 102. With no zero ids the sequence is never touched.
            var nextPK = numberOfPKsWanted > 0 ? Sequence.GetNext(ti, numberOfPKsWanted) : 0;

            // The loop is an iterator, so the counting and the sequence fetch above run only when
            // the result is first enumerated, not when ToInserts is called. Enumerating the result
            // again counts again, but by then the ids are already set, so no new block is fetched.
            foreach (var record in records)
            {
                /// Get a new PK if it was not preset
                record.TicketRelationActionId = record.TicketRelationActionId == 0 ? nextPK++ : record.TicketRelationActionId;
                
                var insert = S.NewInsert();
            
                insert.FieldValuePairs.Add(ti.TicketRelationActionId, S.Parameter(record.TicketRelationActionId));
                insert.FieldValuePairs.Add(ti.Event, S.Parameter(record.Event));
                insert.FieldValuePairs.Add(ti.SourceRelationType, S.Parameter(record.SourceRelationType));
                insert.FieldValuePairs.Add(ti.TargetRelationType, S.Parameter(record.TargetRelationType));
                insert.FieldValuePairs.Add(ti.Action, S.Parameter(record.Action));
                insert.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
                insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount));

                // One insert is produced per record, so the caller can execute each one and let it
                // go before the next is built.
                yield return insert;
            }
        }
    }
}
