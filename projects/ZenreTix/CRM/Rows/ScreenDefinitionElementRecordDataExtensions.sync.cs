namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Internal; //For Internal.Table enum
    using ZenreTix.Diagnostics; // for CDebug
    using ZenreTix.CRM.Security; //for SentryCollection.

    /// <summary>
    /// This class is generated. Do not edit it manually.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class ScreenDefinitionElementRecordDataExtensions
    {
        /// <summary>
        /// Executes the query, and returns the records.
        /// </summary>
        /// <param name="select">The <see cref="TargetedSelect{TTableInfo}"/> with ScreenDefinitionElementTableInfo.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to use, if any.</param>
        public static IAsyncEnumerable<ScreenDefinitionElementRecordData> FromSelectAsync(this TargetedSelect<ScreenDefinitionElementTableInfo> select, CancellationToken cancellationToken = default)
        {
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Converts the <see cref="TargetedDataRecord{T}"/> to a new instance of <see cref="ScreenDefinitionElementRecordData" /> and populates it from the record.
        /// </summary>
        /// <param name="record">The <see cref="TargetedDataRecord{T}"/>.</param>
        public static ScreenDefinitionElementRecordData FromRecord(this TargetedDataRecord<ScreenDefinitionElementTableInfo> record)
        {
            ScreenDefinitionElementTableInfo info = record.Table;

            return new ScreenDefinitionElementRecordData
            {
                ScreenDefinitionElementId = (int)record.Reader[info.ScreenDefinitionElementId],
                Name = (string)record.Reader[info.Name],
                ScreenDefinition = (int)record.Reader[info.ScreenDefinition],
                ElementType = (short)record.Reader[info.ElementType],
                Description = (string)record.Reader[info.Description],
                CreationScript = (string)record.Reader[info.CreationScript],
                OrderPos = (int)record.Reader[info.OrderPos],
                BaseTable = (string)record.Reader[info.BaseTable],
                Hide = (short)record.Reader[info.Hide],
            };
        }

        /// <summary>
        /// Converts the <see cref="ScreenDefinitionElementRecordData" /> (or more specifically, each of its properties) to the matching representation in an <see cref="Insert"/> statement.
        /// </summary>
        /// <param name="record">The <see cref="ScreenDefinitionElementRecordData" /> to convert.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to use, if any.</param>
        public static async Task<Insert> ToInsertAsync(this ScreenDefinitionElementRecordData record, CancellationToken cancellationToken = default)
        {
            // Get the table info for the table being inserted into
            ScreenDefinitionElementTableInfo ti = (ScreenDefinitionElementTableInfo)TablesInfo.GetScreenDefinitionElementTableInfo();

            // Start a new insert statement to insert the record into that table
            Insert insert = S.NewInsert();
            record.ScreenDefinitionElementId = record.ScreenDefinitionElementId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ScreenDefinitionElementId;
            insert.FieldValuePairs.Add(ti.ScreenDefinitionElementId,S.Parameter(record.ScreenDefinitionElementId));
            insert.FieldValuePairs.Add(ti.Name,S.Parameter(record.Name));
            insert.FieldValuePairs.Add(ti.ScreenDefinition,S.Parameter(record.ScreenDefinition));
            insert.FieldValuePairs.Add(ti.ElementType,S.Parameter(record.ElementType, true));
            insert.FieldValuePairs.Add(ti.Description,S.Parameter(record.Description));
            insert.FieldValuePairs.Add(ti.CreationScript,S.Parameter(record.CreationScript));
            insert.FieldValuePairs.Add(ti.OrderPos,S.Parameter(record.OrderPos));
            insert.FieldValuePairs.Add(ti.BaseTable,S.Parameter(record.BaseTable));
            insert.FieldValuePairs.Add(ti.Hide,S.Parameter(record.Hide, true));

            return insert;
        }

        /// <summary>
        /// Converts the <see cref="ScreenDefinitionElementRecordData" /> (or more specifically, each of its properties) to the matching representation in an <see cref="Insert"/> statement.
        /// </summary>
        /// <param name="records">The <see cref="ScreenDefinitionElementRecordData" />s to convert.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to use, if any.</param>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ScreenDefinitionElementRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            //Get the table info for the table being inserted into
            ScreenDefinitionElementTableInfo ti = TablesInfo.GetScreenDefinitionElementTableInfo();

            int recordsWithoutIds = records.Count(r => r.ScreenDefinitionElementId == 0);
            var nextSequenceId = recordsWithoutIds > 0 ? await Sequence.GetNextAsync(ti, recordsWithoutIds, cancellationToken) : 0;

            foreach (var record in records)
            {
                record.ScreenDefinitionElementId = record.ScreenDefinitionElementId == 0 ? nextSequenceId++ : record.ScreenDefinitionElementId;


                Insert insert = S.NewInsert();
                insert.FieldValuePairs.Add(ti.ScreenDefinitionElementId, S.Parameter(record.ScreenDefinitionElementId));
                insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                insert.FieldValuePairs.Add(ti.ScreenDefinition, S.Parameter(record.ScreenDefinition));
                insert.FieldValuePairs.Add(ti.ElementType, S.Parameter(record.ElementType, true));
                insert.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
                insert.FieldValuePairs.Add(ti.CreationScript, S.Parameter(record.CreationScript));
                insert.FieldValuePairs.Add(ti.OrderPos, S.Parameter(record.OrderPos));
                insert.FieldValuePairs.Add(ti.BaseTable, S.Parameter(record.BaseTable));
                insert.FieldValuePairs.Add(ti.Hide, S.Parameter(record.Hide, true));

                yield return insert;
            }
        }

        /// <summary>
        /// Converts the <see cref="ScreenDefinitionElementRow" /> (or more specifically, each of its properties) to the matching representation in <see cref="ScreenDefinitionElementRecordData" />.
        /// </summary>
        /// <param name="row">The <see cref="ScreenDefinitionElementRow" />s to convert.</param>
        public static ScreenDefinitionElementRecordData ToRecordData(this ScreenDefinitionElementRow row)
        {
            return new ScreenDefinitionElementRecordData
            {
                ScreenDefinitionElementId = row.ScreenDefinitionElementId,
                Name = row.Name,
                ScreenDefinition = row.ScreenDefinition,
                ElementType = row.ElementType,
                Description = row.Description,
                CreationScript = row.CreationScript,
                OrderPos = row.OrderPos,
                BaseTable = row.BaseTable,
                Hide = row.Hide,
            };
        }

        /// <summary>
        /// Executes the query, and returns the records.
        /// </summary>
        /// <param name="select">The <see cref="TargetedSelect{TTableInfo}" /> with ScreenDefinitionElementTableInfo.</param>
        public static IEnumerable<ScreenDefinitionElementRecordData> FromSelect(this TargetedSelect<ScreenDefinitionElementTableInfo> select)
        {
            return select.Records(select.Table.All).Select(record => record.FromRecord());
        }
    }
}
