/*
 * Maps search criterion rows between database reads, a plain field container and SQL insert
 * statements. FromSelect and FromSelectAsync select every column of the table and turn each
 * returned record into a SearchCriterionRecordData through FromRecord. ToRecordData copies an
 * already loaded row into the same container. ToInsertAsync and ToInsertsAsync go the other way:
 * they fill in a missing SearchCriterionId from the table's sequence and then build one Insert per
 * record, with a parameter for each column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	
	/// <summary>
	/// Holds one criterion row as public fields that callers set directly; apart from the dates and
	/// strings, every field starts at the type's default.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SearchCriterionRecordData
	{
		public int SearchCriterionId;
		public int SearchCriteriaGroupId;
		public int CriterionId;
		public int ExtraId;
		public int UdefIdentity;
		public short OperatorId;
		public short LinkType;
		public short Active;
		public short Rank;
		/// <summary>
		/// Defaults to DateTime.MinValue, not to the current time, so a record built by hand
		/// carries that value into an insert unless the caller sets it.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		/// <summary>
		/// Starts as an empty string rather than null, so an insert built from a fresh record
		/// passes an empty value for this column.
		/// </summary>
		public string ColumnName = string.Empty;
		public string OperatorName = string.Empty;
		public int UniqueKey;
		public short Parenthesis;
	}

	[ExcludeFromCodeCoverage]
	public static class SearchCriterionRecordDataExtensions
	{
		/// <summary>
		/// Runs the select over the table's full column set and maps records lazily as the async
		/// sequence is consumed. FromRecord reads every column, so the full set is needed.
		/// </summary>
		public static IAsyncEnumerable<SearchCriterionRecordData> FromSelectAsync(this TargetedSelect<SearchCriterionTableInfo> select, CancellationToken cancellationToken = default)
		{
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}

		/// <summary>
		/// Each column value is cast straight to the field's type, so a value of any other type,
		/// including a database null for a numeric or date column, makes the cast throw rather than
		/// being converted.
		/// </summary>
		public static SearchCriterionRecordData FromRecord(this TargetedDataRecord<SearchCriterionTableInfo> record)
		{
			SearchCriterionTableInfo tableInfo = record.Table;

			return new SearchCriterionRecordData() {  
				SearchCriterionId = (int)record.Reader[tableInfo.SearchCriterionId],
				SearchCriteriaGroupId = (int)record.Reader[tableInfo.SearchCriteriaGroupId],
				CriterionId = (int)record.Reader[tableInfo.CriterionId],
				ExtraId = (int)record.Reader[tableInfo.ExtraId],
				UdefIdentity = (int)record.Reader[tableInfo.UdefIdentity],
				OperatorId = (short)record.Reader[tableInfo.OperatorId],
				LinkType = (short)record.Reader[tableInfo.LinkType],
				Active = (short)record.Reader[tableInfo.Active],
				Rank = (short)record.Reader[tableInfo.Rank],
				Registered = (DateTime)record.Reader[tableInfo.Registered],
				RegisteredAssociateId = (int)record.Reader[tableInfo.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[tableInfo.Updated],
				UpdatedAssociateId = (int)record.Reader[tableInfo.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[tableInfo.UpdatedCount],
				ColumnName = (string)record.Reader[tableInfo.ColumnName],
				OperatorName = (string)record.Reader[tableInfo.OperatorName],
				UniqueKey = (int)record.Reader[tableInfo.UniqueKey],
				Parenthesis = (short)record.Reader[tableInfo.Parenthesis]};
		}

		/// <summary>
		/// Mutates the passed record: a zero SearchCriterionId is replaced by the next sequence
		/// value before the insert is built, so afterwards the caller can read the new key from the
		/// record. A non-zero id is kept as given.
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this SearchCriterionRecordData record, CancellationToken cancellationToken = default)
		{
			SearchCriterionTableInfo ti = TablesInfo.GetSearchCriterionTableInfo();
			Insert ins = S.NewInsert();

			// Zero is the marker for "not yet keyed", so a row cannot be inserted with an explicit
			// id of 0.
			record.SearchCriterionId = record.SearchCriterionId == 0 ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SearchCriterionId;

			ins.FieldValuePairs.Add(ti.SearchCriterionId, S.Parameter(record.SearchCriterionId));
			ins.FieldValuePairs.Add(ti.SearchCriteriaGroupId, S.Parameter(record.SearchCriteriaGroupId));
			ins.FieldValuePairs.Add(ti.CriterionId, S.Parameter(record.CriterionId));
			ins.FieldValuePairs.Add(ti.ExtraId, S.Parameter(record.ExtraId));
			ins.FieldValuePairs.Add(ti.UdefIdentity, S.Parameter(record.UdefIdentity));
			ins.FieldValuePairs.Add(ti.OperatorId, S.Parameter(record.OperatorId, true));
			ins.FieldValuePairs.Add(ti.LinkType, S.Parameter(record.LinkType, true));
			ins.FieldValuePairs.Add(ti.Active, S.Parameter(record.Active, true));
			ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			ins.FieldValuePairs.Add(ti.ColumnName, S.Parameter(record.ColumnName));
			ins.FieldValuePairs.Add(ti.OperatorName, S.Parameter(record.OperatorName));
			ins.FieldValuePairs.Add(ti.UniqueKey, S.Parameter(record.UniqueKey));
			ins.FieldValuePairs.Add(ti.Parenthesis, S.Parameter(record.Parenthesis, true));

			return ins;
		}

		/// <summary>
		/// Fetches one block of sequence values for all new records instead of one call per record.
		/// Because this is an async iterator, neither the sequence request nor the id assignment
		/// happens until the caller starts enumerating.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SearchCriterionRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			SearchCriterionTableInfo ti = TablesInfo.GetSearchCriterionTableInfo();

			// Counts the records whose id is zero so the sequence call can reserve exactly that
			// many keys. When none are new, the sequence is not touched at all.
			int numberOfNew = records.Count(r => r.SearchCriterionId == 0);

			var nextSequenceIndex = numberOfNew > 0 ? await Sequence.GetNextAsync(ti, numberOfNew, cancellationToken) : 0;

			foreach (var record in records)
			{
				// Hands out consecutive values from the block in enumeration order. For example,
				// with ids 0, 7, 0 the count is 2. If the sequence call returns 100, the records
				// get 100, 7 and 101.
				record.SearchCriterionId = record.SearchCriterionId == 0 ? nextSequenceIndex++ : record.SearchCriterionId;

				Insert ins = S.NewInsert();

				ins.FieldValuePairs.Add(ti.SearchCriterionId, S.Parameter(record.SearchCriterionId));
				ins.FieldValuePairs.Add(ti.SearchCriteriaGroupId, S.Parameter(record.SearchCriteriaGroupId));
				ins.FieldValuePairs.Add(ti.CriterionId, S.Parameter(record.CriterionId));
				ins.FieldValuePairs.Add(ti.ExtraId, S.Parameter(record.ExtraId));
				ins.FieldValuePairs.Add(ti.UdefIdentity, S.Parameter(record.UdefIdentity));
				ins.FieldValuePairs.Add(ti.OperatorId, S.Parameter(record.OperatorId, true));
				ins.FieldValuePairs.Add(ti.LinkType, S.Parameter(record.LinkType, true));
				ins.FieldValuePairs.Add(ti.Active, S.Parameter(record.Active, true));
				ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				ins.FieldValuePairs.Add(ti.ColumnName, S.Parameter(record.ColumnName));
				ins.FieldValuePairs.Add(ti.OperatorName, S.Parameter(record.OperatorName));
				ins.FieldValuePairs.Add(ti.UniqueKey, S.Parameter(record.UniqueKey));
				ins.FieldValuePairs.Add(ti.Parenthesis, S.Parameter(record.Parenthesis, true));

				yield return ins;
			}
		}

		/// <summary>
		/// Copies field by field, so the result is detached from the row and later changes to
		/// either side do not affect the other.
		/// </summary>
		public static SearchCriterionRecordData ToRecordData(this SearchCriterionRow row)
		{
			return new SearchCriterionRecordData() { 
				SearchCriterionId = row.SearchCriterionId,
				SearchCriteriaGroupId = row.SearchCriteriaGroupId,
				CriterionId = row.CriterionId,
				ExtraId = row.ExtraId,
				UdefIdentity = row.UdefIdentity,
				OperatorId = row.OperatorId,
				LinkType = row.LinkType,
				Active = row.Active,
				Rank = row.Rank,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId, 
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
				ColumnName = row.ColumnName,
				OperatorName = row.OperatorName,
				UniqueKey = row.UniqueKey,
				Parenthesis = row.Parenthesis
			};
		}

		/// <summary>
		/// Synchronous counterpart of FromSelectAsync with the same column set and mapping.
		/// </summary>
		public static IEnumerable<SearchCriterionRecordData> FromSelect(this TargetedSelect<SearchCriterionTableInfo> select)
		{
			return select.Records(select.Table.All).Select(record => record.FromRecord());
		}
	}
}
