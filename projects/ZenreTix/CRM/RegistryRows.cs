/*
 * Holds a typed list of RegistryRow objects, with delegate-based iteration and search, factory
 * creation, loading from a data reader, and a nested CustomSearch query that carries a restriction
 * and an order-by. Every row and collection is built through ClassFactory. AddNew goes through
 * CreateChild: when the collection has an index, that index updates the new row while the row's
 * sentries are held aside, and the sentries are put back afterwards. A CustomSearch is passed to
 * GetFromCustomSearchAsync, which leaves the loading to the query's ToRegistryRowsAsync.
 */
using System;using System.Collections;using System.Collections.Generic;using ZenreTix.Data.SQL;using System.Data;using System.Xml;using ZenreTix.Data;using ZenreTix;using ZenreTix.CRM.Data;using ZenreTix.Util.Collections;using System.Text;using ZenreTix.CRM.Security;using System.Diagnostics.CodeAnalysis;namespace ZenreTix.CRM.Rows; 
[ExcludeFromCodeCoverage]
public class RegistryRows : ZenreTix.CRM.Rows.TableRowsBase {
	internal RegistryRows (ZenreTix.CRM.Rows.RegistryRow.RegistryRowIdxBase idx)  : base(idx){}
	public void ForEach(Action<RegistryRow> whatToDo) {
		foreach (RegistryRow row in _innerList) {
			whatToDo.Invoke(row);
		}
	}

	/// <summary>
	/// Scans in list order and returns the first row the predicate accepts, or null when none
	/// matches or the list is empty.
	/// </summary>
	public RegistryRow Find(Predicate<RegistryRow> condition) {
		foreach (RegistryRow row in _innerList) {
			if (condition.Invoke(row)) return row;
		};

		return null;
	}

	/// <summary>
	/// Matching rows go into a new collection made by CreateNew, in their original order; an empty
	/// result is an empty collection, not null.
	/// </summary>
	public RegistryRows FindAll(Predicate<RegistryRow> condition) {
		RegistryRows allFound = CreateNew();
		foreach (RegistryRow row in _innerList) {
			if (condition.Invoke(row)) allFound.Add(row);
		};

		return allFound;
	}

	public static RegistryRows CreateNew () { 
		return (RegistryRows)ZenreTix.Factory.ClassFactory.Create (typeof(RegistryRows)); 
	}

	public static async System.Threading.Tasks.Task<RegistryRows> GetFromCustomSearchAsync(RegistryRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
	{
		return await query.ToRegistryRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Adds one row per record until ReadAsync returns false, each built by
	/// RegistryRow.GetFromReader against tableInfo; a reader with no records yields an empty
	/// collection, and the reader is not closed here.
	/// </summary>
	public static async System.Threading.Tasks.Task<RegistryRows> GetFromReaderAsync (ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.RegistryTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default) { 
		var result = CreateNew ();
		while (await reader.ReadAsync(cancellationToken))
			result.Add (RegistryRow.GetFromReader (reader, tableInfo));

		return result;
	}

	public RegistryRow this[int index] { 
		get { 
			return (RegistryRow)_innerList[index]; 
		} 
	}

	public int Add (RegistryRow row) { 
		return base.Add (row); 
	}

	/// <summary>
	/// Calls base.Add for each row and returns this, so calls can be chained.
	/// </summary>
	public RegistryRows AddRange(IEnumerable<RegistryRow> rows) {
		foreach (RegistryRow row in rows) {
			base.Add(row);
		}

		return this;
	}

	public RegistryRow AddNew () { 
		var row = (RegistryRow)CreateChild (); 
		base.Add (row); 
		return row; 
	}

	public void Remove (RegistryRow row) { 
		base.Remove (row); 
	}

	/// <summary>
	/// The sentries are taken off before _idx.UpdateRow and added back after it, so the index's
	/// updates are applied to a row with no sentries attached; without an index the row is returned
	/// as the factory made it.
	/// </summary>
	protected override ZenreTix.CRM.Rows.TableRowBase CreateChild () { 
		var child = (RegistryRow)ZenreTix.Factory.ClassFactory.Create (typeof(RegistryRow));
		if (_idx != null) { 
			SentryCollection sentries = RemoveSentriesFrom(child);
			_idx.UpdateRow(child);
			child.Sentries.Add(sentries);
		}

		return child;
	}

	public RegistryRow[] ToArray () { 
		return (RegistryRow[])_innerList.ToArray (typeof(RegistryRow)); 
	}

	/// <summary>
	/// For 7 rows this gives "7 :", then the first five rows each on a new line, then a last line
	/// of "..."; for 3 rows all three are listed with no ellipsis.
	/// </summary>
	public override string ToString() {
		StringBuilder builder = new StringBuilder();
		builder.AppendFormat("{0} :", this.Count);
		for (int i = 0; i < Math.Min(5, this.Count); i++) {
            builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
		}

		if (this.Count > 5) builder.AppendFormat("{0}...", Environment.NewLine);
		return builder.ToString();
	}
	[SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Designed to nest, all will be ZenreTix generated features.")]
	[ExcludeFromCodeCoverage]
	[SuppressMessage("Microsoft.Naming", "CA1722:IdentifiersShouldNotHaveIncorrectPrefix", Justification="Base class for an table index")]public abstract class RegistryRowsIdx : RegistryRow.RegistryRowIdxBase {
		protected RegistryRowsIdx (){ }
	}
	[SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Designed to nest, all will be ZenreTix generated features.")]
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : ZenreTix.CRM.Rows.RegistryRows.RegistryRowsIdx {
		/// <summary>
		/// Leaves rows unchanged, so when a CustomSearch is the index, CreateChild only removes the
		/// sentries and adds them back.
		/// </summary>
		public override void UpdateRow (TableRowBase row) {
		}

		/// <summary>
		/// The order-by is created once here; OrderBy has no setter, so callers add their ordering
		/// to this same instance.
		/// </summary>
		public CustomSearch () {
			_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy ();
		}

		protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
			get { return _restriction; }
		}

		protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy {
			get { return _orderBy; }
		}

		public ZenreTix.Data.SQL.Restriction Restriction{
			get { 
				return _restriction; 
			} 
			set { 
				_restriction = value; 
			} 
		}

		public ZenreTix.Data.SQL.OrderBy OrderBy{
			get { 
				return _orderBy; 
			}
		}

		/// <summary>
		/// When no restriction exists yet, the right-hand side becomes the restriction as it is;
		/// otherwise the two are combined with And.
		/// </summary>
		public void RestrictionAnd (ZenreTix.Data.SQL.Restriction rightHandSide) {
			if (_restriction == null) { _restriction = rightHandSide; return; } 
			_restriction = _restriction.And (rightHandSide);
		}
		/// <summary>
		/// Same null handling as RestrictionAnd, but combining with Or.
		/// </summary>
		public void RestrictionOr (ZenreTix.Data.SQL.Restriction rightHandSide) {
			if (_restriction == null) { _restriction = rightHandSide; return; } 
			_restriction = _restriction.Or (rightHandSide);
		}
		private ZenreTix.Data.SQL.Restriction _restriction; 
		private ZenreTix.Data.SQL.OrderBy _orderBy; 
	}
}
