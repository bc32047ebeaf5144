using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;
using System.Threading.Tasks.Sources;

namespace ZenreTix.CRM.Rows 
{
    /// <summary>
    /// A simple class that holds all the fields of a currency row with simple types.
    /// You can use this class to store information about a currency.
    /// </summary>
    /// <remarks><para>An instance of <see cref="CurrencyRecordData"/> can be serialized and deserialized by <see framework="net481">System.Runtime.Serialization.Json.DataContractJsonSerializer</see><see framework="net6.0">System.Text.Json.JsonSerializer</see></para></remarks>
    [ExcludeFromCodeCoverage]
    public class CurrencyRecordData
    {
        public Int32 CurrencyId;
        public String Name = string.Empty;
        public Int16 Rank;
        public String Tooltip = string.Empty;
        public Int16 Deleted;
        public DateTime Registered = DateTime.MinValue;
        public Int32 RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public Int32 UpdatedAssociateId;
        public Int16 UpdatedCount;
        public String IsoCode = string.Empty;
        public Double Rate;
        public Double Units;
    }

    /// <summary>
    /// Read simple data (<see cref="CurrencyRecordData"/>) from currency rows and records.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static partial class CurrencyRecordDataExtensions
    {  
        /// <summary>
        /// Collects all the values of a <see cref="CurrencyRow"/>
        /// and puts them in a <see cref="CurrencyRecordData"/> object.
        /// </summary>
        /// <param name="row">The row to read the values from</param>
        /// <returns>A copy of all data, so it will not be in sync with the row if changed.</returns>
        public static CurrencyRecordData ToRecordData(this CurrencyRow row)
        {
            // This copies the values, and strings are shared by reference, so later changes to the
            // row do not show up in the record.
            return new CurrencyRecordData()
            {
                CurrencyId = row.CurrencyId,
                Name = row.Name,
                Rank = row.Rank,
                Tooltip = row.Tooltip,
                Deleted = row.Deleted,
                Rate = row.Rate,
                Units = row.Units,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
                IsoCode = row.IsoCode,
            };
        }

        /// <summary>
        /// Get a row and return the values as a <see cref="CurrencyRecordData"/>
        /// </summary>
        /// <param name="record">The record</param>
        /// <returns>The record data</returns>
        public static CurrencyRecordData FromRecord(this TargetedDataRecord<CurrencyTableInfo> record)
        {
            // Each reader value is cast straight to its field type, so a column holding a database
            // null or a different type throws an exception here rather than falling back to a
            // default.
            var tableInfo = record.Table;
            return new CurrencyRecordData()
            {
                CurrencyId = (System.Int32)record.Reader[tableInfo.CurrencyId],
                Name = (System.String)record.Reader[tableInfo.Name],
                Rank = (System.Int16)record.Reader[tableInfo.Rank],
                Tooltip = (System.String)record.Reader[tableInfo.Tooltip],
                Deleted = (System.Int16)record.Reader[tableInfo.Deleted],
                Rate = (System.Double)record.Reader[tableInfo.Rate],
                Units = (System.Double)record.Reader[tableInfo.Units],
                Registered = (System.DateTime)record.Reader[tableInfo.Registered],
                RegisteredAssociateId = (System.Int32)record.Reader[tableInfo.RegisteredAssociateId],
                Updated = (System.DateTime)record.Reader[tableInfo.Updated],
                UpdatedAssociateId = (System.Int32)record.Reader[tableInfo.UpdatedAssociateId],
                UpdatedCount = (System.Int16)record.Reader[tableInfo.UpdatedCount],
                IsoCode = (System.String)record.Reader[tableInfo.IsoCode],
            };
        }

        /// <summary>
        /// Get all rows of the table, filter them and import the records 
        /// </summary>
        /// <param name="select">The Select object</param>
        /// <returns>An enumerable to iterate asynchronously over</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<CurrencyRecordData> FromSelectAsync(this TargetedSelect<CurrencyTableInfo> select, CancellationToken cancellationToken = default)
        {
            // Every column of the table is selected, which FromRecord needs because it reads each
            // column by its table info.
            return select.RecordsAsync(cancellationToken, select.Table.All)
                .Select(record => record.FromRecord());
        }


        /// <summary>
        /// Build an <see cref="Insert"/> statement from a <see cref="CurrencyRecordData"/>,
        /// assigning a new id from the sequence when the record has none.
        /// </summary>
        /// <param name="record">The record data</param>
        /// <param name="cancellationToken">Parameter <c>cancellationToken</c> is optional and defaults to an empty <c><see langword="default"/>(CancellationToken)</c></param>
        /// <returns>The insert statement</returns>
        public static async Task<Insert> ToInsertAsync(this CurrencyRecordData record, CancellationToken cancellationToken = default(CancellationToken))
        {
            var tableInfo = TablesInfo.GetCurrencyTableInfo();
            var ins = S.NewInsert();
            // A zero CurrencyId is taken to mean the record has no id yet, so a real id of zero
            // can never be kept. The new id is written back into the record, so the caller sees
            // the id that was inserted. Calling this twice on the same record therefore reuses
            // that id rather than drawing another one.
            record.CurrencyId = record.CurrencyId == 0 ? await Sequence.GetNextAsync(tableInfo, cancellationToken) : record.CurrencyId;
            // The fields are added in the same order as the columns of the currency table info.
            ins.FieldValuePairs.Add(tableInfo.CurrencyId, S.Parameter(record.CurrencyId));
            ins.FieldValuePairs.Add(tableInfo.Name, S.Parameter(record.Name));
            // The extra true argument is passed for the Int16 columns Rank, Deleted and
            // UpdatedCount, and for no other column.
            ins.FieldValuePairs.Add(tableInfo.Rank, S.Parameter(record.Rank, true));
            ins.FieldValuePairs.Add(tableInfo.Tooltip, S.Parameter(record.Tooltip));
            ins.FieldValuePairs.Add(tableInfo.Deleted, S.Parameter(record.Deleted, true));
            ins.FieldValuePairs.Add(tableInfo.Rate, S.Parameter(record.Rate));
            ins.FieldValuePairs.Add(tableInfo.Units, S.Parameter(record.Units));
            ins.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            ins.FieldValuePairs.Add(tableInfo.IsoCode, S.Parameter(record.IsoCode));
            return ins;
        }

        /// <summary>
        /// Save one or more records to the database
        /// </summary>
        /// <param name="records">One or more <see cref="CurrencyRecordData"/></param>
        /// <param name="cancellationToken">Parameter <c>cancellationToken</c> is optional and defaults to an empty <c><see langword="default"/>(CancellationToken)</c></param>
        /// <returns>An asynchronous sequence of <see cref="Insert"/> objects</returns>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CurrencyRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default(CancellationToken))
        {
            var tableInfo = TablesInfo.GetCurrencyTableInfo();
            // The records are walked twice, once here to count the missing ids and again in the
            // loop below. The sequence must yield the same records both times, or the ids drawn
            // will not match the records that need them.
            var neededCount = records.Count(r => r.CurrencyId == 0);
            // One request reserves a block of neededCount ids, and the first id of the block is
            // returned. For example, with three records lacking ids and a result of 100, they get
            // 100, 101 and 102 in list order. When no record needs an id, the sequence is not
            // called at all and nextId stays unused.
            var nextId = neededCount > 0 ? await Sequence.GetNextAsync(tableInfo, neededCount, cancellationToken) : 0;
            foreach (var record in records)
            {
                // Records that already carry an id keep it and do not use up a value from the
                // block.
                record.CurrencyId = record.CurrencyId == 0 ? nextId++ : record.CurrencyId;
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(tableInfo.CurrencyId, S.Parameter(record.CurrencyId));
                ins.FieldValuePairs.Add(tableInfo.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(tableInfo.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(tableInfo.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(tableInfo.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(tableInfo.Rate, S.Parameter(record.Rate));
                ins.FieldValuePairs.Add(tableInfo.Units, S.Parameter(record.Units));
                ins.FieldValuePairs.Add(tableInfo.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(tableInfo.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(tableInfo.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                ins.FieldValuePairs.Add(tableInfo.IsoCode, S.Parameter(record.IsoCode));
                // Ids are assigned as each insert is yielded. A caller that stops enumerating
                // early leaves the later records with CurrencyId still zero, while their ids were
                // already reserved.
                yield return ins;
            }
        }
    }
}
