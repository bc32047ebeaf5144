using Zomp.SyncMethodGenerator;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.SDK;
using ZenreTix.SDK.Logging;
using ZenreTix.Factory;
using ZenreTix.CML;
using ZenreTix.CRM.Config;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Error;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Licensing;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.NameGenerator;
using ZenreTix.CRM.Options;
using ZenreTix.CRM.Restrictions;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Messages;
using ZenreTix.CRM.Services.Runtime;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Logging;
using ZenreTix.Settings;
using ZenreTix.Util;
using ZenreTix.Util.Logging.Configuration;


namespace ZenreTix.CRM.Rows
{
	#pragma warning disable      // pragma does not work well with generated code

    /// <TypedTableInfo>Copilot</TypedTableInfo>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public static partial class CopilotRecordDataExtensions
	{
		/// <summary>
		/// Opens the reader and fills the record(s) with data from the database.
		/// </summary>
		/// <param name="cancellationToken">Token to observe while waiting for the task to complete.</param>
		/// <returns>An enumerable collection of record for <see cref="T:ZenreTix.CRM.Data.CopilotTableInfo" />.</returns>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<CopilotRecordData> FromSelectAsync(this TargetedSelect<CopilotTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Every column of the table is selected, because FromRecord reads each of them by
			// column and would fail on a column that is not in the result.
			return from record in @select.RecordsAsync(cancellationToken, @select.Table.All)
				   select FromRecord(record);
		}
		
		/// <summary>
		/// Fills a record with data from the database.
		/// </summary>
		/// <returns>A record for <see cref="T:ZenreTix.CRM.Data.CopilotTableInfo" />.</returns>
		/// <remarks>This method can be used when you need to fetch a record at a time</remarks>
		public static CopilotRecordData FromRecord(this TargetedDataRecord<CopilotTableInfo> record)
		{
			CopilotTableInfo ti = record.Table;
			CopilotRecordData data = new CopilotRecordData();
			
			// These are direct casts, so a DBNull value or a column type that does not match
			// throws InvalidCastException instead of giving a default.
			data.CopilotId = 	(int) 		record.Reader[ti.CopilotId];
			data.Name = 	(string) 		record.Reader[ti.Name];
			data.Registered = 	(DateTime) 		record.Reader[ti.Registered];
			data.RegisteredAssociateId = 	(int) 		record.Reader[ti.RegisteredAssociateId];
			data.Updated = 	(DateTime) 		record.Reader[ti.Updated];
			data.UpdatedAssociateId = 	(int) 		record.Reader[ti.UpdatedAssociateId];
			// UpdatedCount is read as a short, so the cast only succeeds when the column holds a
			// 16-bit value.
			data.UpdatedCount = 	(short) 		record.Reader[ti.UpdatedCount];
			return data;
		}

		/// <summary>
		/// Converts this record (all fields) to its corresponding Insert.
		/// </summary>
		/// <returns></returns>
		public static async Task<Insert> ToInsertAsync(this CopilotRecordData record, CancellationToken cancellationToken = default)
		{
			CopilotTableInfo ti = TablesInfo.GetCopilotTableInfo();

			var ins = S.NewInsert();
			// An id of zero means the record has no id yet. It takes the next sequence number, and
			// the new id is written back onto the record so the caller can see it.
			record.CopilotId = (record.CopilotId != 0) ? record.CopilotId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.CopilotId, S.Parameter(record.CopilotId));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			// UpdatedCount is the only parameter passed with the extra true flag. The other fields
			// keep the single-argument form.
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			
			return ins;
		}

		/// <summary>
		/// Helper method for inserting multiple rows of CopilotRecordData.
		/// Sequence numbers are fetched in batches to optimize the performance when inserting multiple rows.
		/// </summary>
		/// <returns></returns>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<CopilotRecordData> records, [EnumeratorCancellation]CancellationToken cancellationToken = default)
		{
			CopilotTableInfo ti = TablesInfo.GetCopilotTableInfo();
			// Only records with an id of zero need new ids, so they are all reserved in one
			// sequence call. For example, three such records among five reserve three numbers.
			int numAnonymousIds = records.Count(r => r.CopilotId == 0);
			// With no records needing ids, the sequence is never called and the start value of 0
			// is never used.
			int startOfCopilotIdRange = (numAnonymousIds > 0) ? await Sequence.GetNextAsync(ti, numAnonymousIds, cancellationToken) : 0;

			// The records are enumerated a second time after Count, so a lazy source must give the
			// same records in the same order both times.
			foreach (CopilotRecordData record in records)
			{
				var ins = S.NewInsert();
				// Ids are handed out one after another from the start of the reserved block. If
				// the block starts at 100, the zero-id records get 100, 101 and 102 in the order
				// they are enumerated.
				record.CopilotId = (record.CopilotId != 0) ? record.CopilotId : startOfCopilotIdRange++;
				ins.FieldValuePairs.Add(ti.CopilotId, S.Parameter(record.CopilotId));
				ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				
				// The inserts are produced lazily. Ids are assigned to each record only as the
				// caller moves to it, so stopping early leaves the later records unchanged.
				yield return ins;
			}
		}

		/// <summary>
		/// Converts a CopilotRow to its corresponding CopilotRecordData.
		/// </summary>
		/// <returns>CopilotRecordData</returns>
		/// <remarks>
		/// CopilotRow is a generalized form of CopilotRecordData (with child rows).
		/// </remarks>
		public static CopilotRecordData ToRecordData(this CopilotRow row)
		{
		    // Only the scalar fields are copied. Any child rows on the CopilotRow are not carried
		    // over.
		    return new CopilotRecordData
		    {
				CopilotId = row.CopilotId,
				Name = row.Name,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
		    };
		}

		/// <summary>
		/// Opens the reader and fills the record(s) with data from the database.
		/// </summary>
		/// <returns>An enumerable collection of record for <see cref="T:ZenreTix.CRM.Data.CopilotTableInfo" />.</returns>
		/// <remarks>Blocking version of asynchronous methods</remarks>
		public static IEnumerable<CopilotRecordData> FromSelect(this TargetedSelect<CopilotTableInfo> select)
		{
			// This is the blocking counterpart of FromSelectAsync and gives the same results.
			return from record in @select.Records(@select.Table.All)
				   select FromRecord(record);
		}
	}
}
