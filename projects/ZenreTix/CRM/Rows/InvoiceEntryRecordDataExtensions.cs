/*
 * Converts invoice entry data between three shapes: database reader rows, InvoiceEntryRecordData
 * objects and Insert statements, with a plain copy from InvoiceEntryRow as well. Reading goes from
 * FromSelectAsync to FromRecord, producing one object per row. Writing goes through ToInsertAsync
 * or ToInsertsAsync. Both treat an InvoiceEntryId of zero as unassigned and fill it from the
 * table's sequence. They write that id back into the record before adding one parameter per column
 * to the Insert.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util.Logging;
using static ZenreTix.Data.S;
using IAsyncDisposable = System.IAsyncDisposable;


namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Extension methods for type InvoiceEntryRecordData.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public static partial class InvoiceEntryRecordDataExtensions
  {
    
		/// <summary>
		/// Loads and returns an IAsyncEnumerable&lt;InvoiceEntryRecordData&gt; from the select query.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<InvoiceEntryRecordData> FromSelectAsync(this TargetedSelect<InvoiceEntryTableInfo> select, System.Threading.CancellationToken cancellationToken = default)
		{
			// Requests every column of the table so that FromRecord finds each field it reads.
			// Mapping happens row by row as the caller enumerates.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}

		/// <summary>
		/// Maps the database fields over into type InvoiceEntryRecordData.
		/// </summary>
		public static InvoiceEntryRecordData FromRecord(this TargetedDataRecord<InvoiceEntryTableInfo> record)
		{
			var ti = record.Table;

			// Each value is cast straight from the reader, so a column returned as DBNull or as
			// another CLR type throws InvalidCastException instead of mapping to a default.
			return new InvoiceEntryRecordData
			{
				InvoiceEntryId = (int)record.Reader[ti.InvoiceEntryId], 
				MessageId = (int)record.Reader[ti.MessageId], 
				Description = (string)record.Reader[ti.Description], 
				Type = (int)record.Reader[ti.Type], 
				Quantity = (double)record.Reader[ti.Quantity], 
				PricePrUnit = (int)record.Reader[ti.PricePrUnit], 
				Discount = (int)record.Reader[ti.Discount], 
				DateInvoiced = (DateTime)record.Reader[ti.DateInvoiced], 
				DiscountMoney = (int)record.Reader[ti.DiscountMoney], 
				IeSum = (int)record.Reader[ti.IeSum]
			};
		}

		/// <summary>
		/// Maps the type InvoiceEntryRecordData over into an Insert.
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this InvoiceEntryRecordData record, System.Threading.CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetInvoiceEntryTableInfo();
			var ins = NewInsert();

			// A nonzero id is kept as given, and zero draws one new value from the sequence.
			// Storing it on the record lets the caller see the id the row was inserted with.
			record.InvoiceEntryId = record.InvoiceEntryId != 0 ? record.InvoiceEntryId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.InvoiceEntryId, Parameter(record.InvoiceEntryId));
      ins.FieldValuePairs.Add(ti.MessageId, Parameter(record.MessageId));
      ins.FieldValuePairs.Add(ti.Description, Parameter(record.Description));
      ins.FieldValuePairs.Add(ti.Type, Parameter(record.Type));
      ins.FieldValuePairs.Add(ti.Quantity, Parameter(record.Quantity));
      ins.FieldValuePairs.Add(ti.PricePrUnit, Parameter(record.PricePrUnit));
      ins.FieldValuePairs.Add(ti.Discount, Parameter(record.Discount));
      ins.FieldValuePairs.Add(ti.DateInvoiced, Parameter(record.DateInvoiced));
      ins.FieldValuePairs.Add(ti.DiscountMoney, Parameter(record.DiscountMoney));
      ins.FieldValuePairs.Add(ti.IeSum, Parameter(record.IeSum));
			return ins;
		}

		/// <summary>
		/// Maps the entire collection of type IEnumerable&lt;InvoiceEntryRecordData&gt; over into a set of
		/// Inserts.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<InvoiceEntryRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] System.Threading.CancellationToken cancellationToken = default)
		{
			// The async iterator body runs lazily: the reservation and id assignment happen only
			// as the caller iterates, so records not yet reached still hold zero.
			var ti = TablesInfo.GetInvoiceEntryTableInfo();
			// The records are enumerated here and again in the loop, so they must yield the same
			// objects both times or the reserved block will not match the zeros it fills.
			var countNeedIds = records.Count(r => r.InvoiceEntryId == 0);
			// One sequence call reserves a block of countNeedIds values beginning at start. For
			// example, ids 0, 17, 0 give countNeedIds 2, and if start is 100 the inserts carry
			// 100, 17 and 101. With no zeros the sequence is not touched.
			var start = countNeedIds > 0 ? await Sequence.GetNextAsync(ti, countNeedIds, cancellationToken) : 0;

			foreach (var record in records)
			{
				record.InvoiceEntryId = record.InvoiceEntryId != 0 ? record.InvoiceEntryId : start++;
				var ins = NewInsert();
				ins.FieldValuePairs.Add(ti.InvoiceEntryId, Parameter(record.InvoiceEntryId));
				ins.FieldValuePairs.Add(ti.MessageId, Parameter(record.MessageId));
				ins.FieldValuePairs.Add(ti.Description, Parameter(record.Description));
				ins.FieldValuePairs.Add(ti.Type, Parameter(record.Type));
				ins.FieldValuePairs.Add(ti.Quantity, Parameter(record.Quantity));
				ins.FieldValuePairs.Add(ti.PricePrUnit, Parameter(record.PricePrUnit));
				ins.FieldValuePairs.Add(ti.Discount, Parameter(record.Discount));
				ins.FieldValuePairs.Add(ti.DateInvoiced, Parameter(record.DateInvoiced));
				ins.FieldValuePairs.Add(ti.DiscountMoney, Parameter(record.DiscountMoney));
				ins.FieldValuePairs.Add(ti.IeSum, Parameter(record.IeSum));
				yield return ins;
			}
		}

    /// <summary>
    /// Copies all properties from the row into the data.
    /// </summary>
    public static InvoiceEntryRecordData ToRecordData(this InvoiceEntryRow row)
    {
      // Copies field by field and assigns no id, so a zero InvoiceEntryId stays zero until one of
      // the insert methods fills it.
      return new InvoiceEntryRecordData
      {
        InvoiceEntryId = row.InvoiceEntryId,
        MessageId = row.MessageId,
        Description = row.Description,
        Type = row.Type,
        Quantity = row.Quantity,
        PricePrUnit = row.PricePrUnit,
        Discount = row.Discount,
        DateInvoiced = row.DateInvoiced,
        DiscountMoney = row.DiscountMoney,
        IeSum = row.IeSum
      };
    }
  }
}
