/*
 * Maps rows of the SORFCT table to and from a plain field-per-column object, SORFCTRecordData.
 * Reading goes through FromSelect, which selects every column and hands each record to FromRecord
 * for a field-by-field cast. Writing goes through ToInsert for one object or ToInserts for a
 * batch, and each builds one parameterized Insert per object. A SORFCTId of zero means no key has
 * been assigned yet: both writers take a key from the table's sequence and store it back into the
 * object, so callers can read the key after building the inserts.
 */
using System;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Each public field holds one column of the table. Strings start empty rather than null, and
    /// dates start at DateTime.MinValue, so a new object can be inserted without setting every
    /// field.
    /// </summary>
    public class SORFCTRecordData
    {
        public int SORFCTId;
        public int SORSectionId;
        public short FieldType;
        public string Content = string.Empty;
        public short GroupFooterType;
        public string Caption = string.Empty;
        public uint CaptionResId;
        public string TotalsCaption = string.Empty;
        public uint TotalsResId;
        public short AggregateFunction;
        public short DisplayType;
        public string NumberFormat = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }

    public static class SORFCTRecordDataExtensions
    {
        /// <summary>
        /// The projection is deferred LINQ, so the query's records are read and mapped only when
        /// the result is enumerated, and again on each enumeration.
        /// </summary>
        public static IEnumerable<SORFCTRecordData> FromSelect(this TargetedSelect<SORFCTTableInfo> select)
        {
            return select.Records(select.Table.All)
                         .Select(record => FromRecord(record));
        }

        /// <summary>
        /// Each cast must match the runtime type that GetValue returns for that column, or the cast
        /// throws; changing a column's type therefore means changing its cast here.
        /// </summary>
        public static SORFCTRecordData FromRecord(this TargetedDataRecord<SORFCTTableInfo> record)
        {
            var ti = record.Table;
            
            return new SORFCTRecordData
            {
                SORFCTId = (int)record.GetValue(ti.SORFCTId),
                SORSectionId = (int)record.GetValue(ti.SORSectionId),
                FieldType = (short)record.GetValue(ti.FieldType),
                Content = (string)record.GetValue(ti.Content),
                GroupFooterType = (short)record.GetValue(ti.GroupFooterType),
                Caption = (string)record.GetValue(ti.Caption),
                CaptionResId = (uint)record.GetValue(ti.CaptionResId),
                TotalsCaption = (string)record.GetValue(ti.TotalsCaption),
                TotalsResId = (uint)record.GetValue(ti.TotalsResId),
                AggregateFunction = (short)record.GetValue(ti.AggregateFunction),
                DisplayType = (short)record.GetValue(ti.DisplayType),
                NumberFormat = (string)record.GetValue(ti.NumberFormat),
                Registered = (DateTime)record.GetValue(ti.Registered),
                RegisteredAssociateId = (int)record.GetValue(ti.RegisteredAssociateId),
                Updated = (DateTime)record.GetValue(ti.Updated),
                UpdatedAssociateId = (int)record.GetValue(ti.UpdatedAssociateId),
                UpdatedCount = (short)record.GetValue(ti.UpdatedCount)
            };
        }

        /// <summary>
        /// This mutates the passed object: a zero SORFCTId is replaced by the sequence's next value
        /// before the insert is built.
        /// </summary>
        public static Insert ToInsert(this SORFCTRecordData record)
        {
            var ti = TablesInfo.GetSORFCTTableInfo();
            var insert = S.NewInsert();

            // Nonzero ids are kept as given, so an explicitly assigned key bypasses the sequence
            // entirely.
            record.SORFCTId = (record.SORFCTId != 0) ? record.SORFCTId : Sequence.GetNext(ti);
            insert.FieldValuePairs.Add(ti.SORFCTId, S.Parameter(record.SORFCTId));
            insert.FieldValuePairs.Add(ti.SORSectionId, S.Parameter(record.SORSectionId));
            insert.FieldValuePairs.Add(ti.FieldType, S.Parameter(record.FieldType));
            insert.FieldValuePairs.Add(ti.Content, S.Parameter(record.Content));
            insert.FieldValuePairs.Add(ti.GroupFooterType, S.Parameter(record.GroupFooterType));
            insert.FieldValuePairs.Add(ti.Caption, S.Parameter(record.Caption));
            insert.FieldValuePairs.Add(ti.CaptionResId, S.Parameter(record.CaptionResId));
            insert.FieldValuePairs.Add(ti.TotalsCaption, S.Parameter(record.TotalsCaption));
            insert.FieldValuePairs.Add(ti.TotalsResId, S.Parameter(record.TotalsResId));
            insert.FieldValuePairs.Add(ti.AggregateFunction, S.Parameter(record.AggregateFunction));
            insert.FieldValuePairs.Add(ti.DisplayType, S.Parameter(record.DisplayType));
            insert.FieldValuePairs.Add(ti.NumberFormat, S.Parameter(record.NumberFormat));
            insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount));

            return insert;
        }

        /// <summary>
        /// As an iterator, this reserves keys only when enumeration starts, not when the method is
        /// called; nothing is allocated if the result is never enumerated.
        /// </summary>
        public static IEnumerable<Insert> ToInserts(this IEnumerable<SORFCTRecordData> records)
        {
            var ti = TablesInfo.GetSORFCTTableInfo();

            // Keys are reserved in one sequence call for the whole batch, and the returned value
            // is used as the first of a consecutive block. For example, with ids 0, 42, 0 the
            // count is 2, and if the sequence returns 100 the records get 100, 42, 101.
            int pksToAllocate = records.Count(r => r.SORFCTId == 0);
            int nextPK = (pksToAllocate > 0) ? (int)Sequence.GetNext(ti, pksToAllocate) : 0;

            // records is enumerated a second time here, so it must yield the same objects as the
            // Count above, or the reserved block and the written-back ids will not line up.
            foreach (var record in records)
            {
                record.SORFCTId = (record.SORFCTId != 0) ? record.SORFCTId : nextPK++;
                var insert = S.NewInsert();
                insert.FieldValuePairs.Add(ti.SORFCTId, S.Parameter(record.SORFCTId));
                insert.FieldValuePairs.Add(ti.SORSectionId, S.Parameter(record.SORSectionId));
                insert.FieldValuePairs.Add(ti.FieldType, S.Parameter(record.FieldType));
                insert.FieldValuePairs.Add(ti.Content, S.Parameter(record.Content));
                insert.FieldValuePairs.Add(ti.GroupFooterType, S.Parameter(record.GroupFooterType));
                insert.FieldValuePairs.Add(ti.Caption, S.Parameter(record.Caption));
                insert.FieldValuePairs.Add(ti.CaptionResId, S.Parameter(record.CaptionResId));
                insert.FieldValuePairs.Add(ti.TotalsCaption, S.Parameter(record.TotalsCaption));
                insert.FieldValuePairs.Add(ti.TotalsResId, S.Parameter(record.TotalsResId));
                insert.FieldValuePairs.Add(ti.AggregateFunction, S.Parameter(record.AggregateFunction));
                insert.FieldValuePairs.Add(ti.DisplayType, S.Parameter(record.DisplayType));
                insert.FieldValuePairs.Add(ti.NumberFormat, S.Parameter(record.NumberFormat));
                insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount));

                yield return insert;
            }
        }
    }
}
