/*
 * Moves tree-explorer entries between three forms: database records read through a select,
 * generated row objects, and Insert statements. Reading uses FromRecord for each record, both
 * lazily (FromSelect) and asynchronously (FromSelectAsync). Writing builds one Insert per entry
 * and gives any entry whose TreeExplorerEntryId is 0 a fresh number from Sequence first. That
 * number is written back into the entry, so the caller sees the ID that will be stored.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.IO;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;


namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static class TreeExplorerEntryRecordDataExtensions
	{
		public static IAsyncEnumerable<TreeExplorerEntryRecordData> FromSelectAsync(this TargetedSelect<TreeExplorerEntryTableInfo> select,
			CancellationToken cancellationToken = default)
		{
			// Selecting select.Table.All puts every column that FromRecord reads into the reader,
			// and records are mapped one at a time as the stream is consumed.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}

		/// <summary>
		/// Each column is unboxed with a direct cast, so the stored types must match the fields
		/// exactly: a SortOrder stored as anything other than int, or a Leaf other than Int16,
		/// throws InvalidCastException.
		/// </summary>
		public static TreeExplorerEntryRecordData FromRecord(this TargetedDataRecord<TreeExplorerEntryTableInfo> record)
		{
			TreeExplorerEntryTableInfo tableInfo = record.Table;
			var result = new TreeExplorerEntryRecordData();
			result.TreeExplorerEntryId = (int)record.Reader[tableInfo.TreeExplorerEntryId];
			result.ParentId = (int)record.Reader[tableInfo.ParentId];
			result.Name = (string)record.Reader[tableInfo.Name];
			result.Icon = (string)record.Reader[tableInfo.Icon];
			result.Onclick = (string)record.Reader[tableInfo.Onclick];
			result.Href = (string)record.Reader[tableInfo.Href];
			result.Tooltip = (string)record.Reader[tableInfo.Tooltip];
			result.Target = (string)record.Reader[tableInfo.Target];
			result.SortOrder = (int)record.Reader[tableInfo.SortOrder];
			result.Leaf = (Int16)record.Reader[tableInfo.Leaf];
			result.SessionKey = (string)record.Reader[tableInfo.SessionKey];
			result.ExpandOrder = (int)record.Reader[tableInfo.ExpandOrder];
			result.TreeKey = (string)record.Reader[tableInfo.TreeKey];
			result.InternalId = (string)record.Reader[tableInfo.InternalId];
			result.InternalParent = (string)record.Reader[tableInfo.InternalParent];
			return result;
		}

		/// <summary>
		/// Builds one Insert covering all fields. An entry with ID 0 counts as new and costs one
		/// Sequence call, and entries inserted in bulk should go through ToInsertsAsync, which
		/// reserves all IDs at once.
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this TreeExplorerEntryRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetTreeExplorerEntryTableInfo();
			var ins = S.NewInsert();
			// The assignment mutates the caller's record, so calling this twice on the same new
			// entry reuses the first ID instead of drawing a second one.
			record.TreeExplorerEntryId = record.TreeExplorerEntryId != 0 ? record.TreeExplorerEntryId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.TreeExplorerEntryId, S.Parameter(record.TreeExplorerEntryId));
			ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
			ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			ins.FieldValuePairs.Add(ti.Icon, S.Parameter(record.Icon));
			ins.FieldValuePairs.Add(ti.Onclick, S.Parameter(record.Onclick));
			ins.FieldValuePairs.Add(ti.Href, S.Parameter(record.Href));
			ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
			ins.FieldValuePairs.Add(ti.Target, S.Parameter(record.Target));
			ins.FieldValuePairs.Add(ti.SortOrder, S.Parameter(record.SortOrder));
			ins.FieldValuePairs.Add(ti.Leaf, S.Parameter(record.Leaf, true));
			ins.FieldValuePairs.Add(ti.SessionKey, S.Parameter(record.SessionKey));
			ins.FieldValuePairs.Add(ti.ExpandOrder, S.Parameter(record.ExpandOrder));
			ins.FieldValuePairs.Add(ti.TreeKey, S.Parameter(record.TreeKey));
			ins.FieldValuePairs.Add(ti.InternalId, S.Parameter(record.InternalId));
			ins.FieldValuePairs.Add(ti.InternalParent, S.Parameter(record.InternalParent));
			return ins;
		}

		/// <summary>
		/// Reserves IDs for every new entry with a single Sequence call before yielding. The
		/// records are enumerated twice, once to count and once to build, so the sequence must
		/// return the same objects both times for the written-back IDs to stick.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<TreeExplorerEntryRecordData> records,
			[EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetTreeExplorerEntryTableInfo();

			var newIdsCount = records.Count(r => r.TreeExplorerEntryId == 0);
			// With no new entries the sequence is not touched at all. Because the method is an
			// async iterator, none of this runs until enumeration starts.
			var firstNewId = newIdsCount > 0 ? await Sequence.GetNextAsync(ti, newIdsCount, cancellationToken) : 0;

			foreach (var record in records)
			{
				// Hands out consecutive numbers from the reserved start. For IDs 0, 7, 0 and a
				// start of 100, the count is 2 and the entries get 100, 7 and 101.
				record.TreeExplorerEntryId = record.TreeExplorerEntryId != 0 ? record.TreeExplorerEntryId : firstNewId++;

				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.TreeExplorerEntryId, S.Parameter(record.TreeExplorerEntryId));
				ins.FieldValuePairs.Add(ti.ParentId, S.Parameter(record.ParentId));
				ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				ins.FieldValuePairs.Add(ti.Icon, S.Parameter(record.Icon));
				ins.FieldValuePairs.Add(ti.Onclick, S.Parameter(record.Onclick));
				ins.FieldValuePairs.Add(ti.Href, S.Parameter(record.Href));
				ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
				ins.FieldValuePairs.Add(ti.Target, S.Parameter(record.Target));
				ins.FieldValuePairs.Add(ti.SortOrder, S.Parameter(record.SortOrder));
				ins.FieldValuePairs.Add(ti.Leaf, S.Parameter(record.Leaf, true));
				ins.FieldValuePairs.Add(ti.SessionKey, S.Parameter(record.SessionKey));
				ins.FieldValuePairs.Add(ti.ExpandOrder, S.Parameter(record.ExpandOrder));
				ins.FieldValuePairs.Add(ti.TreeKey, S.Parameter(record.TreeKey));
				ins.FieldValuePairs.Add(ti.InternalId, S.Parameter(record.InternalId));
				ins.FieldValuePairs.Add(ti.InternalParent, S.Parameter(record.InternalParent));
				yield return ins;
			}
		}

		/// <summary>
		/// Copies every field from the generated row into a detached data object that can be edited
		/// or passed to ToInsertAsync without touching the row.
		/// </summary>
		public static TreeExplorerEntryRecordData ToRecordData(this TreeExplorerEntryRow row)
		{
			var result = new TreeExplorerEntryRecordData();
			result.TreeExplorerEntryId = row.TreeExplorerEntryId;
			result.ParentId = row.ParentId;
			result.Name = row.Name;
			result.Icon = row.Icon;
			result.Onclick = row.Onclick;
			result.Href = row.Href;
			result.Tooltip = row.Tooltip;
			result.Target = row.Target;
			result.SortOrder = row.SortOrder;
			result.Leaf = row.Leaf;
			result.SessionKey = row.SessionKey;
			result.ExpandOrder = row.ExpandOrder;
			result.TreeKey = row.TreeKey;
			result.InternalId = row.InternalId;
			result.InternalParent = row.InternalParent;
			return result;
		}

		public static IEnumerable<TreeExplorerEntryRecordData> FromSelect(this TargetedSelect<TreeExplorerEntryTableInfo> select)
		{
			// Synchronous form of FromSelectAsync: the query runs as the result is enumerated, and
			// each record becomes a new data object.
			return select.Records(select.Table.All).Select(record => record.FromRecord());
		}
	}
}
