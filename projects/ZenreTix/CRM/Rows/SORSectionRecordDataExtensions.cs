/*
 * Maps SORSection table rows to SORSectionRecordData objects and turns those objects back into
 * Insert statements. FromSelect selects every column and passes each record through FromRecord,
 * which casts each column value to the matching property. ToInsert and ToInserts take a primary
 * key from Sequence when SORSectionId is zero and write it back onto the record, then add one
 * parameter per column. ToInserts reserves a single block of keys for all records that lack one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    public static class SORSectionRecordDataExtensions
    {
        public static IEnumerable<SORSectionRecordData> FromSelect(this TargetedSelect<SORSectionTableInfo> select)
        {
            // Selecting all columns ensures that every field FromRecord reads is present. The
            // mapping is lazy, so records are converted only as the result is enumerated.
            return select.Records(select.Table.All).Select(record => 
            {
                return FromRecord(record);
            });
        }

        public static SORSectionRecordData FromRecord(this TargetedDataRecord<SORSectionTableInfo> record)
        {
            var ti = record.Table;

            // Each cast expects the stored value to have exactly the property's type; for
            // value-type properties a null or differently typed value makes the cast throw.
            return new SORSectionRecordData
            {
                SORSectionId = (int)record.GetValue(ti.SORSectionId),
                SORTemplateId = (int)record.GetValue(ti.SORTemplateId),
                SectionType = (string)record.GetValue(ti.SectionType),
                Height = (uint)record.GetValue(ti.Height),
                GroupingField = (string)record.GetValue(ti.GroupingField),
                Registered = (DateTime)record.GetValue(ti.Registered),
                RegisteredAssociateId = (int)record.GetValue(ti.RegisteredAssociateId),
                Updated = (DateTime)record.GetValue(ti.Updated),
                UpdatedAssociateId = (int)record.GetValue(ti.UpdatedAssociateId),
                UpdatedCount = (short)record.GetValue(ti.UpdatedCount),
            };
        }

        public static Insert ToInsert(this SORSectionRecordData record)
        {
            var ti = TablesInfo.GetSORSectionTableInfo();
            var ins = S.NewInsert();

            // Zero means no id yet, so one key is drawn from the sequence and stored on the
            // record, letting the caller see the id that was inserted.
            record.SORSectionId = record.SORSectionId != 0 ? record.SORSectionId : Sequence.GetNext(ti);

            ins.FieldValuePairs.Add(ti.SORSectionId, S.Parameter(record.SORSectionId));
            ins.FieldValuePairs.Add(ti.SORTemplateId, S.Parameter(record.SORTemplateId));
            ins.FieldValuePairs.Add(ti.SectionType, S.Parameter(record.SectionType));
            ins.FieldValuePairs.Add(ti.Height, S.Parameter(record.Height));
            ins.FieldValuePairs.Add(ti.GroupingField, S.Parameter(record.GroupingField));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            // UpdatedCount is a short and is widened to Int32 before it becomes a parameter.
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter((Int32)record.UpdatedCount));

            return ins;
        }

        public static IEnumerable<Insert> ToInserts(this IEnumerable<SORSectionRecordData> records)
        {
            var ti = TablesInfo.GetSORSectionTableInfo();
            // Because this is an iterator, counting, key reservation and id assignment happen only
            // when the result is enumerated. records is walked twice, so it must yield the same
            // objects both times.
            var needPKCount = records.Count(r => r.SORSectionId == 0);
            // The returned value is used as the first of needPKCount consecutive keys. For
            // example, with two zero ids and a returned value of 100, those records get 100 and
            // 101.
            var nextPK = needPKCount > 0 ? Sequence.GetNext(ti, needPKCount) : 0;

            foreach(var rec in records)
            {
                rec.SORSectionId = rec.SORSectionId != 0 ? rec.SORSectionId : nextPK++;
                var ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.SORSectionId, S.Parameter(rec.SORSectionId));
                ins.FieldValuePairs.Add(ti.SORTemplateId, S.Parameter(rec.SORTemplateId));
                ins.FieldValuePairs.Add(ti.SectionType, S.Parameter(rec.SectionType));
                ins.FieldValuePairs.Add(ti.Height, S.Parameter(rec.Height));
                ins.FieldValuePairs.Add(ti.GroupingField, S.Parameter(rec.GroupingField));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(rec.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(rec.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(rec.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(rec.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter((Int32)rec.UpdatedCount));

                yield return ins;
            }
        }
    }


}
