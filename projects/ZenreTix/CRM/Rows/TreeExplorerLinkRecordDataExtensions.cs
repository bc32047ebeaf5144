/*
 * Converts tree-explorer link data between database records, the plain TreeExplorerLinkRecordData
 * object and Insert statements. Reading runs a targeted select over every column and maps each
 * record through FromRecord. Writing runs the other way: ToInsertAsync and ToInsertsAsync fill in
 * missing ids from the table's sequence, write those ids back onto the record data, and add one
 * parameter per column. ToRecordData copies a row object into record data without any database
 * access.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;


namespace ZenreTix.CRM.Rows
{

	[ExcludeFromCodeCoverage]
	public static class TreeExplorerLinkRecordDataExtensions
	{
		/// <summary>
		/// Requests every column so that FromRecord can read each field, then maps each record
		/// lazily as the caller enumerates the result.
		/// </summary>
		public static IAsyncEnumerable<TreeExplorerLinkRecordData> FromSelectAsync(this TargetedSelect<TreeExplorerLinkTableInfo> select, CancellationToken cancellationToken = default)
		{
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}
		
		public static TreeExplorerLinkRecordData FromRecord(this TargetedDataRecord<TreeExplorerLinkTableInfo> record)
		{
			// The reader values are cast directly, so each column value must already have the
			// field's type.
			var tableInfo = record.Table;
			var recordData = new TreeExplorerLinkRecordData
			{
				TreeExplorerLinkId = (int)record.Reader[tableInfo.TreeExplorerLinkId],
				EntryId = (int)record.Reader[tableInfo.EntryId],
				Icon = (string)record.Reader[tableInfo.Icon],
				Href = (string)record.Reader[tableInfo.Href],
				Target = (string)record.Reader[tableInfo.Target],
				Tooltip = (string)record.Reader[tableInfo.Tooltip],
				SessionKey = (string)record.Reader[tableInfo.SessionKey]
			};
			return recordData;
		}
		
		public static async Task<Insert> ToInsertAsync(this TreeExplorerLinkRecordData record, CancellationToken cancellationToken = default)
		{
			var tableInfo = ZenreTix.Data.TablesInfo.GetTreeExplorerLinkTableInfo();
			var insert = S.NewInsert();
			// An id of 0 means the id is not yet assigned, and only then is a sequence value
			// fetched. The record itself is updated, so the caller sees the new id afterwards,
			// while an id of 42 is kept as 42.
			record.TreeExplorerLinkId = record.TreeExplorerLinkId == 0 ? await Sequence.GetNextAsync(tableInfo, cancellationToken) : record.TreeExplorerLinkId;
			insert.FieldValuePairs.Add(tableInfo.TreeExplorerLinkId, S.Parameter(record.TreeExplorerLinkId));
			insert.FieldValuePairs.Add(tableInfo.EntryId, S.Parameter(record.EntryId));
			insert.FieldValuePairs.Add(tableInfo.Icon, S.Parameter(record.Icon));
			insert.FieldValuePairs.Add(tableInfo.Href, S.Parameter(record.Href));
			insert.FieldValuePairs.Add(tableInfo.Target, S.Parameter(record.Target));
			insert.FieldValuePairs.Add(tableInfo.Tooltip, S.Parameter(record.Tooltip));
			insert.FieldValuePairs.Add(tableInfo.SessionKey, S.Parameter(record.SessionKey));
			return insert;
		}
		
		/// <summary>
		/// Inserts are built lazily, so ids are written onto the records only as each insert is
		/// pulled from the sequence.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TreeExplorerLinkRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellationAttribute]CancellationToken cancellationToken = default)
		{
			var tableInfo = ZenreTix.Data.TablesInfo.GetTreeExplorerLinkTableInfo();
			// All missing ids are reserved in one sequence call and handed out in order from the
			// returned value. For ids 0, 7, 0, the count is 2, and a returned 100 gives 100, 7,
			// 101. The records are enumerated twice, so the enumerable must yield the same objects
			// both times. With no zero ids, the sequence is not called.
			var recordsWithoutId = records.Count(r => r.TreeExplorerLinkId == 0);
			var nextId = recordsWithoutId > 0 ? await Sequence.GetNextAsync(tableInfo, recordsWithoutId, cancellationToken) : 0;
			foreach (var record in records)
			{
				record.TreeExplorerLinkId = record.TreeExplorerLinkId == 0 ? nextId++ : record.TreeExplorerLinkId;
				var insert = S.NewInsert();
				insert.FieldValuePairs.Add(tableInfo.TreeExplorerLinkId, S.Parameter(record.TreeExplorerLinkId));
				insert.FieldValuePairs.Add(tableInfo.EntryId, S.Parameter(record.EntryId));
				insert.FieldValuePairs.Add(tableInfo.Icon, S.Parameter(record.Icon));
				insert.FieldValuePairs.Add(tableInfo.Href, S.Parameter(record.Href));
				insert.FieldValuePairs.Add(tableInfo.Target, S.Parameter(record.Target));
				insert.FieldValuePairs.Add(tableInfo.Tooltip, S.Parameter(record.Tooltip));
				insert.FieldValuePairs.Add(tableInfo.SessionKey, S.Parameter(record.SessionKey));
				yield return insert;
			}
		}
		
		public static TreeExplorerLinkRecordData ToRecordData(this TreeExplorerLinkRow row)
		{
			var recordData = new TreeExplorerLinkRecordData
			{
				TreeExplorerLinkId = row.TreeExplorerLinkId,
				EntryId = row.EntryId,
				Icon = row.Icon,
				Href = row.Href,
				Target = row.Target,
				Tooltip = row.Tooltip,
				SessionKey = row.SessionKey
			};
			return recordData;
		}
		
		/// <summary>
		/// Synchronous counterpart of FromSelectAsync, with the same all-columns read and
		/// per-record mapping.
		/// </summary>
		public static IEnumerable<TreeExplorerLinkRecordData> FromSelect(this TargetedSelect<TreeExplorerLinkTableInfo> select)
		{
			return select.Records(select.Table.All).Select(record => record.FromRecord());
		}
	}
}
