/*
 * Maps the UDPersonLarge table between data records, reader rows, insert statements and row
 * objects. Reading goes through FromSelectAsync, which streams the rows of a select over all
 * columns and turns each into a record with FromRecord. Writing goes through ToInsertAsync for one
 * record or ToInsertsAsync for many. Both first give any record whose id is zero an id from
 * Sequence, then add parameters for the id and the nine string columns. ToRecordData copies a row
 * object into a new record.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Data.Common;
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;

	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public static partial class UDPersonLargeRecordDataExtensions
	{
		/// <summary>
		/// The attribute asks the sync method generator to produce a blocking counterpart of this
		/// method.
		/// </summary>
		[CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public static IAsyncEnumerable<UDPersonLargeRecordData> FromSelectAsync(this TargetedSelect<UDPersonLargeTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Asking for every column of the table ensures the reader holds each column that
			// FromRecord indexes.
			return select.RecordsAsync(cancellationToken, select.Table.All)
			.Select(record => record.FromRecord());
		}

		public static UDPersonLargeRecordData FromRecord(this TargetedDataRecord<UDPersonLargeTableInfo> record)

		{
			// Each value is cast directly from the reader, so the id column must yield an int and
			// the string columns strings.
			var ti = record.Table;
			return new UDPersonLargeRecordData()
			{
				UdpersonLargeId = (int)record.Reader[ti.UdpersonLargeId],
				String41 = (string)record.Reader[ti.String41],
				String42 = (string)record.Reader[ti.String42],
				String43 = (string)record.Reader[ti.String43],
				String44 = (string)record.Reader[ti.String44],
				String45 = (string)record.Reader[ti.String45],
				String46 = (string)record.Reader[ti.String46],
				String47 = (string)record.Reader[ti.String47],
				String48 = (string)record.Reader[ti.String48],
				String49 = (string)record.Reader[ti.String49],
			};
		}
		
		public static async Task<Insert> ToInsertAsync(this UDPersonLargeRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetUDPersonLargeTableInfo();
			var ins = S.NewInsert();
			// An id of zero means the record has none yet; one sequence value is fetched and
			// written back into the record, so the caller sees the id that was inserted.
			record.UdpersonLargeId = record.UdpersonLargeId == 0 ? await Sequence.GetNextAsync( ti, cancellationToken ) : record.UdpersonLargeId;
			ins.FieldValuePairs.Add( ti.UdpersonLargeId, S.Parameter( record.UdpersonLargeId ));
			ins.FieldValuePairs.Add( ti.String41, S.Parameter( record.String41 ));
			ins.FieldValuePairs.Add( ti.String42, S.Parameter( record.String42 ));
			ins.FieldValuePairs.Add( ti.String43, S.Parameter( record.String43 ));
			ins.FieldValuePairs.Add( ti.String44, S.Parameter( record.String44 ));
			ins.FieldValuePairs.Add( ti.String45, S.Parameter( record.String45 ));
			ins.FieldValuePairs.Add( ti.String46, S.Parameter( record.String46 ));
			ins.FieldValuePairs.Add( ti.String47, S.Parameter( record.String47 ));
			ins.FieldValuePairs.Add( ti.String48, S.Parameter( record.String48 ));
			ins.FieldValuePairs.Add( ti.String49, S.Parameter( record.String49 ));
			return ins;
		}			

		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UDPersonLargeRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetUDPersonLargeTableInfo();
			
			// The sequence is called once for all zero ids; records is enumerated here and again
			// below, so it must yield the same items both times.
			var nrOfInserts = records.Count( r => r.UdpersonLargeId == 0 );
			// The returned value is used as the first of a block: with three zero-id records and a
			// result of 100, they get 100, 101 and 102 in enumeration order.
			int udpersonLargeIdInc = nrOfInserts > 0 ? await Sequence.GetNextAsync( ti, nrOfInserts, cancellationToken ) : 0;
			
			foreach( var record in records )
			{
				// Postfix increment hands out the current value, then advances it for the next
				// zero-id record.
				record.UdpersonLargeId = record.UdpersonLargeId == 0 ? udpersonLargeIdInc++ : record.UdpersonLargeId;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add( ti.UdpersonLargeId, S.Parameter( record.UdpersonLargeId ));
				ins.FieldValuePairs.Add( ti.String41, S.Parameter( record.String41 ));
				ins.FieldValuePairs.Add( ti.String42, S.Parameter( record.String42 ));
				ins.FieldValuePairs.Add( ti.String43, S.Parameter( record.String43 ));
				ins.FieldValuePairs.Add( ti.String44, S.Parameter( record.String44 ));
				ins.FieldValuePairs.Add( ti.String45, S.Parameter( record.String45 ));
				ins.FieldValuePairs.Add( ti.String46, S.Parameter( record.String46 ));
				ins.FieldValuePairs.Add( ti.String47, S.Parameter( record.String47 ));
				ins.FieldValuePairs.Add( ti.String48, S.Parameter( record.String48 ));
				ins.FieldValuePairs.Add( ti.String49, S.Parameter( record.String49 ));
				
				// Ids are written back lazily, only as the consumer pulls each insert.
				yield return ins;
			}
		}
		/// <summary>
		/// Copies the row's fields one to one; no sequence call, so a zero id stays zero.
		/// </summary>
		public static UDPersonLargeRecordData ToRecordData(this UDPersonLargeRow row)
		{
			return new UDPersonLargeRecordData() 
			{
				UdpersonLargeId = row.UdpersonLargeId,
				String41 = row.String41,
				String42 = row.String42,
				String43 = row.String43,
				String44 = row.String44,
				String45 = row.String45,
				String46 = row.String46,
				String47 = row.String47,
				String48 = row.String48,
				String49 = row.String49
			};
		}
			
		} // of class
} // of namespace
