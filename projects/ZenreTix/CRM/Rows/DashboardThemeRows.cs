using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Text;

namespace ZenreTix.CRM.Rows; 
using Data = ZenreTix.Data;

[ExcludeFromCodeCoverage] // Generated code
public partial class DashboardThemeRows : TableRowsBase {
	// Constructors
	internal DashboardThemeRows(DashboardThemeRow.DashboardThemeRowIdxBase idx):base(idx){}
	
	public void ForEach(Action<DashboardThemeRow> whatToDo)
	{
		foreach (DashboardThemeRow row in _innerList)
			whatToDo(row);
	}
	
	public DashboardThemeRow Find(Predicate<DashboardThemeRow> condition)
	{
		// Returns the first match in list order, or null when none matches or the list is empty.
		foreach (DashboardThemeRow row in _innerList)
			if (condition(row)) return row;

		return null;
	}

	//Will always return a list. If no match found list will be empty.
	public DashboardThemeRows FindAll(Predicate<DashboardThemeRow> condition)
	{
		// Created through the class factory so the result is the same concrete type CreateNew
		// gives elsewhere.
		var list = CreateNew();

		foreach (DashboardThemeRow row in _innerList)
			if (condition(row)) list.Add(row);

		return list;
	}

	public static DashboardThemeRows CreateNew()
	{
		return (DashboardThemeRows)ZenreTix.Factory.ClassFactory.Create(typeof(DashboardThemeRows));
	}

	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static async System.Threading.Tasks.Task<DashboardThemeRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
	{
		var rows = await query.ToDashboardThemeRowsAsync(cancellationToken);
		return rows;
	}

	public static async System.Threading.Tasks.Task<DashboardThemeRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, CRM.Data.DashboardThemeTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
	{
		var result = CreateNew();
		// Reads until the reader is exhausted; the reader is left open and owned by the caller.
		while (await reader.ReadAsync(cancellationToken))
			result.Add(DashboardThemeRow.GetFromReader(reader, tableInfo));
		return result;
	}

	//This indexer is hiding the base classes indexer.
	public new DashboardThemeRow this[int index]
	{
		get{return (DashboardThemeRow)_innerList[index];}
	}
	// Add methods		
	public int Add(DashboardThemeRow row)
	{
        return base.Add(row);
	}
	public DashboardThemeRows AddRange(IEnumerable<DashboardThemeRow> rows)
	{
		foreach (var row in rows)
			base.Add(row);

		return this;
	}
	
	public DashboardThemeRow AddNew()
	{
		// Goes through CreateChild so the new row is tied to this collection's index before it is
		// added.
		var row = (DashboardThemeRow)CreateChild();
		base.Add(row);
		return row;
	}
	
	public void Remove(DashboardThemeRow row)
	{
		base.Remove(row);
	}
		
	protected override TableRowBase CreateChild()
	{
		var row = (DashboardThemeRow)ZenreTix.Factory.ClassFactory.Create(typeof(DashboardThemeRow));
		// Only collections built with an index need the new row registered with it.
		if (_idx != null)
		{
			// Remember any existing sentries since
			// UpdateRowData() will remove them.
			var sentries = RemoveSentriesFrom(row);

			// Update any indexers
			_idx.UpdateRow(row);
			
			// Restore any pre-existing sentries
			row.Sentries.Add(sentries);
		}
		return row;
	}

	public DashboardThemeRow[] ToArray()
	{
		// Copies into a new typed array, so later changes to the collection do not affect it.
		return (DashboardThemeRow[])_innerList.ToArray(typeof(DashboardThemeRow));
	}
	
	public override string ToString()
	{
		var sb = new StringBuilder();
		sb.AppendFormat("{0} :", Count);
		// Shows at most the first five rows so large collections give a short summary; for
		// example, 8 rows print the count, five lines and an ellipsis.
		for (int i = 0; i < Math.Min(5, Count); i++)
			sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
		if (Count > 5)	sb.AppendFormat("{0}...", Environment.NewLine);
		return sb.ToString();
	}
	
	/// <summary>
	/// Indexing class that is used to do pre-defined or time efficient searching and sorting.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class DashboardThemeRowsIdx : DashboardThemeRow.DashboardThemeRowIdxBase {
		protected DashboardThemeRowsIdx(){}
	}
	
	#region ---------- CustomSearch (query)
	/// <summary>
	/// Table row collection query supporting lowl-level/custom sql
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : DashboardThemeRows.DashboardThemeRowsIdx {
		private Data.SQL.Restriction _restriction;
		private Data.SQL.OrderBy _orderBy;

		/// <summary>
		/// Initializes a new instance of <see cref="CustomSearch"/> 
		/// </summary>
		public CustomSearch() : base() {
			// The order-by is created once here and never replaced, which keeps the OrderBy
			// property non-null.
			this._orderBy = Data.SQL.PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// Update internal object reference
		/// </summary>
		/// <param name="row"></param>
		public override void UpdateRow(TableRowBase row) {
		}
		/// <summary>
		/// Use in subclasses to provide restriction for this query
		/// </summary>
		protected override Data.SQL.Restriction InnerRestriction {
			get { return this._restriction; }
		}
		/// <summary>
		/// Use in subclasses to provide orderBy for this query
		/// </summary>
		protected override Data.SQL.OrderBy InnerOrderBy {
			get { return this._orderBy; }
		}

		/// <summary>
		/// Gets or sets restriction for this query (can be null)
		/// </summary>
		public Data.SQL.Restriction Restriction {
			get {
				return _restriction;
			}
			set {
				_restriction = value;
			}
		}

		/// <summary>
		/// Gets <see cref="Data.SQL.OrderBy"/> for this query (always not null)
		/// </summary>
		public Data.SQL.OrderBy OrderBy {
			get { return this._orderBy; }
		}

		/// <summary>
		/// Adds the given <see cref="Data.SQL.Restriction"/> to the exissting as an 'AND'
		///	or set it to <paramref name="rightHandSide"/> if no <see cref="Restriction"/> exists
		/// </summary>
		/// <param name="rightHandSide"></param>
		public void RestrictionAnd(Data.SQL.Restriction rightHandSide) {
			// The first restriction is stored as is; later ones are combined with the existing
			// expression, so the order of calls decides the nesting when And and Or are mixed.
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}

		/// <summary>
		/// Adds the given <see cref="Data.SQL.Restriction"/> to the exissting as an 'OR'
		///	or set it to <paramref name="rightHandSide"/> if no <see cref="Restriction"/> exists
		/// </summary>
		/// <param name="rightHandSide"></param>
		public void RestrictionOr(Data.SQL.Restriction rightHandSide) {
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}
	}
	#endregion
}
