#nullable disable
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
   /// <summary>
   /// Extension methods for the <see cref="TabOrderRecordData"/> class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class TabOrderRecordDataExtensions
    {
        /// <summary>
        /// Gets a list of <see cref="TabOrderRecordData"/> objects that matches a <see cref="TabOrderTableInfo"/>.
        /// </summary>
        public static async IAsyncEnumerable<TabOrderRecordData> FromSelectAsync(this TargetedSelect<TabOrderTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Every column of the table is selected, because FromRecord reads all nine fields by
            // name and would fail on any column missing from the reader.
            await foreach (var record in select.RecordsAsync(cancellationToken, select.Table!.All))
            {
                // Records are converted one by one as they stream in, so the full result set is
                // never held in memory.
                yield return FromRecord(record);
            }
        }

        /// <summary>
        /// Creates a new <see cref="TabOrderRecordData"/> object from a record contained in a <see cref="TargetedSelect{TTableInfo}"/>.
        /// </summary>
        public static TabOrderRecordData FromRecord(this TargetedDataRecord<TabOrderTableInfo> record)
        {
            var ti = record.Table;

            // Each field is a direct cast with no null check, so a database null in any column
            // throws here instead of leaving a default value.
            var data = new TabOrderRecordData()
            {
                TabOrderId = (int)record.Reader[ti.TabOrderId],
                AssociateId = (int)record.Reader[ti.AssociateId],
                TabName = (string)record.Reader[ti.TabName],
                TabOrder = (string)record.Reader[ti.TabOrder],
                Registered = (System.DateTime)record.Reader[ti.Registered],
                RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[ti.Updated],
                UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
                UpdatedCount = (short)record.Reader[ti.UpdatedCount],
                };

            return data;
        }

        /// <summary>
        /// Creates a new <see cref="Insert"/> object from a <see cref="TabOrderRecordData"/> object.
        /// </summary>
        /// <remarks>
        /// This method will automatically set the value of the serial keys of the single-keyed table objects, if they are not set by the user.
        /// </remarks>
        public static async Task<Insert> ToInsertAsync(this TabOrderRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetTabOrderTableInfo();
            var ins = NewInsert();

            // A zero id means "not yet assigned"; it is replaced by the next sequence value and
            // written back into the record, so the caller sees the key that was inserted.
            record.TabOrderId = record.TabOrderId != 0 ? record.TabOrderId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.TabOrderId, Parameter(record.TabOrderId));
            ins.FieldValuePairs.Add(ti.AssociateId, Parameter(record.AssociateId));
            ins.FieldValuePairs.Add(ti.TabName, Parameter(record.TabName));
            ins.FieldValuePairs.Add(ti.TabOrder, Parameter(record.TabOrder));
            ins.FieldValuePairs.Add(ti.Registered, Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated, Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Parameter(record.UpdatedAssociateId));
            // UpdatedCount is forced into the insert, so a count of zero is still written.
            ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));

            return ins;
        }

        /// <summary>
        /// Creates a new set of <see cref="Insert"/> objects from a list of <see cref="TabOrderRecordData"/> objects.
        /// </summary>
        /// <remarks>
        /// This extension will check the records and automatically seed the serial keys of the single-keyed table objects, if they are not set by the user.
        /// </remarks>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TabOrderRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetTabOrderTableInfo();

            // Sequence values are reserved once for the whole batch: three records with a zero id
            // and one with id 42 reserve three keys, not four.
            int seqCount = records.Count(r => r.TabOrderId == 0);
            // With no zero ids, no sequence round trip is made and seqValue stays unused.
            int seqValue = seqCount > 0 ? await Sequence.GetNextAsync(ti, seqCount, cancellationToken) : 0;
            foreach (var record in records)
            {
                // Keys are handed out consecutively from the first reserved value, in enumeration
                // order; for example, a first value of 100 gives 100, 101 and 102. The records are
                // enumerated twice, so the sequence must not change between the count and this
                // loop.
                record.TabOrderId = record.TabOrderId != 0 ? record.TabOrderId : seqValue++;
                var ins = NewInsert();

                ins.FieldValuePairs.Add(ti.TabOrderId, Parameter(record.TabOrderId));
                ins.FieldValuePairs.Add(ti.AssociateId, Parameter(record.AssociateId));
                ins.FieldValuePairs.Add(ti.TabName, Parameter(record.TabName));
                ins.FieldValuePairs.Add(ti.TabOrder, Parameter(record.TabOrder));
                ins.FieldValuePairs.Add(ti.Registered, Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, Parameter(record.UpdatedCount, true));

                yield return ins;
            }
        }

        /// <summary>
        /// Converts a <see cref="TabOrderRow"/> object to a data record equivalent.
        /// </summary>
        public static TabOrderRecordData ToRecordData(this TabOrderRow row)
        {
            return new TabOrderRecordData()
            {
                TabOrderId = row.TabOrderId,
                AssociateId = row.AssociateId,
                TabName = row.TabName,
                TabOrder = row.TabOrder,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }

        /// <summary>
        /// Gets a list of <see cref="TabOrderRecordData"/> objects that matches a <see cref="TabOrderTableInfo"/>.
        /// </summary>
        public static IEnumerable<TabOrderRecordData> FromSelect(this TargetedSelect<TabOrderTableInfo> select)
        {
            // This is the synchronous twin of FromSelectAsync. It also selects all columns, and
            // conversion is deferred until the result is enumerated.
            return select.Records(select.Table!.All).Select(record => FromRecord(record));
        }
    }
}
