/*
 * Maps rows of the SOR field table to and from a plain object with one field per column. Selected
 * records are unpacked column by column into SORFieldRecordData. Instances are turned back into
 * Insert statements with one parameter per column. Both insert paths fill a zero SORFieldId from
 * the table's sequence before building the statement and write that value back onto the record, so
 * the caller sees the key that will be inserted. The single-row path asks the sequence for one
 * value per call, while the batch path reserves a block sized to the number of zero keys and hands
 * it out in order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZenreTix.CRM.Rows {

    /// <summary>
    /// Mutable holder with a public field per column. Fields left unset keep the defaults below
    /// (empty strings, zero numbers, DateTime.MinValue), and those defaults are what the insert
    /// methods write. A SORFieldId of 0 means the row has no key yet and gets one on insert.
    /// </summary>
    public class SORFieldRecordData {
        /// <summary> Fields as selected from the database </summary>
        public int SORFieldId;
        public int SORSectionId;
        public string FieldType = string.Empty;
        public string Content = string.Empty;
        public uint ContentResId = 0;
        public uint SetTop = 0;
        public uint SetLeft = 0;
        public uint SetHeight = 0;
        public uint SetWidth = 0;
        public short Running = 0;
        public short Func = 0;
        public short GroupType = 0;
        public string Sgroup = string.Empty;
        public short Visible = 0;
        public string FontName = string.Empty;
        public short FontSize = 0;
        public int FontColor = 0;
        public short FontBold = 0;
        public short FontItalic = 0;
        public short FontStrikethrough = 0;
        public short FontUnderline = 0;
        public short Alignment = 0;
        public string DataFormat = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId = 0;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId = 0;
        public short UpdatedCount = 0;
    }

    /// <summary>
    /// Converts between database records of the SOR field table and SORFieldRecordData. FromRecord,
    /// ToInsert and ToInserts all handle the same set of columns, so a column added to one has to
    /// be added to all three.
    /// </summary>
    public static class SORFieldRecordDataExtensions {
        /// <summary> Yield SORFieldRecordData from a select </summary>
        public static IEnumerable<SORFieldRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.SORFieldTableInfo> select) {
            // Every column of the table (Table.All) is requested because FromRecord reads each
            // one. The LINQ Select is lazy, so no record is converted until the caller enumerates
            // the result, and each record is converted as it is reached.
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary> Convert record to SORFieldRecordData </summary>
        public static SORFieldRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.SORFieldTableInfo> record) {
            // The table info carried by the record supplies the column objects that GetValue is
            // keyed by.
            var ti = record.Table;
            // Each cast must match the runtime type GetValue hands back for that column. If the
            // value comes back boxed, an unboxing cast such as (uint) accepts only a boxed uint,
            // not a boxed int. A null or DBNull value in a value-type column makes the cast throw
            // instead of producing a default.
            return new SORFieldRecordData {
                SORFieldId =                    (int)record.GetValue(ti.SORFieldId),
                SORSectionId =                  (int)record.GetValue(ti.SORSectionId),
                FieldType =                     (string)record.GetValue(ti.FieldType),
                Content =                       (string)record.GetValue(ti.Content),
                ContentResId =                  (uint)record.GetValue(ti.ContentResId),
                SetTop =                        (uint)record.GetValue(ti.SetTop),
                SetLeft =                       (uint)record.GetValue(ti.SetLeft),
                SetHeight =                     (uint)record.GetValue(ti.SetHeight),
                SetWidth =                      (uint)record.GetValue(ti.SetWidth),
                Running =                       (short)record.GetValue(ti.Running),
                Func =                          (short)record.GetValue(ti.Func),
                GroupType =                     (short)record.GetValue(ti.GroupType),
                Sgroup =                        (string)record.GetValue(ti.Sgroup),
                Visible =                       (short)record.GetValue(ti.Visible),
                FontName =                      (string)record.GetValue(ti.FontName),
                FontSize =                      (short)record.GetValue(ti.FontSize),
                FontColor =                     (int)record.GetValue(ti.FontColor),
                FontBold =                      (short)record.GetValue(ti.FontBold),
                FontItalic =                    (short)record.GetValue(ti.FontItalic),
                FontStrikethrough =             (short)record.GetValue(ti.FontStrikethrough),
                FontUnderline =                 (short)record.GetValue(ti.FontUnderline),
                Alignment =                     (short)record.GetValue(ti.Alignment),
                DataFormat =                    (string)record.GetValue(ti.DataFormat),
                Registered =                    (DateTime)record.GetValue(ti.Registered),
                RegisteredAssociateId =         (int)record.GetValue(ti.RegisteredAssociateId),
                Updated =                       (DateTime)record.GetValue(ti.Updated),
                UpdatedAssociateId =            (int)record.GetValue(ti.UpdatedAssociateId),
                UpdatedCount =                  (short)record.GetValue(ti.UpdatedCount),
            };
        }

        /// <summary> Convert to Insert </summary>
        public static ZenreTix.Data.SQL.Insert ToInsert(this SORFieldRecordData record) {
            // The table info is fetched statically here because this record, unlike the input to
            // FromRecord, carries no table reference.
            var ti =                                ZenreTix.Data.TablesInfo.GetSORFieldTableInfo();
            var insert =                            ZenreTix.Data.S.NewInsert();
            // A zero key takes one value from the table's sequence and stores it in the caller's
            // object. Calling ToInsert again on the same record therefore reuses that id instead
            // of drawing another.
            record.SORFieldId =                     record.SORFieldId == 0 ? ZenreTix.Data.Sequence.GetNext(ti) : record.SORFieldId;
            insert.FieldValuePairs.Add(ti.SORFieldId,            ZenreTix.Data.S.Parameter(record.SORFieldId));
            insert.FieldValuePairs.Add(ti.SORSectionId,          ZenreTix.Data.S.Parameter(record.SORSectionId));
            insert.FieldValuePairs.Add(ti.FieldType,         ZenreTix.Data.S.Parameter(record.FieldType));
            insert.FieldValuePairs.Add(ti.Content,           ZenreTix.Data.S.Parameter(record.Content));
            insert.FieldValuePairs.Add(ti.ContentResId,          ZenreTix.Data.S.Parameter(record.ContentResId));
            insert.FieldValuePairs.Add(ti.SetTop,            ZenreTix.Data.S.Parameter(record.SetTop));
            insert.FieldValuePairs.Add(ti.SetLeft,           ZenreTix.Data.S.Parameter(record.SetLeft));
            insert.FieldValuePairs.Add(ti.SetHeight,         ZenreTix.Data.S.Parameter(record.SetHeight));
            insert.FieldValuePairs.Add(ti.SetWidth,          ZenreTix.Data.S.Parameter(record.SetWidth));
            // Short-typed columns are widened to int before being passed to Parameter, while uint,
            // int, string and DateTime columns are passed as they are; ToInserts does the same.
            insert.FieldValuePairs.Add(ti.Running,           ZenreTix.Data.S.Parameter((int)record.Running));
            insert.FieldValuePairs.Add(ti.Func,          ZenreTix.Data.S.Parameter((int)record.Func));
            insert.FieldValuePairs.Add(ti.GroupType,         ZenreTix.Data.S.Parameter((int)record.GroupType));
            insert.FieldValuePairs.Add(ti.Sgroup,            ZenreTix.Data.S.Parameter(record.Sgroup));
            insert.FieldValuePairs.Add(ti.Visible,           ZenreTix.Data.S.Parameter((int)record.Visible));
            insert.FieldValuePairs.Add(ti.FontName,          ZenreTix.Data.S.Parameter(record.FontName));
            insert.FieldValuePairs.Add(ti.FontSize,          ZenreTix.Data.S.Parameter((int)record.FontSize));
            insert.FieldValuePairs.Add(ti.FontColor,         ZenreTix.Data.S.Parameter(record.FontColor));
            insert.FieldValuePairs.Add(ti.FontBold,          ZenreTix.Data.S.Parameter((int)record.FontBold));
            insert.FieldValuePairs.Add(ti.FontItalic,        ZenreTix.Data.S.Parameter((int)record.FontItalic));
            insert.FieldValuePairs.Add(ti.FontStrikethrough,         ZenreTix.Data.S.Parameter((int)record.FontStrikethrough));
            insert.FieldValuePairs.Add(ti.FontUnderline,         ZenreTix.Data.S.Parameter((int)record.FontUnderline));
            insert.FieldValuePairs.Add(ti.Alignment,         ZenreTix.Data.S.Parameter((int)record.Alignment));
            insert.FieldValuePairs.Add(ti.DataFormat,            ZenreTix.Data.S.Parameter(record.DataFormat));
            // The dates are written exactly as held, so a record that never set them inserts
            // DateTime.MinValue.
            insert.FieldValuePairs.Add(ti.Registered,            ZenreTix.Data.S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(ti.RegisteredAssociateId,         ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(ti.Updated,           ZenreTix.Data.S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(ti.UpdatedAssociateId,            ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(ti.UpdatedCount,          ZenreTix.Data.S.Parameter((int)record.UpdatedCount));
            return insert;
        }

        /// <summary> Yield SORFieldRecordData as Inserts </summary>
        public static IEnumerable<ZenreTix.Data.SQL.Insert> ToInserts(this IEnumerable<SORFieldRecordData> records) {
            // This method is an iterator, so nothing below, including the sequence call, runs
            // until the caller starts enumerating the returned inserts.
            var ti = ZenreTix.Data.TablesInfo.GetSORFieldTableInfo();
            // records is enumerated here and again by the foreach. It must yield the same objects
            // with the same keys both times, or the reserved count will not match the keys handed
            // out.
            var newIdCount = records.Count(r => r.SORFieldId == 0);
            // One sequence call reserves values for all zero keys. With no zero keys the sequence
            // is not touched and nextPK goes unused.
            var nextPK = newIdCount == 0 ? 0 : ZenreTix.Data.Sequence.GetNext(ti, newIdCount);

            foreach (var record in records) {
                // Zero keys take consecutive values in enumeration order, and each value is
                // written back onto the caller's record. For example, with keys 0, 17, 0 the count
                // is 2; if GetNext returned 500, the first record becomes 500, the second keeps 17
                // and the third becomes 501.
                record.SORFieldId =                 record.SORFieldId == 0 ? nextPK++ : record.SORFieldId;
                var insert =                        ZenreTix.Data.S.NewInsert();
                insert.FieldValuePairs.Add(ti.SORFieldId,             ZenreTix.Data.S.Parameter(record.SORFieldId));
                insert.FieldValuePairs.Add(ti.SORSectionId,           ZenreTix.Data.S.Parameter(record.SORSectionId));
                insert.FieldValuePairs.Add(ti.FieldType,          ZenreTix.Data.S.Parameter(record.FieldType));
                insert.FieldValuePairs.Add(ti.Content,            ZenreTix.Data.S.Parameter(record.Content));
                insert.FieldValuePairs.Add(ti.ContentResId,           ZenreTix.Data.S.Parameter(record.ContentResId));
                insert.FieldValuePairs.Add(ti.SetTop,             ZenreTix.Data.S.Parameter(record.SetTop));
                insert.FieldValuePairs.Add(ti.SetLeft,            ZenreTix.Data.S.Parameter(record.SetLeft));
                insert.FieldValuePairs.Add(ti.SetHeight,          ZenreTix.Data.S.Parameter(record.SetHeight));
                insert.FieldValuePairs.Add(ti.SetWidth,           ZenreTix.Data.S.Parameter(record.SetWidth));
                insert.FieldValuePairs.Add(ti.Running,            ZenreTix.Data.S.Parameter((int)record.Running));
                insert.FieldValuePairs.Add(ti.Func,           ZenreTix.Data.S.Parameter((int)record.Func));
                insert.FieldValuePairs.Add(ti.GroupType,          ZenreTix.Data.S.Parameter((int)record.GroupType));
                insert.FieldValuePairs.Add(ti.Sgroup,             ZenreTix.Data.S.Parameter(record.Sgroup));
                insert.FieldValuePairs.Add(ti.Visible,            ZenreTix.Data.S.Parameter((int)record.Visible));
                insert.FieldValuePairs.Add(ti.FontName,           ZenreTix.Data.S.Parameter(record.FontName));
                insert.FieldValuePairs.Add(ti.FontSize,           ZenreTix.Data.S.Parameter((int)record.FontSize));
                insert.FieldValuePairs.Add(ti.FontColor,          ZenreTix.Data.S.Parameter(record.FontColor));
                insert.FieldValuePairs.Add(ti.FontBold,           ZenreTix.Data.S.Parameter((int)record.FontBold));
                insert.FieldValuePairs.Add(ti.FontItalic,         ZenreTix.Data.S.Parameter((int)record.FontItalic));
                insert.FieldValuePairs.Add(ti.FontStrikethrough,          ZenreTix.Data.S.Parameter((int)record.FontStrikethrough));
                insert.FieldValuePairs.Add(ti.FontUnderline,          ZenreTix.Data.S.Parameter((int)record.FontUnderline));
                insert.FieldValuePairs.Add(ti.Alignment,          ZenreTix.Data.S.Parameter((int)record.Alignment));
                insert.FieldValuePairs.Add(ti.DataFormat,             ZenreTix.Data.S.Parameter(record.DataFormat));
                insert.FieldValuePairs.Add(ti.Registered,             ZenreTix.Data.S.Parameter(record.Registered));
                insert.FieldValuePairs.Add(ti.RegisteredAssociateId,          ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
                insert.FieldValuePairs.Add(ti.Updated,            ZenreTix.Data.S.Parameter(record.Updated));
                insert.FieldValuePairs.Add(ti.UpdatedAssociateId,             ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
                insert.FieldValuePairs.Add(ti.UpdatedCount,           ZenreTix.Data.S.Parameter((int)record.UpdatedCount));
                // Each insert is handed out as soon as it is built. A caller that stops early
                // leaves later records without keys, even though values were reserved for them.
                yield return insert;
            }
        }
    }
}
