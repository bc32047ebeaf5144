using ZenreTix.Data.SQL;
using System;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using System.Linq;
using System.Collections.Generic;
using ZenreTix.Util;

#region OLESubject

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This is a plain data holder for one OLESubject row, with no change tracking and no rights
    /// checks. DateTime fields start at DateTime.MinValue, in the same way as the row class.
    /// </summary>
    public class OLESubjectRecordData
    {
        public int OLESubjectId;
        public short Predefined;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;

        public OLESubjectRecordData()
        {
        }
    }
    public static class OLESubjectRecordDataExtensions
    {
        /// <summary>
        /// Gets a collection of records of the type defined by this extension.
        /// The select must have the specific table in the FROM-clause and
        /// at least the primary key in the SELECT-clause.
        /// The values not set will be set to default values.
        /// This method is expensive if many records are returned.
        /// Consider using Raw-method or at least limit the accessed fields
        /// to a minimum or use TargetedDataRecord directly instead.
        /// </summary>
        /// <param name="select">The select from which to read the records.</param>
        public static IEnumerable<OLESubjectRecordData> FromSelect(this TargetedSelect<OLESubjectTableInfo> select)
        {
            // Every column of the table is selected, so each record can be fully mapped by
            // FromRecord.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Gets an instance of the type defined by this extension. It must be non-Raw.
        /// The values not set will be set to default values.
        /// This method is expensive.
        /// Consider using Raw-method or at least limit the accessed fields
        /// to a minimum or use the OLESubject instead.
        /// </summary>
        /// <param name="record">The record from which to read the data.</param>
        public static OLESubjectRecordData FromRecord(this TargetedDataRecord<OLESubjectTableInfo> record)
        {
            // Each value is read only where the record holds its column and it is not NULL, so a
            // column left out of the select keeps the default value.
            var ti = record.Table;
            var data = new OLESubjectRecordData();
            record.Reader.TryGetValue(ti.OLESubjectId, ref data.OLESubjectId);
            record.Reader.TryGetValue(ti.Predefined, ref data.Predefined);
            record.Reader.TryGetValue(ti.Registered, ref data.Registered);
            record.Reader.TryGetValue(ti.RegisteredAssociateId, ref data.RegisteredAssociateId);
            record.Reader.TryGetValue(ti.Updated, ref data.Updated);
            record.Reader.TryGetValue(ti.UpdatedAssociateId, ref data.UpdatedAssociateId);
            record.Reader.TryGetValue(ti.UpdatedCount, ref data.UpdatedCount);
            return data;
        }

        /// <summary>
        /// Gets an Insert for the record.
        /// If the PrimaryKey is null, next value in the
        /// corresponding sequence will be used as PrimaryKey.
        /// Remember to call DatabaseEngine.ExecuteNonQuery
        /// with the return value, to save the changes
        /// to the database.
        /// </summary>
        /// <param name="record">The record from which to instantiate the SQL Insert command.</param>
        public static Insert ToInsert(this OLESubjectRecordData record)
        {
            var ti = TablesInfo.GetOLESubjectTableInfo();
            var sqlInsert = S.NewInsert();

            // A key of 0 means no key has been assigned yet, and the next sequence value is used
            // instead. The assigned key is stored back into the record, so calling this again on
            // the same record reuses that key.
            record.OLESubjectId = record.OLESubjectId != default(int) ? record.OLESubjectId : Sequence.GetNext(ti);
            sqlInsert.FieldValuePairs.Add(ti.OLESubjectId, S.Parameter(record.OLESubjectId));
            sqlInsert.FieldValuePairs.Add(ti.Predefined, S.Parameter(record.Predefined));
            sqlInsert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            sqlInsert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            sqlInsert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            sqlInsert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            sqlInsert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount));
            return sqlInsert;
        }

        /// <summary>
        /// Gets a set of Insert for the records.
        /// It is faster and more efficient to execute.
        /// Remember to call DatabaseEngine.ExecuteNonQuery
        /// with the then return values, to save the changes
        /// to the database.
        /// </summary>
        /// <param name="records">The records from which to instantiate the SQL Insert commands.</param>
        public static IEnumerable<Insert> ToInserts(this IEnumerable<OLESubjectRecordData> records)
        {
            var ti = TablesInfo.GetOLESubjectTableInfo();
            // The records are counted before the loop so that a single call to Sequence.GetNext
            // reserves a block of keys for all records whose OLESubjectId is 0. For example, five
            // records where two have key 0 give adv = 2, and only those two draw from the
            // sequence.
            var adv = records.Count(r => r.OLESubjectId == default(int));

            // The loop gives the zero-key records consecutive values starting at the returned
            // value. If the sequence returns 100, the first zero-key record gets 100 and the
            // second gets 101. When no record needs a key, nextPK stays 0 and is never used.
            var nextPK = adv > 0 ? Sequence.GetNext(ti, adv) : default(int);
            foreach (var record in records)
            {
                // A nonzero key supplied by the caller is kept as it is and does not advance
                // nextPK. The chosen key is written back into the record, so the caller can read
                // it after enumeration.
                record.OLESubjectId = record.OLESubjectId != 0 ? record.OLESubjectId : nextPK++;
                var sqlInsert = S.NewInsert();
                sqlInsert.FieldValuePairs.Add(ti.OLESubjectId, S.Parameter(record.OLESubjectId));
                sqlInsert.FieldValuePairs.Add(ti.Predefined, S.Parameter(record.Predefined));
                sqlInsert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                sqlInsert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                sqlInsert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                sqlInsert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                sqlInsert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount));
                // Inserts are yielded lazily. Keys are assigned to each record only as the
                // sequence is enumerated, while the sequence block is reserved at the first
                // enumeration.
                yield return sqlInsert;
            }
        }
    }
}

#endregion
