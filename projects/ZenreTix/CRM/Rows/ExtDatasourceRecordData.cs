/*
 * Maps rows of the external datasource table to and from a plain record of 22 public fields. On
 * the read side, FromSelectAsync selects select.Table.All from the table and turns each returned
 * row into a record through FromRecord. ToRecordData copies the same fields from a row object
 * instead. On the write side, ToInsertAsync and ToInsertsAsync build one parameterized Insert per
 * record, covering all 22 columns. Before building each insert, they give any record whose
 * ExtDatasourceId is 0 a value from the table's sequence and write that value back into the
 * record.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;
/// <summary>
/// ExtDatasourceRecordData by default represents the contents of a whole row of table <see cref="ExtDatasourceTableInfo"/>
/// </summary>
[ExcludeFromCodeCoverage]
public class ExtDatasourceRecordData
{
    /// <summary>
    /// String fields start as empty instead of null, so a record built by hand has a non-null value
    /// for every string parameter of an insert.
    /// </summary>
    public string Name = string.Empty;
    public string Datatype = string.Empty;
    /// <summary>
    /// Zero means no id yet: both insert builders replace 0 with a sequence value and store it back
    /// here, while any nonzero value is inserted as given.
    /// </summary>
    public int ExtDatasourceId;
    public int DatabaseType;
    public string Dbname = string.Empty;
    public string Hostname = string.Empty;
    public int Port;
    public string Path = string.Empty;
    public string Username = string.Empty;
    public string Password = string.Empty;
    public int Flags;
    /// <summary>
    /// DateTime.MinValue is the unset default for this and the other date fields; FromRecord always
    /// overwrites it with the stored column value.
    /// </summary>
    public DateTime NextUpdate = DateTime.MinValue;
    /// <summary>
    /// New records default to 24; FromRecord replaces this with whatever the column holds.
    /// </summary>
    public int UpdateInterval = 24;
    public int UpdateCustomerCount;
    public int UpdateCompanyCount;
    public DateTime UpdateLock = DateTime.MinValue;
    public DateTime LastUpdate = DateTime.MinValue;
    public int UpdateCompletionTime;
    public string UpdateErrorMessage = string.Empty;
    public DateTime LastAccess = DateTime.MinValue;
    public string SqlInit = string.Empty;
    public string UnixSocket = string.Empty;
}

[ExcludeFromCodeCoverage]
public static partial class ExtDatasourceRecordDataExtensions
{
    #region  *** Read from Database / TargetedSelect -> <see cref="ExtDatasourceRecordData"/> ***

    //  **************************************
    /// <summary>
    /// Produces IAsyncEnumerable of type <see cref="ExtDatasourceRecordData"/> from  <see cref="TargetedSelect"/>
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
	public static IAsyncEnumerable<ExtDatasourceRecordData> FromSelectAsync(this TargetedSelect<ExtDatasourceTableInfo> select, CancellationToken cancellationToken = default) 
		=> select.RecordsAsync(cancellationToken, select.Table.All)
		.Select(record => record.FromRecord());


	/// <summary>
    /// Read a record from <see cref="TargetedDataRecord"/>
    /// </summary>
    /// <param name="record"></param>
    /// <returns></returns>
    public static ExtDatasourceRecordData FromRecord(this TargetedDataRecord<ExtDatasourceTableInfo> record)
	{
		// Each column value is cast directly to the field's type, so a value of another type, such
		// as a database null, throws InvalidCastException instead of leaving the field default in
		// place.
		var ti = record.Table;
		return new ()
		{
			ExtDatasourceId = (int)record.Reader[ti.ExtDatasourceId],
			Name = (string)record.Reader[ti.Name],
			Datatype = (string)record.Reader[ti.Datatype],
			DatabaseType = (int)record.Reader[ti.DatabaseType],
			Dbname = (string)record.Reader[ti.Dbname],
			Hostname = (string)record.Reader[ti.Hostname],
			Port = (int)record.Reader[ti.Port],
			Path = (string)record.Reader[ti.Path],
			Username = (string)record.Reader[ti.Username],
			Password = (string)record.Reader[ti.Password],
			Flags = (int)record.Reader[ti.Flags],
			NextUpdate = (DateTime)record.Reader[ti.NextUpdate],
			UpdateInterval = (int)record.Reader[ti.UpdateInterval],
			UpdateCustomerCount = (int)record.Reader[ti.UpdateCustomerCount],
			UpdateCompanyCount = (int)record.Reader[ti.UpdateCompanyCount],
			UpdateLock = (DateTime)record.Reader[ti.UpdateLock],
			LastUpdate = (DateTime)record.Reader[ti.LastUpdate],
			UpdateCompletionTime = (int)record.Reader[ti.UpdateCompletionTime],
			UpdateErrorMessage = (string)record.Reader[ti.UpdateErrorMessage],
			LastAccess = (DateTime)record.Reader[ti.LastAccess],
			SqlInit = (string)record.Reader[ti.SqlInit],
			UnixSocket = (string)record.Reader[ti.UnixSocket]};
	}
	#endregion

	#region  *** Insert into Database / Insert -> <see cref="ExtDatasourceRecordData"/> ***
	/// <summary>
	/// formats an insert statement for inserting this single record
	/// </summary>
	/// <param name="record"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	public static async Task<Insert> ToInsertAsync(this ExtDatasourceRecordData record, CancellationToken cancellationToken = default)
	{
		// The table info is looked up here because the record holds no table reference; it
		// supplies both the column keys and the sequence target.
		var ti = TablesInfo.GetExtDatasourceTableInfo();
		Insert ins =  S.NewInsert();
		// Only a zero id draws a new sequence value. The final id is stored in record, so the
		// caller can read the assigned key after awaiting.
		record.ExtDatasourceId = record.ExtDatasourceId != 0 ? record.ExtDatasourceId : await Sequence.GetNextAsync(ti, cancellationToken);
		// The key is written explicitly from record, so the statement carries exactly the id now
		// held by the record.
		ins.FieldValuePairs.Add(ti.ExtDatasourceId, S.Parameter(record.ExtDatasourceId));
		ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
		ins.FieldValuePairs.Add(ti.Datatype, S.Parameter(record.Datatype));
		ins.FieldValuePairs.Add(ti.DatabaseType, S.Parameter(record.DatabaseType));
		ins.FieldValuePairs.Add(ti.Dbname, S.Parameter(record.Dbname));
		ins.FieldValuePairs.Add(ti.Hostname, S.Parameter(record.Hostname));
		ins.FieldValuePairs.Add(ti.Port, S.Parameter(record.Port));
		ins.FieldValuePairs.Add(ti.Path, S.Parameter(record.Path));
		ins.FieldValuePairs.Add(ti.Username, S.Parameter(record.Username));
		ins.FieldValuePairs.Add(ti.Password, S.Parameter(record.Password));
		ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
		ins.FieldValuePairs.Add(ti.NextUpdate, S.Parameter(record.NextUpdate));
		ins.FieldValuePairs.Add(ti.UpdateInterval, S.Parameter(record.UpdateInterval));
		ins.FieldValuePairs.Add(ti.UpdateCustomerCount, S.Parameter(record.UpdateCustomerCount));
		ins.FieldValuePairs.Add(ti.UpdateCompanyCount, S.Parameter(record.UpdateCompanyCount));
		ins.FieldValuePairs.Add(ti.UpdateLock, S.Parameter(record.UpdateLock));
		ins.FieldValuePairs.Add(ti.LastUpdate, S.Parameter(record.LastUpdate));
		ins.FieldValuePairs.Add(ti.UpdateCompletionTime, S.Parameter(record.UpdateCompletionTime));
		ins.FieldValuePairs.Add(ti.UpdateErrorMessage, S.Parameter(record.UpdateErrorMessage));
		ins.FieldValuePairs.Add(ti.LastAccess, S.Parameter(record.LastAccess));
		ins.FieldValuePairs.Add(ti.SqlInit, S.Parameter(record.SqlInit));
		ins.FieldValuePairs.Add(ti.UnixSocket, S.Parameter(record.UnixSocket));
		return ins;
	}

	/// <summary>
	/// Produces IAsyncEnumerable of type <see cref="Insert"/> for inserting the contents of
	/// <see cref="ExtDatasourceRecordData"/>
	/// </summary>
	/// <param name="records"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ExtDatasourceRecordData> records,
		[EnumeratorCancellation] CancellationToken cancellationToken = default)
	{
		// records is enumerated twice, once here to count and once in the loop, so it must yield
		// the same items in the same order both times for the reserved block to match.
		var ti = TablesInfo.GetExtDatasourceTableInfo();
		var newIdCount = records.Count(r => r.ExtDatasourceId == 0);
		// A single sequence call reserves ids for all zero-id records, and no call is made when
		// none need one. The returned value is used as the first id and counted up: for ids 0, 7,
		// 0 and a returned 100, the records become 100, 7, 101.
		var nextValueBase = newIdCount > 0
			? await Sequence.GetNextAsync(ti, newIdCount, cancellationToken)
			: 0;
		// Being an async iterator, none of this runs until the result is enumerated, and the
		// sequence call happens on the first MoveNextAsync.
		foreach (var record in records)
		{
			// The postfix increment hands out the current value and then advances it, so
			// consecutive zero-id records get consecutive ids in enumeration order.
			record.ExtDatasourceId = record.ExtDatasourceId != 0
				? record.ExtDatasourceId
				: nextValueBase++;

			// Each record gets its own Insert with the same column list as ToInsertAsync, so the
			// two lists must be changed together when a column is added or removed.
			Insert ins = S.NewInsert();
			ins.FieldValuePairs.Add(ti.ExtDatasourceId, S.Parameter(record.ExtDatasourceId));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.Datatype, S.Parameter(record.Datatype));
			ins.FieldValuePairs.Add(ti.DatabaseType, S.Parameter(record.DatabaseType));
			ins.FieldValuePairs.Add(ti.Dbname, S.Parameter(record.Dbname));
			ins.FieldValuePairs.Add(ti.Hostname, S.Parameter(record.Hostname));
			ins.FieldValuePairs.Add(ti.Port, S.Parameter(record.Port));
			ins.FieldValuePairs.Add(ti.Path, S.Parameter(record.Path));
			ins.FieldValuePairs.Add(ti.Username, S.Parameter(record.Username));
			ins.FieldValuePairs.Add(ti.Password, S.Parameter(record.Password));
			ins.FieldValuePairs.Add(ti.Flags, S.Parameter(record.Flags));
			ins.FieldValuePairs.Add(ti.NextUpdate, S.Parameter(record.NextUpdate));
			ins.FieldValuePairs.Add(ti.UpdateInterval, S.Parameter(record.UpdateInterval));
			ins.FieldValuePairs.Add(ti.UpdateCustomerCount, S.Parameter(record.UpdateCustomerCount));
			ins.FieldValuePairs.Add(ti.UpdateCompanyCount, S.Parameter(record.UpdateCompanyCount));
			ins.FieldValuePairs.Add(ti.UpdateLock, S.Parameter(record.UpdateLock));
			ins.FieldValuePairs.Add(ti.LastUpdate, S.Parameter(record.LastUpdate));
			ins.FieldValuePairs.Add(ti.UpdateCompletionTime, S.Parameter(record.UpdateCompletionTime));
			ins.FieldValuePairs.Add(ti.UpdateErrorMessage, S.Parameter(record.UpdateErrorMessage));
			ins.FieldValuePairs.Add(ti.LastAccess, S.Parameter(record.LastAccess));
			ins.FieldValuePairs.Add(ti.SqlInit, S.Parameter(record.SqlInit));
			ins.FieldValuePairs.Add(ti.UnixSocket, S.Parameter(record.UnixSocket));
			// Inserts are yielded one at a time, so a consumer that stops early leaves later
			// records with id 0 even though their ids were already drawn from the sequence.
			yield return ins;
		}
	}
	#endregion

	/// <summary>
	/// Converd from a ORM-Row-Based object
	/// </summary>
	/// <param name="row"></param>
	/// <returns></returns>
	public static ExtDatasourceRecordData ToRecordData(this ExtDatasourceRow row) =>
		new ()
		{
			ExtDatasourceId = row.ExtDatasourceId,
			Name = row.Name,
			Datatype = row.Datatype,
			DatabaseType = row.DatabaseType,
			Dbname = row.Dbname,
			Hostname = row.Hostname,
			Port = row.Port,
			Path = row.Path,
			Username = row.Username,
			Password = row.Password,
			Flags = row.Flags,
			NextUpdate = row.NextUpdate,
			UpdateInterval = row.UpdateInterval,
			UpdateCustomerCount = row.UpdateCustomerCount,
			UpdateCompanyCount = row.UpdateCompanyCount,
			UpdateLock = row.UpdateLock,
			LastUpdate = row.LastUpdate,
			UpdateCompletionTime = row.UpdateCompletionTime,
			UpdateErrorMessage = row.UpdateErrorMessage,
			LastAccess = row.LastAccess,
			SqlInit = row.SqlInit,
			UnixSocket = row.UnixSocket
		};
}
