#nullable enable
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Plain record data type that holds values for all fields in the TZDstRule table.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This type is equivalent to the <see cref="TZDstRuleRow"/> class and is available
    /// mainly in order to provide a row-independent way to represent a row in certain APIs.
    /// </para>
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class TZDstRuleRecordData
    {
        /// <summary>TZDstRuleId. Primary key.</summary>
        public int TZDstRuleId;

        /// <summary>TZLocationId.</summary>
        public int TZLocationId;

        /// <summary>ValidFrom.</summary>
        public System.DateTime ValidFrom = System.DateTime.MinValue;

        /// <summary>Bias.</summary>
        public short Bias;

        /// <summary>StartRule.</summary>
        public string StartRule = string.Empty;

        /// <summary>EndRule.</summary>
        public string EndRule = string.Empty;

        /// <summary>StartDayOfMonth.</summary>
        public short StartDayOfMonth;

        /// <summary>StartMonth.</summary>
        public short StartMonth;

        /// <summary>EndDayOfMonth.</summary>
        public short EndDayOfMonth;

        /// <summary>EndMonth.</summary>
        public short EndMonth;

        /// <summary>Description.</summary>
        public string Description = string.Empty;

        /// <summary>IsBuiltIn.</summary>
        public short IsBuiltIn;

        /// <summary>Registered.</summary>
        public System.DateTime Registered = System.DateTime.MinValue;

        /// <summary>RegisteredAssociateId.</summary>
        public int RegisteredAssociateId;

        /// <summary>Updated.</summary>
        public System.DateTime Updated = System.DateTime.MinValue;

        /// <summary>UpdatedAssociateId.</summary>
        public int UpdatedAssociateId;

        /// <summary>UpdatedCount.</summary>
        public short UpdatedCount;
    }

    /// <summary>
    /// Extension methods for converting <see cref="TZDstRuleRow"/> instances into <see cref="TZDstRuleRecordData"/> instances.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class TZDstRuleRecordDataExtensions
    {
        /// <summary>
        /// Executes the specified SELECT statement and returns the resulting rows as records of a row-independent data type.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<TZDstRuleRecordData> FromSelectAsync(this TargetedSelect<TZDstRuleTableInfo> select,
            System.Threading.CancellationToken cancellationToken = default
)
        {
            // Every column in the table is selected so that FromRecord can read each field by its
            // column info. The conversion runs lazily, one row at a time, as the async sequence is
            // enumerated.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(
                    record => record.FromRecord());
        }

		/// <summary>
		/// Extracts row-independent record data from the specified generic record.
		/// </summary>
		public static TZDstRuleRecordData FromRecord(this TargetedDataRecord<TZDstRuleTableInfo> record)
		{
			// Each reader value is cast directly to its field type, so a NULL in any column throws
			// an invalid cast here rather than producing a default value.
			var ti = record.Table;
			return new TZDstRuleRecordData
			{
				TZDstRuleId = (int)record.Reader[ti.TZDstRuleId],
				TZLocationId = (int)record.Reader[ti.TZLocationId],
				ValidFrom = (System.DateTime)record.Reader[ti.ValidFrom],
				Bias = (short)record.Reader[ti.Bias],
				StartRule = (string)record.Reader[ti.StartRule],
				EndRule = (string)record.Reader[ti.EndRule],
				StartDayOfMonth = (short)record.Reader[ti.StartDayOfMonth],
				StartMonth = (short)record.Reader[ti.StartMonth],
				EndDayOfMonth = (short)record.Reader[ti.EndDayOfMonth],
				EndMonth = (short)record.Reader[ti.EndMonth],
				Description = (string)record.Reader[ti.Description],
				IsBuiltIn = (short)record.Reader[ti.IsBuiltIn],
				Registered = (System.DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (System.DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount]
			};
		}

		/// <summary>
		/// Sets the values of all of the fields of this object on a new SQL INSERT statement.
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this TZDstRuleRecordData record,
			System.Threading.CancellationToken cancellationToken = default
)
		{
            // The id is assigned before any parameter is built, because the key parameter must
            // carry the final value.
            TZDstRuleTableInfo ti = TablesInfo.GetTZDstRuleTableInfo();
            Insert ins = S.NewInsert();
            // A zero id means the record has not been stored yet, so one value is drawn from the
            // table's sequence. The new id is written back into the record, so the caller sees the
            // key that was inserted, and calling this again reuses that id.
            record.TZDstRuleId = record.TZDstRuleId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.TZDstRuleId;
            ins.FieldValuePairs.Add(ti.TZDstRuleId, S.Parameter(record.TZDstRuleId));
			ins.FieldValuePairs.Add(ti.TZLocationId, S.Parameter(record.TZLocationId));
			ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
			// The short fields are passed with isNotNull so that their value, including zero, is
			// sent as is.
			ins.FieldValuePairs.Add(ti.Bias, S.Parameter(record.Bias, true));
			ins.FieldValuePairs.Add(ti.StartRule, S.Parameter(record.StartRule));
			ins.FieldValuePairs.Add(ti.EndRule, S.Parameter(record.EndRule));
			ins.FieldValuePairs.Add(ti.StartDayOfMonth, S.Parameter(record.StartDayOfMonth, true));
			ins.FieldValuePairs.Add(ti.StartMonth, S.Parameter(record.StartMonth, true));
			ins.FieldValuePairs.Add(ti.EndDayOfMonth, S.Parameter(record.EndDayOfMonth, true));
			ins.FieldValuePairs.Add(ti.EndMonth, S.Parameter(record.EndMonth, true));
			ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
			ins.FieldValuePairs.Add(ti.IsBuiltIn, S.Parameter(record.IsBuiltIn, true));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
		}

        /// <summary>
		/// Sets the values of all of the fields of this enumeration of objects on a new SQL INSERT statement.
		/// </summary>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TZDstRuleRecordData> records,
			[EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default
)
        {
            // Ids are reserved for the whole batch before anything is yielded. For example, if
            // three of five records have id zero, one call asks for three values and they are
            // handed out in order.
            TZDstRuleTableInfo ti = TablesInfo.GetTZDstRuleTableInfo();
            // The records sequence is enumerated twice, once to count and once in the loop below.
            // A source that changes between the two passes could receive more zero ids than were
            // reserved.
            int missingIdCount = records.Count(r => r.TZDstRuleId == 0);
            // When no record needs an id, the sequence is not called at all, and next stays at
            // zero without being used.
            int next = missingIdCount > 0 ? await Sequence.GetNextAsync(ti, count: missingIdCount, cancellationToken) : 0;

			foreach (TZDstRuleRecordData record in records)
			{
                // next++ hands out consecutive values starting from the first one reserved, in the
                // order the records are enumerated. Each assigned id is written back into its
                // record.
                record.TZDstRuleId = record.TZDstRuleId == 0 ? next++ : record.TZDstRuleId;
                // Each record gets its own INSERT. The statements are produced lazily, so ids in
                // later records are only assigned as enumeration reaches them.
                Insert ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.TZDstRuleId, S.Parameter(record.TZDstRuleId));
				ins.FieldValuePairs.Add(ti.TZLocationId, S.Parameter(record.TZLocationId));
				ins.FieldValuePairs.Add(ti.ValidFrom, S.Parameter(record.ValidFrom));
				ins.FieldValuePairs.Add(ti.Bias, S.Parameter(record.Bias, true));
				ins.FieldValuePairs.Add(ti.StartRule, S.Parameter(record.StartRule));
				ins.FieldValuePairs.Add(ti.EndRule, S.Parameter(record.EndRule));
				ins.FieldValuePairs.Add(ti.StartDayOfMonth, S.Parameter(record.StartDayOfMonth, true));
				ins.FieldValuePairs.Add(ti.StartMonth, S.Parameter(record.StartMonth, true));
				ins.FieldValuePairs.Add(ti.EndDayOfMonth, S.Parameter(record.EndDayOfMonth, true));
				ins.FieldValuePairs.Add(ti.EndMonth, S.Parameter(record.EndMonth, true));
				ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
				ins.FieldValuePairs.Add(ti.IsBuiltIn, S.Parameter(record.IsBuiltIn, true));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				yield return ins;
			}

        }

        /// <summary>
        /// Creates a plain record data object that contains all of the field values held by the specified row.
        /// </summary>
        /// <remarks>
        /// This method can be used to extract plain values from a row object before disposing of it.
        /// </remarks>
        public static TZDstRuleRecordData ToRecordData(this TZDstRuleRow row)
        {
            // This copies only values, so the result stays usable after the row is disposed.
            return new TZDstRuleRecordData
            {
                TZDstRuleId = row.TZDstRuleId,
                TZLocationId = row.TZLocationId,
                ValidFrom = row.ValidFrom,
                Bias = row.Bias,
                StartRule = row.StartRule,
                EndRule = row.EndRule,
                StartDayOfMonth = row.StartDayOfMonth,
                StartMonth = row.StartMonth,
                EndDayOfMonth = row.EndDayOfMonth,
                EndMonth = row.EndMonth,
                Description = row.Description,
                IsBuiltIn = row.IsBuiltIn,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount
            };
        }

        /// <summary>
		/// Executes the specified SELECT statement and returns the resulting rows as records of a row-independent data type.
		/// </summary>
        public static IEnumerable<TZDstRuleRecordData> FromSelect(this TargetedSelect<TZDstRuleTableInfo> select)
        {
			// This is the synchronous counterpart of FromSelectAsync and also selects every
			// column.
			return select.Records(select.Table.All).Select(
                    record => record.FromRecord());
        }

    }
}
