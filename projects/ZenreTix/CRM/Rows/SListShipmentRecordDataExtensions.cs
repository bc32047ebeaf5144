/*
 * Converts SListShipment data between select records, row objects and record data objects, and
 * builds parameterized insert statements from record data. FromSelect and FromSelectAsync read
 * every table field and lazily apply FromRecord to each record. The insert builders treat an id of
 * zero as "needs one". They fetch ids from Sequence, write them back into the record, and then add
 * the five field/value pairs.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class SListShipmentRecordDataExtensions
    {
        /// <summary>
        /// <br>Reads all fields of the select and returns them as record data objects</br>
        /// </summary>
        public static IAsyncEnumerable<SListShipmentRecordData> FromSelectAsync(this TargetedSelect<SListShipmentTableInfo> select, CancellationToken cancellationToken = default)
        {
            // FromRecord indexes all five columns by their table info, so the select is given the
            // table's full field list.
            Argument[] fields = select.Table.All;
            return AsyncEnumerable.Select(select.RecordsAsync(cancellationToken, fields), (TargetedDataRecord<SListShipmentTableInfo> record) => FromRecord(record));
        }

        /// <summary>
        /// <br>Reads all fields of the select and returns them as record data objects</br>
        /// </summary>
        public static IEnumerable<SListShipmentRecordData> FromSelect(this TargetedSelect<SListShipmentTableInfo> select)
        {
            Argument[] fields = select.Table.All;
            return Enumerable.Select(select.Records(fields), (TargetedDataRecord<SListShipmentTableInfo> record) => FromRecord(record));
        }

        /// <summary>
        /// <br>Creates a record data object from the current record</br>
        /// </summary>
        public static SListShipmentRecordData FromRecord(this TargetedDataRecord<SListShipmentTableInfo> record)
        {
            // Each cast unboxes the reader value, so the column must hold exactly that boxed type.
            // Status is unboxed as short first and then converted to the enum. A null or DBNull
            // value would make these casts throw.
            SListShipmentTableInfo tableInfo = record.Table;
            return new SListShipmentRecordData
            {
                SListShipmentId = (int)record.Reader[tableInfo.SListShipmentId],
                ListId = (int)record.Reader[tableInfo.ListId],
                ShipmentId = (int)record.Reader[tableInfo.ShipmentId],
                Type = (int)record.Reader[tableInfo.Type],
                Status = (ShipmentListStatus)(short)record.Reader[tableInfo.Status]
            };
        }

        /// <summary>
        /// <br>Creates an insert statement for the record, assigning a new id if it has none</br>
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this SListShipmentRecordData record, CancellationToken cancellationToken = default)
        {
            SListShipmentTableInfo ti = TablesInfo.GetSListShipmentTableInfo();
            Insert ins = S.NewInsert();
            // The id is stored on the record itself, so the caller sees the assigned id after the
            // call. A nonzero id is kept unchanged.
            record.SListShipmentId = record.SListShipmentId != 0
                ? record.SListShipmentId
                : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.SListShipmentId, S.Parameter(record.SListShipmentId));
            ins.FieldValuePairs.Add(ti.ListId, S.Parameter(record.ListId));
            ins.FieldValuePairs.Add(ti.ShipmentId, S.Parameter(record.ShipmentId));
            ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
            ins.FieldValuePairs.Add(ti.Status, S.Parameter((object)record.Status));
            return ins;
        }

        /// <summary>
        /// <br>Creates insert statements for the records, reserving new ids for all records that have none</br>
        /// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SListShipmentRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            SListShipmentTableInfo ti = TablesInfo.GetSListShipmentTableInfo();
            // The records are enumerated twice, once here and once in the loop, so the sequence
            // must produce the same records both times. A single sequence call reserves ids for
            // every zero-id record.
            int newCount = records.Count(r => r.SListShipmentId == 0);
            // No sequence call is made when every record already has an id.
            int nextId = newCount > 0
                ? await Sequence.GetNextAsync(ti, newCount, cancellationToken)
                : 0;

            foreach (SListShipmentRecordData record in records)
            {
                // Zero ids take consecutive values starting at nextId. For example, with ids {0,
                // 7, 0} and a sequence result of 100, the records end up with 100, 7 and 101.
                // Records that already have an id keep it.
                record.SListShipmentId = record.SListShipmentId == 0 ? nextId++ : record.SListShipmentId;
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.SListShipmentId, S.Parameter(record.SListShipmentId));
                ins.FieldValuePairs.Add(ti.ListId, S.Parameter(record.ListId));
                ins.FieldValuePairs.Add(ti.ShipmentId, S.Parameter(record.ShipmentId));
                ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type));
                ins.FieldValuePairs.Add(ti.Status, S.Parameter((object)record.Status));
                // Inserts are yielded lazily, so ids are written into later records only as the
                // caller keeps enumerating. If enumeration stops early, the remaining zero-id
                // records keep id zero.
                yield return ins;
            }
        }

        /// <summary>
        /// <br>Creates a record data object from the row</br>
        /// </summary>
        public static SListShipmentRecordData ToRecordData(this SListShipmentRow row)
        {
            // Copies the five fields one to one, with no database access and no id assignment.
            return new SListShipmentRecordData
            {
                SListShipmentId = row.SListShipmentId,
                ListId = row.ListId,
                ShipmentId = row.ShipmentId,
                Type = row.Type,
                Status = row.Status
            };
        }
    }
}
