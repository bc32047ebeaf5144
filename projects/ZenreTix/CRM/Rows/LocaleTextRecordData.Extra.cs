/*
 * Maps rows of the locale-text table between three shapes: database records read through a select,
 * the LocaleTextRecordData object, and Insert statements. FromSelectAsync streams every record of
 * a select through FromRecord, and ToRecordData copies a LocaleTextRow into the same data shape.
 * The two insert builders fill in LocaleTextId from the table's sequence when it is 0 and write it
 * back onto the record, so callers can read the new key after the inserts are built.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Linq;
using System.Threading;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class LocaleTextRecordDataExtensions
    {
        /// <exclude />
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async IAsyncEnumerable<LocaleTextRecordData> FromSelectAsync(this TargetedSelect<LocaleTextTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Passing select.Table.All reads every column, which FromRecord needs because it looks
            // up each column by its table info.
            await foreach (TargetedDataRecord<LocaleTextTableInfo> record in select.RecordsAsync(cancellationToken, select.Table.All))
            {
                yield return record.FromRecord();
            }
        }

        /// <exclude />
        public static LocaleTextRecordData FromRecord(this TargetedDataRecord<LocaleTextTableInfo> record)
        {
            LocaleTextTableInfo ti = record.Table;
            LocaleTextRecordData data = new LocaleTextRecordData();
            // Each value is converted with a direct cast, so the column must hold exactly the cast
            // type. A null or differently typed value throws instead of being converted.
            data.LocaleTextId = (int)record.Reader[ti.LocaleTextId];
            data.LanguageId = (int)record.Reader[ti.LanguageId];
            data.TypeId = (short)record.Reader[ti.TypeId];
            data.ResourceId = (int)record.Reader[ti.ResourceId];
            data.Text = (string)record.Reader[ti.Text];
            data.Registered = (DateTime)record.Reader[ti.Registered];
            data.RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId];
            data.Updated = (DateTime)record.Reader[ti.Updated];
            data.UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId];
            data.UpdatedCount = (short)record.Reader[ti.UpdatedCount];
            data.IsBuiltin = (short)record.Reader[ti.IsBuiltin];
            return data;
        }

        /// <exclude />
        public static async Task<Insert> ToInsertAsync(this LocaleTextRecordData record, CancellationToken cancellationToken = default)
        {
            LocaleTextTableInfo ti = TablesInfo.GetLocaleTextTableInfo();
            Insert ins = S.NewInsert();
            // Only an id of 0 counts as new: a nonzero id is kept as given. The generated id is
            // stored on the record itself, so the caller's object changes.
            record.LocaleTextId = record.LocaleTextId != 0 ? record.LocaleTextId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.LocaleTextId, S.Parameter(record.LocaleTextId));
            ins.FieldValuePairs.Add(ti.LanguageId, S.Parameter(record.LanguageId));
            // TypeId, UpdatedCount and IsBuiltin, the short-typed fields, are the only ones passed
            // to S.Parameter with the extra true flag.
            ins.FieldValuePairs.Add(ti.TypeId, S.Parameter(record.TypeId, true));
            ins.FieldValuePairs.Add(ti.ResourceId, S.Parameter(record.ResourceId));
            ins.FieldValuePairs.Add(ti.Text, S.Parameter(record.Text));
            ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(ti.IsBuiltin, S.Parameter(record.IsBuiltin, true));
            return ins;
        }
        /// <exclude />
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<LocaleTextRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            LocaleTextTableInfo ti = TablesInfo.GetLocaleTextTableInfo();

            // Records is walked twice, once here and once in the loop, so it must yield the same
            // items both times for the count to match the ids handed out.
            int numberOfNewRecords = records.Count(r => r.LocaleTextId == 0);
            // A single sequence call reserves one block for all new records, and the loop then
            // counts up from the value it returns. For example, ids 0, 7, 0 give a count of 2; if
            // the call returns 100, the records end up as 100, 7 and 101. No call is made when no
            // record is new.
            int localeTextIdSequence = numberOfNewRecords > 0 ? await Sequence.GetNextAsync(ti, numberOfNewRecords, cancellationToken) : 0;

            foreach (LocaleTextRecordData record in records)
            {
                // Ids are assigned only as the caller pulls each insert. If enumeration stops
                // early, the later new records keep id 0.
                record.LocaleTextId = record.LocaleTextId != 0 ? record.LocaleTextId : localeTextIdSequence++;

                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.LocaleTextId, S.Parameter(record.LocaleTextId));
                ins.FieldValuePairs.Add(ti.LanguageId, S.Parameter(record.LanguageId));
                ins.FieldValuePairs.Add(ti.TypeId, S.Parameter(record.TypeId, true));
                ins.FieldValuePairs.Add(ti.ResourceId, S.Parameter(record.ResourceId));
                ins.FieldValuePairs.Add(ti.Text, S.Parameter(record.Text));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(ti.IsBuiltin, S.Parameter(record.IsBuiltin, true));
                
                yield return ins;
            }
        }

        /// <exclude />
        public static LocaleTextRecordData ToRecordData(this LocaleTextRow row)
        {
            // Copies the row field by field into a new, separate data object, with no sequence
            // lookup or database access.
            LocaleTextRecordData data = new LocaleTextRecordData();
            data.LocaleTextId = row.LocaleTextId;
            data.LanguageId = row.LanguageId;
            data.TypeId = row.TypeId;
            data.ResourceId = row.ResourceId;
            data.Text = row.Text;
            data.Registered = row.Registered;
            data.RegisteredAssociateId = row.RegisteredAssociateId;
            data.Updated = row.Updated;
            data.UpdatedAssociateId = row.UpdatedAssociateId;
            data.UpdatedCount = row.UpdatedCount;
            data.IsBuiltin = row.IsBuiltin;
            return data;
        }
    }
}
