/*
 * Holds ScriptTraceRow objects in a typed collection on top of TableRowsBase, and fills it from a
 * data reader or from a CustomSearch query. CustomSearch collects a restriction and an order-by,
 * and the base index type reads them back through InnerRestriction and InnerOrderBy. New rows come
 * from ClassFactory, and when the collection has an index object, CreateChild lets that object
 * preset each new row's values.
 */
using System;
using System.Text;
using System.Collections;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.UdfCollections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;


namespace ZenreTix.CRM.Rows {


using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public class ScriptTraceRows : TableRowsBase {

	/// <summary>
	/// The index object is handed to the base class, and CreateChild reads it back as _idx.
	/// </summary>
	internal ScriptTraceRows(ScriptTraceRow.ScriptTraceRowIdxBase idx)
	    : base(idx) {}

	public void ForEach(Action<ScriptTraceRow> whatToDo) {
	    foreach (ScriptTraceRow row in _innerList) {
		whatToDo(row);
	    }
	}

	/// <summary>
	/// Returns the first match in list order, or null when no row matches or the list is empty.
	/// </summary>
	public ScriptTraceRow Find(Predicate<ScriptTraceRow> condition) {
	    foreach (ScriptTraceRow row in _innerList) {
		if (condition(row)) {
		    return row;
		}
	    }
	    return null;
	}

	/// <summary>
	/// The result is built through CreateNew, not this constructor, so it is not given this
	/// collection's index object.
	/// </summary>
	public ScriptTraceRows FindAll(Predicate<ScriptTraceRow> condition) {
	    ScriptTraceRows temp = (ScriptTraceRows) CreateNew();
	    foreach (ScriptTraceRow row in _innerList) {
		if (condition(row)) {
		    temp.Add(row);
		}
	    }
	    return temp;
	}

	public new static ScriptTraceRows CreateNew()
	{
	    return (ScriptTraceRows) ClassFactory.Create(typeof(ScriptTraceRows));
	}

	[ExcludeFromCodeCoverage]
	public abstract class ScriptTraceRowsIdx : ScriptTraceRow.ScriptTraceRowIdxBase {
	    protected ScriptTraceRowsIdx() {}
	}

	/// <summary>
	/// The restriction starts null and the order-by starts empty; UpdateRow does nothing, so rows
	/// added through AddNew under this index get no preset values.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : ScriptTraceRowsIdx {
	    private Restriction _restriction;
	    private OrderBy _orderBy;
	    public CustomSearch() {
		_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
	    }
	    public override void UpdateRow(TableRowBase row) {
	    }
	    protected override Restriction InnerRestriction {
		get {
		    return _restriction;
		}
	    }
	    protected override OrderBy InnerOrderBy {
		get {
		    return _orderBy;
		}
	    }
	    public Restriction Restriction {
		get { return _restriction; }
		set { _restriction = value; }
	    }
	    /// <summary>
	    /// There is no setter, so callers add sort terms to the instance created in the
	    /// constructor.
	    /// </summary>
	    public OrderBy OrderBy {
		get { return _orderBy; }
	    }
	    /// <summary>
	    /// The first call adopts the argument, and later calls combine left to right: And(a),
	    /// Or(b), And(c) gives (a Or b) And c.
	    /// </summary>
	    public void RestrictionAnd(Restriction rightHandSide) {
		if (_restriction == null) {
		    _restriction = rightHandSide;
		} else {
		    _restriction = _restriction.And(rightHandSide);
		}
	    }
	    public void RestrictionOr(Restriction rightHandSide) {
		if (_restriction == null) {
		    _restriction = rightHandSide;
		} else {
		    _restriction = _restriction.Or(rightHandSide);
		}
	    }
	}

	public static async System.Threading.Tasks.Task<ScriptTraceRows> GetFromCustomSearchAsync(ScriptTraceRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
	    return (ScriptTraceRows) await (query.ToScriptTraceRowsAsync(cancellationToken));
	}

	/// <summary>
	/// Builds one row per ReadAsync that returns true, so an empty reader yields an empty
	/// collection; the reader is neither closed nor disposed here.
	/// </summary>
	public static async System.Threading.Tasks.Task<ScriptTraceRows> GetFromReaderAsync(SoDataReader reader, ScriptTraceTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
	    ScriptTraceRows result = CreateNew();
	    while (await reader.ReadAsync(cancellationToken)) {
		result.Add(ScriptTraceRow.GetFromReader(reader, tableInfo));
	    }
	    return result;
	}

	public ScriptTraceRow this[int index] {
	    get {
		return (ScriptTraceRow) _innerList[index];
	    }
	}

	public int Add(ScriptTraceRow row) {
	    return base.Add(row);
	}

	/// <summary>
	/// Returns this collection so calls can be chained.
	/// </summary>
	public ScriptTraceRows AddRange(System.Collections.Generic.IEnumerable<ScriptTraceRow> rows) {
	    foreach (ScriptTraceRow row in rows) {
		base.Add(row);
	    }
	    return this;
	}

	public ScriptTraceRow AddNew() {
	    ScriptTraceRow row = (ScriptTraceRow) CreateChild();
	    base.Add(row);
	    return row;
	}

	public void Remove(ScriptTraceRow row) {
	    base.Remove(row);
	}

	/// <summary>
	/// The sentries are detached before the index writes its values and added back afterwards, so
	/// those preset values are applied while the row has no sentries.
	/// </summary>
	protected override TableRowBase CreateChild() {
	    ScriptTraceRow child = (ScriptTraceRow) ClassFactory.Create(typeof(ScriptTraceRow));
	    if (_idx != null) {
		SentryCollection sentries = RemoveSentriesFrom(child);
		_idx.UpdateRow(child);
		child.Sentries.Add(sentries);
	    }
	    return child;
	}

	public ScriptTraceRow[] ToArray() {
	    return (ScriptTraceRow[])_innerList.ToArray(typeof(ScriptTraceRow));
	}

	/// <summary>
	/// Shows the count and then at most the first five rows, one per line; for 7 rows the output is
	/// "7 :", five row lines and a final "...".
	/// </summary>
	public override string ToString() {
	    StringBuilder sb = new StringBuilder();
	    sb.AppendFormat("{0} :", Count);
	    for (int i = 0; i < Math.Min(5, Count); i++){
		sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
	    }
	    if (Count > 5) {
		sb.AppendFormat("{0}...", Environment.NewLine);
	    }
	    return sb.ToString();
	}
    }
}
