/*
 * Holds a list of TimeKeepingRow objects in the base class's _innerList, with typed access, search
 * and add/remove helpers. The static GetFrom methods build an index object (owner record, owner
 * record plus state, owner record plus state plus type, or a custom search) and let it load the
 * matching rows. GetFromReaderAsync builds rows straight from an open reader instead. New rows
 * made through AddNew get the key values of the collection's index, if it has one.
 */
using System;
using System.Collections;	// only for ArrayList
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.Threading.Tasks.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using System.Text.Json;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public partial class TimeKeepingRows : TableRowsBase {

	/// <summary>
	/// Internal, so collections are created through CreateNew or the loaders rather than directly.
	/// </summary>
	internal TimeKeepingRows (TimeKeepingRow.TimeKeepingRowIdxBase idx) : base (idx) { }

	public void ForEach (Action<TimeKeepingRow> whatToDo) {
		foreach (TimeKeepingRow row in _innerList)
			whatToDo (row);
	}

	/// <summary>
	/// Returns the first match in list order, or null when nothing matches or the list is empty.
	/// </summary>
	public TimeKeepingRow Find (Predicate<TimeKeepingRow> condition) {
		foreach (TimeKeepingRow row in _innerList)
			if (condition (row))
				return row;
		return null;
	}

	/// <summary>
	/// The matching row objects themselves are added to the new collection, so changes to them show
	/// in both collections.
	/// </summary>
	public TimeKeepingRows FindAll (Predicate<TimeKeepingRow> condition) {
		TimeKeepingRows result = CreateNew();
		foreach (TimeKeepingRow row in _innerList)
			if (condition (row))
				result.Add (row);
		return result;
	}


	public static TimeKeepingRows CreateNew () {
		return (TimeKeepingRows) ClassFactory.Create (typeof (TimeKeepingRows));
	}

	// Provides a shorted alternative for the constructor above.
	public static async Task<TimeKeepingRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken)) {
		return await query.ToTimeKeepingRowsAsync(cancellationToken);
	}

	// Provides a shorted alternative for the constructor above.
	public static async Task<TimeKeepingRows> GetFromIdxOwnerRecordAsync(int ownerRecord, CancellationToken cancellationToken = default(CancellationToken)) {
		return await new IdxOwnerRecord (ownerRecord).ToTimeKeepingRowsAsync(cancellationToken);
	}

	// Provides a shorted alternative for the constructor above.
	public static async Task<TimeKeepingRows> GetFromIdxOwnerRecordStateIdAsync(int ownerRecord, int stateId, CancellationToken cancellationToken = default(CancellationToken)) {
		return await new IdxOwnerRecordStateId (ownerRecord, stateId).ToTimeKeepingRowsAsync(cancellationToken);
	}

	// Provides a shorted alternative for the constructor above.
	public static async Task<TimeKeepingRows> GetFromIdxOwnerRecordStateIdTimeKeepingTypeAsync(int ownerRecord, int stateId, ZenreTix.Data.TimeKeepingType timeKeepingType, CancellationToken cancellationToken = default(CancellationToken)) {
		return await new IdxOwnerRecordStateIdTimeKeepingType (ownerRecord, stateId, timeKeepingType).ToTimeKeepingRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Reads until ReadAsync returns false; a reader with no rows gives an empty collection. The
	/// reader is consumed but not closed here.
	/// </summary>
	public static async Task<TimeKeepingRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.TimeKeepingTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
   {
	  TimeKeepingRows result = CreateNew();

	  while (await reader.ReadAsync(cancellationToken)) {
		  result.Add (TimeKeepingRow.GetFromReader (reader, tableInfo));
	  }

	  return result;
   }

	/// <summary>
	/// Casts the stored object back to TimeKeepingRow; an index outside 0..Count-1 throws from the
	/// inner list.
	/// </summary>
	public TimeKeepingRow this[int index] {
		get {
			return (TimeKeepingRow) _innerList[index];
		}
	}


	// see base
	public int Add(TimeKeepingRow row) {
		return base.Add (row);
	}

	// see base
	//  allowing chaining
	public TimeKeepingRows AddRange(IEnumerable<TimeKeepingRow> rows) {
		foreach (TimeKeepingRow row in rows) {
			base.Add(row);
		}
		return this;
	}

	/// <summary>
	/// The child is built by CreateChild before it is added, so it already holds the index's key
	/// values when it joins the list.
	/// </summary>
	public TimeKeepingRow AddNew () {
		TimeKeepingRow child = (TimeKeepingRow) CreateChild ();
		base.Add (child);
		return child;
	}

	public void Remove (TimeKeepingRow row) {
		base.Remove (row);
	}

	/// <summary>
	/// With an index set, the child's sentries are taken off while _idx.UpdateRow writes the key
	/// fields (such as OwnerRecord), then added back. With no index the child is returned
	/// unchanged.
	/// </summary>
	protected override TableRowBase CreateChild () {
		TimeKeepingRow child = (TimeKeepingRow) ClassFactory.Create (typeof (TimeKeepingRow));
		if (_idx != null) {
			ZenreTix.CRM.Security.SentryCollection sc = RemoveSentriesFrom (child);
			_idx.UpdateRow (child);
			child.Sentries.Add (sc);
		}
		return child;
	}

	public TimeKeepingRow[] ToArray () {
		return (TimeKeepingRow[])_innerList.ToArray(typeof(TimeKeepingRow));
	}


	// Note: This output is ONLY meant for debugging!
	public override string ToString ()
	{
		// Writes the count, then at most the first five rows on separate lines. With 7 rows the
		// output is "7 :", five row lines, then "...".
		StringBuilder result = new StringBuilder();
		result.AppendFormat("{0} :", this.Count);
		for (int i = 0; i < Math.Min (5, this.Count); ++i) {
			result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
		}
		if (this.Count > 5) {
			result.AppendFormat("{0}...", Environment.NewLine);
		}
		return result.ToString ();
	}

}	// End of clas TimeKeepingRows
