/*
 * Converts message-customer data between database reads, insert statements and row objects.
 * FromSelectAsync streams a targeted select through FromRecord. ToInsertAsync and ToInsertsAsync
 * build one parameterised Insert per record, first giving any record whose MessageCustomersId is
 * zero a value from the table's sequence. ToRecordData copies a loaded row into the plain data
 * type.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class MessageCustomersRecordDataExtensions
{
    /// <summary>
    /// The attribute asks the sync-method generator to emit a blocking counterpart of this method
    /// next to it.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<MessageCustomersRecordData> FromSelectAsync(this TargetedSelect<MessageCustomersTableInfo> select, CancellationToken cancellationToken = default)
    {
        var ti = select.Table;
        // Each record is mapped only as the sequence is enumerated, so nothing is read until a
        // caller iterates.
        return select.RecordsAsync(cancellationToken, ti.All).Select(record => record.FromRecord());
    }
    
    /// <summary>
    /// The values are cast directly, so a column value of any other runtime type throws
    /// InvalidCastException.
    /// </summary>
    public static MessageCustomersRecordData FromRecord(this TargetedDataRecord<MessageCustomersTableInfo> record)
    {
        var ti = record.Table;
        return new MessageCustomersRecordData
        {
            MessageCustomersId = (int) record.Reader[ti.MessageCustomersId],
    		MessageId = (int) record.Reader[ti.MessageId],
    		CustomerId = (int) record.Reader[ti.CustomerId],
    		Email = (string) record.Reader[ti.Email]            
        };
    }
    
    public static async Task<Insert> ToInsertAsync(this MessageCustomersRecordData record, CancellationToken cancellationToken = default)
    {
        var ti = TablesInfo.GetMessageCustomersTableInfo();
        var ins = S.NewInsert();
        // The record itself is updated, so after the call the caller can read the identifier the
        // row will be inserted with. A non-zero id is kept as given.
        record.MessageCustomersId = record.MessageCustomersId != 0 ? record.MessageCustomersId : await Sequence.GetNextAsync(ti, cancellationToken);
        ins.FieldValuePairs.Add(ti.MessageCustomersId, S.Parameter(record.MessageCustomersId));
    	ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
    	ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
    	ins.FieldValuePairs.Add(ti.Email, S.Parameter(record.Email));
        return ins;
    }

	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<MessageCustomersRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		var ti = TablesInfo.GetMessageCustomersTableInfo();
		// One sequence call reserves identifiers for the whole batch. For example, ids 0, 7, 0
		// give a count of 2, and if the call returns 100 the records get 100, 7 and 101.
		var insertsNeedingNewId = records.Count(r => r.MessageCustomersId == 0);
		var nextId = insertsNeedingNewId > 0 ? await Sequence.GetNextAsync(ti, insertsNeedingNewId, cancellationToken) : 0;
		using var enumerator = records.GetEnumerator();
		while (enumerator.MoveNext())
		{
			var record = enumerator.Current;
			// Ids are written only as each Insert is pulled, so records after an abandoned
			// enumeration keep their zero ids.
			record.MessageCustomersId = record.MessageCustomersId == 0 ? nextId++ : record.MessageCustomersId;
			var ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.MessageCustomersId, S.Parameter(record.MessageCustomersId));
    		ins.FieldValuePairs.Add(ti.MessageId, S.Parameter(record.MessageId));
    		ins.FieldValuePairs.Add(ti.CustomerId, S.Parameter(record.CustomerId));
    		ins.FieldValuePairs.Add(ti.Email, S.Parameter(record.Email));
			yield return ins;
		}
	}
    
    public static MessageCustomersRecordData ToRecordData(this MessageCustomersRow row)
    {
        return new MessageCustomersRecordData
        {
            MessageCustomersId = row.MessageCustomersId,
    		MessageId = row.MessageId,
    		CustomerId = row.CustomerId,
    		Email = row.Email            
        };
    }
}
