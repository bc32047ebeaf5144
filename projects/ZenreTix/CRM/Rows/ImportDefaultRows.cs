/*
 * Holds a typed list of ImportDefaultRow objects on top of TableRowsBase, with static loaders that
 * run an index object's query or read rows from a data reader, and helpers to search, add and
 * print rows. The nested index classes give a SQL restriction for loading. Through UpdateRow they
 * also stamp their key values onto rows made by AddNew. IdxImportObjectId filters on
 * ImportObjectId and sets it on new rows, while CustomSearch lets callers build any restriction
 * and ordering and sets nothing on rows. Instances are made through ClassFactory, since the
 * constructor is internal.
 */
namespace ZenreTix.CRM.Rows;

[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ImportDefaultRows:TableRowsBase {
	internal ImportDefaultRows(ImportDefaultRow.ImportDefaultRowIdxBase idx):base(idx) {
	}

	public void ForEach(global::System.Action<global::ZenreTix.CRM.Rows.ImportDefaultRow> whatToDo) {
		foreach (ImportDefaultRow row in _innerList) {
			whatToDo(row);
		}
	}
	/// <summary>
	/// Returns the first match in list order, or null when nothing matches or the list is empty.
	/// </summary>
	public global::ZenreTix.CRM.Rows.ImportDefaultRow Find(global::System.Predicate<global::ZenreTix.CRM.Rows.ImportDefaultRow> condition) {
		foreach (ImportDefaultRow row in _innerList) {
			if (condition(row)) {
				return row;
			}
		}
		return null;
	}

	/// <summary>
	/// Builds a fresh collection of the matching rows in their original order, so an empty
	/// collection, never null, comes back when none match.
	/// </summary>
	public global::ZenreTix.CRM.Rows.ImportDefaultRows FindAll(global::System.Predicate<global::ZenreTix.CRM.Rows.ImportDefaultRow> condition) {
		ImportDefaultRows rows = global::ZenreTix.CRM.Rows.ImportDefaultRows.CreateNew();
		foreach (ImportDefaultRow row in _innerList) {
			if (condition(row)) {
				rows.Add(row);
			}
		}
		return rows;
	}

	public static global::ZenreTix.CRM.Rows.ImportDefaultRows CreateNew() { return (global::ZenreTix.CRM.Rows.ImportDefaultRows)global::ZenreTix.Factory.ClassFactory.Create(typeof(ImportDefaultRows)); }

	public static async global::System.Threading.Tasks.Task<global::ZenreTix.CRM.Rows.ImportDefaultRows> GetFromCustomSearchAsync(global::ZenreTix.CRM.Rows.ImportDefaultRows.CustomSearch query, global::System.Threading.CancellationToken cancellationToken = default) { return await query.ToImportDefaultRowsAsync(cancellationToken); }

	public static async global::System.Threading.Tasks.Task<global::ZenreTix.CRM.Rows.ImportDefaultRows> GetFromIdxImportObjectIdAsync(global::System.Int32 importObjectId, global::System.Threading.CancellationToken cancellationToken = default) { return await new IdxImportObjectId(importObjectId).ToImportDefaultRowsAsync(cancellationToken); }

	/// <summary>
	/// Reads until the reader is exhausted, mapping each record through tableInfo, so an empty
	/// result set yields an empty collection.
	/// </summary>
	public static async global::System.Threading.Tasks.Task<global::ZenreTix.CRM.Rows.ImportDefaultRows> GetFromReaderAsync(global::ZenreTix.Data.SoDataReader reader, global::ZenreTix.CRM.Data.ImportDefaultTableInfo tableInfo, global::System.Threading.CancellationToken cancellationToken = default) {
		ImportDefaultRows result = global::ZenreTix.CRM.Rows.ImportDefaultRows.CreateNew();

		while (await reader.ReadAsync(cancellationToken)) {
			result.Add(global::ZenreTix.CRM.Rows.ImportDefaultRow.GetFromReader(reader, tableInfo));
		}
		return result;
	}

	public new global::ZenreTix.CRM.Rows.ImportDefaultRow this[int index] { get { return (ImportDefaultRow)_innerList[index]; } }
	public int Add(global::ZenreTix.CRM.Rows.ImportDefaultRow row) {
		
		return base.Add(row);
	}
	/// <summary>
	/// Adds each row through the base Add, just as Add does, and returns this so calls can be
	/// chained.
	/// </summary>
	public ImportDefaultRows AddRange(global::System.Collections.Generic.IEnumerable<global::ZenreTix.CRM.Rows.ImportDefaultRow> rows) {
		foreach (ImportDefaultRow row in rows) {
			base.Add(row);
		}
		return this;
	}
	/// <summary>
	/// Goes through CreateChild, so the new row already carries the key values of this collection's
	/// index.
	/// </summary>
	public global::ZenreTix.CRM.Rows.ImportDefaultRow AddNew() {
		ImportDefaultRow row = (ImportDefaultRow)CreateChild();
		base.Add(row);
		return row;
	}
	public void Remove(global::ZenreTix.CRM.Rows.ImportDefaultRow row) {
		base.Remove(row);
	}

	/// <summary>
	/// With an index set, the row's sentries are taken off before UpdateRow writes the key fields
	/// and are added back afterwards. Without an index the factory row is returned as is.
	/// </summary>
	protected override global::ZenreTix.CRM.Rows.TableRowBase CreateChild() {
		ImportDefaultRow row = (ImportDefaultRow)global::ZenreTix.Factory.ClassFactory.Create(typeof(ImportDefaultRow));
		if (_idx != null) {
			ZenreTix.CRM.Security.SentryCollection sc = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(sc);
		}
		return row;
	}
	public global::ZenreTix.CRM.Rows.ImportDefaultRow[] ToArray() { return (ImportDefaultRow[])_innerList.ToArray(typeof(ImportDefaultRow)); }

	/// <summary>
	/// Shows the count and at most five rows, e.g. Count 7 gives "7 :", then rows 0 to 4 each on a
	/// new line, then "...".
	/// </summary>
	public override string ToString() {
		System.Text.StringBuilder builder = new System.Text.StringBuilder();
		builder.AppendFormat("{0} :", Count);
		for (int index = 0; index < System.Math.Min(5, Count); index++) {
			builder.AppendFormat("{0}{1}", System.Environment.NewLine, this[index]);
		}
		if (Count > 5) {
			builder.AppendFormat("{0}...", System.Environment.NewLine);
		}

		return builder.ToString();
	}

	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract class ImportDefaultRowsIdx : global::ZenreTix.CRM.Rows.ImportDefaultRow.ImportDefaultRowIdxBase {
		protected ImportDefaultRowsIdx():base() {
		}
	}

	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class IdxImportObjectId:ImportDefaultRows.ImportDefaultRowsIdx{
		private global::System.Int32 _importObjectId;

		public IdxImportObjectId(global::System.Int32 importObjectId):base() {
			_importObjectId = importObjectId;
		}


		public global::System.Int32 ImportObjectId {
			get { return _importObjectId; }
			// Calls OnIndexChanged after storing the value, so the base class learns that the key
			// changed.
			set { _importObjectId = value; OnIndexChanged(); }
		}

		public override void UpdateRow(TableRowBase baseRow) {
 			ImportDefaultRow row = (ImportDefaultRow)baseRow;
			row.ImportObjectId = _importObjectId;
		}

		protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
			get {
				// Compares the ImportObjectId column with the stored value passed as a query
				// parameter.
				return TableInfo.ImportObjectId.Equal(ZenreTix.Data.S.Parameter(_importObjectId));
			}
		}
	}

	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class CustomSearch : ImportDefaultRows.ImportDefaultRowsIdx {
		private ZenreTix.Data.SQL.Restriction _restriction;
		private ZenreTix.Data.SQL.OrderBy _orderBy;

		public CustomSearch() {
			// The OrderBy is created up front because the property has no setter; callers add to
			// the existing object.
			_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// Empty, because an arbitrary restriction gives no key values to copy onto new rows.
		/// </summary>
		public override void UpdateRow(TableRowBase row) { }

		protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }

		protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }

		public ZenreTix.Data.SQL.Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

		public ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }


		/// <summary>
		/// The first call just stores the restriction, and later calls AND it onto what is there.
		/// </summary>
		public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide) {
			if (_restriction == null) { _restriction = rightHandSide; } else {
				_restriction = _restriction.And(rightHandSide);
			}
		}
		/// <summary>
		/// Combines in call order, so And(a), Or(b), And(c) gives a.Or(b).And(c), which is (a OR b)
		/// AND c.
		/// </summary>
		public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide) {
			if (_restriction == null) { _restriction = rightHandSide; } else {
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
