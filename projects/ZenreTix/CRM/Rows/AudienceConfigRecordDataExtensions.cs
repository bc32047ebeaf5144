/*
 * Maps rows of the audience config table to AudienceConfigRecordData objects, and those objects
 * back into Insert statements. FromSelectAsync streams a select's records through FromRecord, and
 * ToRecordData copies an AudienceConfigRow into the same data shape. ToInsertAsync and
 * ToInsertsAsync fill in a missing AudienceConfigId from Sequence before building one Insert per
 * record. They write the chosen id back onto the record, so callers see the key that will be
 * inserted.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Helpers;


namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static partial class AudienceConfigRecordDataExtensions
	{		
		/// <summary>
		/// The attribute generates a synchronous counterpart of this method. Records are read
		/// lazily, one AudienceConfigRecordData per record as the caller enumerates, and the select
		/// asks for every column of the table.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<AudienceConfigRecordData> FromSelectAsync(this TargetedSelect<AudienceConfigTableInfo> select, CancellationToken cancellationToken = new ())
		{
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}
		
		/// <summary>
		/// Builds a AudienceConfigRecordData object from a DataRecord.
		/// </summary>		
		public static AudienceConfigRecordData FromRecord(this TargetedDataRecord<AudienceConfigTableInfo> record)
		{
			var ti = record.Table;
			
			// Each cast expects the column value to already be of the property's exact type;
			// columns are looked up through the table info the record carries.
			var instance = new AudienceConfigRecordData();
			instance.AudienceConfigId = (int)record.Reader[ti.AudienceConfigId];
			instance.AudienceLayoutId = (int)record.Reader[ti.AudienceLayoutId];
			instance.ConfigName = (string)record.Reader[ti.ConfigName];
			instance.ConfigValue = (string)record.Reader[ti.ConfigValue];
			instance.Seqno = (short)record.Reader[ti.Seqno];
			instance.Registered = (System.DateTime)record.Reader[ti.Registered];
			instance.RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId];
			instance.Updated = (System.DateTime)record.Reader[ti.Updated];
			instance.UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId];
			instance.UpdatedCount = (short)record.Reader[ti.UpdatedCount];
			return instance;
		}
		
		/// <summary>
		/// Gets an Insert object to insert the record into the database.
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this AudienceConfigRecordData record, CancellationToken cancellationToken = new ())
		{	
			var ti = TablesInfo.GetAudienceConfigTableInfo();
			
			var ins = S.NewInsert();
			// An id of 0 means no id has been assigned yet, and only then is the next value taken
			// from the table's sequence. The record itself is updated, so calling this twice on a
			// new record reuses the first id.
			record.AudienceConfigId = (record.AudienceConfigId != 0) ? record.AudienceConfigId : await Sequence.GetNextAsync(ti, cancellationToken);

			ins.FieldValuePairs.Add(ti.AudienceConfigId, S.Parameter(record.AudienceConfigId));
			ins.FieldValuePairs.Add(ti.AudienceLayoutId, S.Parameter(record.AudienceLayoutId));
			ins.FieldValuePairs.Add(ti.ConfigName, S.Parameter(record.ConfigName));
			ins.FieldValuePairs.Add(ti.ConfigValue, S.Parameter(record.ConfigValue));
			ins.FieldValuePairs.Add(ti.Seqno, S.Parameter(record.Seqno, true));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
		}
		
		/// <summary>
		/// Gets an IEnumerable{Insert} object to insert the records into the database.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<AudienceConfigRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = new ())
		{	
			var ti = TablesInfo.GetAudienceConfigTableInfo();
			// Ids for all new records are reserved in one sequence call, and the loop hands them
			// out as consecutive values starting at the returned one. Example: ids 0, 42, 0 give
			// numberOfNewIds 2, and if the sequence returns 100 the records get 100, 42, 101.
			var numberOfNewIds = records.Count(r => r.AudienceConfigId == 0);
			// When no record needs an id, the sequence is not touched and nextId stays 0, unused.
			// Because this is an async iterator, this call runs only once the caller starts
			// enumerating.
			var nextId = (numberOfNewIds > 0) ? await Sequence.GetNextAsync(ti, numberOfNewIds, cancellationToken) : 0;
			foreach (var record in records)
			{
				record.AudienceConfigId = (record.AudienceConfigId == 0) ? nextId++ : record.AudienceConfigId;
				
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.AudienceConfigId, S.Parameter(record.AudienceConfigId));
				ins.FieldValuePairs.Add(ti.AudienceLayoutId, S.Parameter(record.AudienceLayoutId));
				ins.FieldValuePairs.Add(ti.ConfigName, S.Parameter(record.ConfigName));
				ins.FieldValuePairs.Add(ti.ConfigValue, S.Parameter(record.ConfigValue));
				ins.FieldValuePairs.Add(ti.Seqno, S.Parameter(record.Seqno, true));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				yield return ins;
			}
		}
				
		/// <summary>
		/// Builds an AudienceConfigRecordData object from an existing AudienceConfigRow.
		/// </summary>
		public static AudienceConfigRecordData ToRecordData(this AudienceConfigRow row)
		{			
			// Copies every column value into a new object, so setting properties on the returned
			// data does not change the row.
			var instance = new AudienceConfigRecordData();
			instance.AudienceConfigId = row.AudienceConfigId;
			instance.AudienceLayoutId = row.AudienceLayoutId;
			instance.ConfigName = row.ConfigName;
			instance.ConfigValue = row.ConfigValue;
			instance.Seqno = row.Seqno;
			instance.Registered = row.Registered;
			instance.RegisteredAssociateId = row.RegisteredAssociateId;
			instance.Updated = row.Updated;
			instance.UpdatedAssociateId = row.UpdatedAssociateId;
			instance.UpdatedCount = row.UpdatedCount;
			return instance;
		}
	}
}
