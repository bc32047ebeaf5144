/*
 * Extension methods that move Prob table data between database records, ProbRow objects,
 * ProbRecordData values and Insert statements. Reading streams each record of a select through
 * FromRecord, while the insert builders give a new id from Sequence to any record whose ProbId is
 * 0 and write that id back onto the record.
 */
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

[ExcludeFromCodeCoverage]
public static class ProbRecordDataExtensions
{
	/// <summary>
	/// The Zomp.SyncMethodGenerator attribute is used to generate a synchronous copy of this method
	/// from its async body.
	/// </summary>
	[CreateSyncVersion( OmitNullableDirective = true )]
	public static async IAsyncEnumerable< ProbRecordData > FromSelectAsync( this TargetedSelect< ProbTableInfo > select, [ EnumeratorCancellation ] CancellationToken cancellationToken = default )
	{
		// Requests every column of the table, so FromRecord can read all of them from each row.
		await foreach( var record in select.RecordsAsync( cancellationToken, select.Table.All ) )
			yield return record.FromRecord();
	}

	/// <summary>
	/// Each cast unboxes the reader value directly, so it requires the column to hold exactly that
	/// type; a value of another type makes the cast throw.
	/// </summary>
	public static ProbRecordData FromRecord( this TargetedDataRecord< ProbTableInfo > record )
	{
		var t = record.Table;
		return new ProbRecordData
		{
			ProbId = (int)record.Reader[t.ProbId],
			Name = (string)record.Reader[t.Name],
			Rank = (short)record.Reader[t.Rank],
			Tooltip = (string)record.Reader[t.Tooltip],
			Deleted = (short)record.Reader[t.Deleted],
			Probability = (short)record.Reader[t.Probability],
			Registered = (DateTime)record.Reader[t.Registered],
			RegisteredAssociateId = (int)record.Reader[t.RegisteredAssociateId],
			Updated = (DateTime)record.Reader[t.Updated],
			UpdatedAssociateId = (int)record.Reader[t.UpdatedAssociateId],
			UpdatedCount = (short)record.Reader[t.UpdatedCount]
		};
	}

	public static async Task< Insert > ToInsertAsync( this ProbRecordData record, CancellationToken cancellationToken = default )
	{
		var ti = TablesInfo.GetProbTableInfo();
		var ins = S.NewInsert();

		// A ProbId of 0 marks a new record and takes the next value from the sequence, while a
		// non-zero id is kept. Writing it back lets the caller see the id that was used.
		record.ProbId = record.ProbId != 0 ? record.ProbId : await Sequence.GetNextAsync( ti, cancellationToken );

		ins.FieldValuePairs.Add( ti.ProbId, S.Parameter( record.ProbId ) );
		ins.FieldValuePairs.Add( ti.Name, S.Parameter( record.Name ) );
		ins.FieldValuePairs.Add( ti.Rank, S.Parameter( record.Rank, true ) );
		ins.FieldValuePairs.Add( ti.Tooltip, S.Parameter( record.Tooltip ) );
		ins.FieldValuePairs.Add( ti.Deleted, S.Parameter( record.Deleted, true ) );
		ins.FieldValuePairs.Add( ti.Probability, S.Parameter( record.Probability, true ) );
		ins.FieldValuePairs.Add( ti.Registered, S.Parameter( record.Registered ) );
		ins.FieldValuePairs.Add( ti.RegisteredAssociateId, S.Parameter( record.RegisteredAssociateId ) );
		ins.FieldValuePairs.Add( ti.Updated, S.Parameter( record.Updated ) );
		ins.FieldValuePairs.Add( ti.UpdatedAssociateId, S.Parameter( record.UpdatedAssociateId ) );
		ins.FieldValuePairs.Add( ti.UpdatedCount, S.Parameter( record.UpdatedCount, true ) );

		return ins;
	}

	/// <summary>
	/// The method is an async iterator, so the sequence call and the mapping only run once the
	/// result is enumerated.
	/// </summary>
	public static async IAsyncEnumerable< Insert > ToInsertsAsync( this IEnumerable< ProbRecordData > records, [ EnumeratorCancellation ] CancellationToken cancellationToken = default )
	{
		var ti = TablesInfo.GetProbTableInfo();

		// The code counts the records that need ids and reserves that many in one call. It treats
		// the result as the first of a consecutive block. With ids 0, 7, 0 and a returned value N,
		// the records get N, 7 and N+1.
		var count = records.Count( r => r.ProbId == 0 );

		var nextId = count > 0 ?
			await Sequence.GetNextAsync( ti, count, cancellationToken ) :
			0;

		// The records are enumerated a second time here, so the source must yield the same items
		// in the same order as it did for the count.
		foreach( var record in records )
		{
			var ins = S.NewInsert();

			record.ProbId = record.ProbId != 0 ? record.ProbId : nextId++;

			ins.FieldValuePairs.Add( ti.ProbId, S.Parameter( record.ProbId ) );
			ins.FieldValuePairs.Add( ti.Name, S.Parameter( record.Name ) );
			ins.FieldValuePairs.Add( ti.Rank, S.Parameter( record.Rank, true ) );
			ins.FieldValuePairs.Add( ti.Tooltip, S.Parameter( record.Tooltip ) );
			ins.FieldValuePairs.Add( ti.Deleted, S.Parameter( record.Deleted, true ) );
			ins.FieldValuePairs.Add( ti.Probability, S.Parameter( record.Probability, true ) );
			ins.FieldValuePairs.Add( ti.Registered, S.Parameter( record.Registered ) );
			ins.FieldValuePairs.Add( ti.RegisteredAssociateId, S.Parameter( record.RegisteredAssociateId ) );
			ins.FieldValuePairs.Add( ti.Updated, S.Parameter( record.Updated ) );
			ins.FieldValuePairs.Add( ti.UpdatedAssociateId, S.Parameter( record.UpdatedAssociateId ) );
			ins.FieldValuePairs.Add( ti.UpdatedCount, S.Parameter( record.UpdatedCount, true ) );

			yield return ins;
		}
	}

	public static ProbRecordData ToRecordData( this ProbRow row ) => new()
	{
		ProbId = row.ProbId,
		Name = row.Name,
		Rank = row.Rank,
		Tooltip = row.Tooltip,
		Deleted = row.Deleted,
		Probability = row.Probability,
		Registered = row.Registered,
		RegisteredAssociateId = row.RegisteredAssociateId,
		Updated = row.Updated,
		UpdatedAssociateId = row.UpdatedAssociateId,
		UpdatedCount = row.UpdatedCount
	};

	/// <summary>
	/// Synchronous, lazy counterpart of FromSelectAsync that maps rows only as the caller iterates.
	/// </summary>
	public static IEnumerable< ProbRecordData > FromSelect( this TargetedSelect< ProbTableInfo > select )
	{
		foreach( var record in select.Records( select.Table.All ) )
			yield return record.FromRecord();
	}
}
