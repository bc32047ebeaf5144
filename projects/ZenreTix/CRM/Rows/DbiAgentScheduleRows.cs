using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Holds a typed collection of '<c>DBI_AGENT_SCHEDULE</c>' table rows (<c>DbiAgentScheduleRow</c> objects).
/// </summary>
[ExcludeFromCodeCoverage]
public class DbiAgentScheduleRows : TableRowsBase
{
	/// <summary>
	/// The index is handed to the base and kept as _idx. CreateChild uses it to stamp its key value
	/// onto every row made by AddNew.
	/// </summary>
	internal DbiAgentScheduleRows(DbiAgentScheduleRow.DbiAgentScheduleRowIdxBase idx) : base(idx)
	{
	}

	/// <summary>
	/// Calls an action on each row in the rows collection.
	/// </summary>
	public void ForEach(Action<DbiAgentScheduleRow> whatToDo)
	{
		// The action runs on the live inner list, so adding or removing rows inside it can break
		// the enumeration.
		foreach (DbiAgentScheduleRow myRow in _innerList)
			whatToDo(myRow);
	}

	/// <summary>
	/// Searches for the first row that matches the conditions defined by the condition parameter and returns that row.
	/// </summary>
	public DbiAgentScheduleRow? Find(Predicate<DbiAgentScheduleRow> condition)
	{
		// Rows are tested in list order and the first match wins. If no row matches, or the
		// collection is empty, null is returned.
		foreach (DbiAgentScheduleRow myRow in _innerList)
		{
			if (condition(myRow))
				return myRow;
		}

		return null;
	}

	/// <summary>
	/// Searches for all rows that matches the conditions defined by the conditions parameter and returns a <c>DbiAgentScheduleRows</c> collection containing the found rows.
	/// </summary>
	public DbiAgentScheduleRows FindAll(Predicate<DbiAgentScheduleRow> condition)
	{
		// The result is a fresh factory-made collection with no index, so rows added to it later
		// through AddNew are not stamped with any key.
		DbiAgentScheduleRows foundRows = CreateNew();

		foreach (DbiAgentScheduleRow myRow in _innerList)
		{
			if (condition(myRow))
				foundRows.Add(myRow);
		}

		return foundRows;
	}

	/// <summary>
	/// Creates a new <c>DbiAgentScheduleRows</c> collection.
	/// </summary>
	public static DbiAgentScheduleRows CreateNew()
	{
		// Creation goes through ClassFactory rather than a constructor, so a registered subtype
		// can be returned. The cast fails if the factory yields an unrelated type.
		return (DbiAgentScheduleRows)ClassFactory.Create(typeof(DbiAgentScheduleRows));
	}

	/// <summary>
	/// Issues a custom search and returns the found rows in a new <c>DbiAgentScheduleRows</c> collection.
	/// </summary>
	/// <param name="query">A <c>CustomSearch</c> object representing the custom search (including Restriction and OrderBy criteria).</param>
	/// <param name="cancellationToken">Optional cancellation token, if the call is to be canceled.</param>
	public static async Task<DbiAgentScheduleRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToDbiAgentScheduleRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Returns a <c>DbiAgentScheduleRows</c> collection object using idx_AgentId.
	/// </summary>		
	public static async Task<DbiAgentScheduleRows> GetFromIdxAgentIdAsync(int agentId, CancellationToken cancellationToken = default)
	{
		return await new IdxAgentId(agentId).ToDbiAgentScheduleRowsAsync(cancellationToken);
	}
	/// <summary>
	/// Returns a <c>DbiAgentScheduleRows</c> collection object using idx_ScriptId.
	/// </summary>		
	public static async Task<DbiAgentScheduleRows> GetFromIdxScriptIdAsync(int scriptId, CancellationToken cancellationToken = default)
	{
		return await new IdxScriptId(scriptId).ToDbiAgentScheduleRowsAsync(cancellationToken);
	}
	/// <summary>
	/// Returns a <c>DbiAgentScheduleRows</c> collection object using idx_ScheduleId.
	/// </summary>		
	public static async Task<DbiAgentScheduleRows> GetFromIdxScheduleIdAsync(int scheduleId, CancellationToken cancellationToken = default)
	{
		return await new IdxScheduleId(scheduleId).ToDbiAgentScheduleRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Gets an array of <c>DbiAgentScheduleRows</c> objects of the specified query using a custom sql statement.
	/// </summary>
	/// <param name="reader">The reader.</param>
	/// <param name="tableInfo">The table info.</param>
	/// <param name="cancellationToken">Optional cancellation token, if the call is to be canceled.</param>		
	public static async Task<DbiAgentScheduleRows> GetFromReaderAsync(SoDataReader reader, DbiAgentScheduleTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		DbiAgentScheduleRows result = CreateNew();
		// This reads to the end of the current result set. The reader is left positioned there and
		// is not closed here.
		while (await reader.ReadAsync(cancellationToken))
		{
			result.Add(DbiAgentScheduleRow.GetFromReader(reader, tableInfo));
		}

		return result;
	}

	/// <summary>
	/// Gets a <c>DbiAgentScheduleRow</c> object from the row collection by index.
	/// </summary>
	/// <param name="index">The index of the row to be returned.</param>
	/// <returns>Returns a <c>DbiAgentScheduleRow</c>.</returns>
	public DbiAgentScheduleRow this[int index]
	{
		get
		{
			// The inner list is untyped, so the cast relies on Add only ever letting
			// DbiAgentScheduleRow items in.
			return (DbiAgentScheduleRow)_innerList[index];
		}
	}

	/// <summary>
	/// Adds an item to the collection.
	/// </summary>
	public int Add(DbiAgentScheduleRow row)
	{
		return base.Add(row);
	}

	/// <summary>
	/// Adds a range of items to this collection.
	/// </summary>
	/// <param name="rows">A range of rows that should be added to this collection.</param>
	public DbiAgentScheduleRows AddRange(IEnumerable<DbiAgentScheduleRow> rows)
	{
		foreach (DbiAgentScheduleRow myRow in rows)
		{
			base.Add(myRow);
		}

		return this;
	}

	/// <summary>
	/// Adds a new <c>DbiAgentScheduleRow</c> object to the collection.
	/// </summary>			
	public DbiAgentScheduleRow AddNew()
	{
		DbiAgentScheduleRow item = (DbiAgentScheduleRow)CreateChild();
		// The row has already been stamped by CreateChild before it joins the collection.
		base.Add(item);
		return item;
	}

	/// <summary>
	/// Removes an item from the collection.
	/// </summary>
	public new void Remove(DbiAgentScheduleRow row)
	{
		base.Remove(row);
	}

	protected override TableRowBase CreateChild()
	{
		// When the collection is bound to an index, the sentries are taken off the row while the
		// index writes its key value, then put back. The effect is that the key assignment is not
		// seen by them as a user change.
		DbiAgentScheduleRow row = (DbiAgentScheduleRow)ClassFactory.Create(typeof(DbiAgentScheduleRow));
		if (_idx != null)
		{
			SentryCollection rcSCs = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(rcSCs);
		}
		return row;
	}

	/// <summary>
	/// Returns the typed collection of <c>DbiAgentScheduleRows</c> as an array of <c>DbiAgentScheduleRows</c> objects.
	/// </summary>
	public DbiAgentScheduleRow[] ToArray()
	{
		// Passing the element type gives a typed array; without it the cast to
		// DbiAgentScheduleRow[] would fail.
		return (DbiAgentScheduleRow[])_innerList.ToArray(typeof(DbiAgentScheduleRow));
	}

	/// <summary>
	/// Returns a string that reprsents the current state of the collection and its' rows.
	/// </summary>
	public override string ToString()
	{
		StringBuilder res = new StringBuilder();
		// Only the first five rows are listed after the count, and "..." marks that more exist.
		// For example, 8 rows print "8 :", then five rows, then "...".
		res.AppendFormat("{0} :", Count);
		for (int i = 0; i < Math.Min(5, Count); i++)
			res.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
		if (Count > 5)
			res.AppendFormat("{0}...", Environment.NewLine);
		return res.ToString();
	}

	/// <summary>
	/// Represents a base class collection of idx_ for <c>DbiAgentScheduleRows</c> collections.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class DbiAgentScheduleRowsIdx : DbiAgentScheduleRow.DbiAgentScheduleRowIdxBase
	{
		protected DbiAgentScheduleRowsIdx() : base() { }
	}

	/// <summary>
	/// Represents a collection of <c>DbiAgentScheduleRows</c> clas objects that has a 'AgentId' column matching on equality to the specified value. DBI_AGENT_SCHEDULE.AgentId &lt;int&gt; 
	/// and the value AgentId &lt;int&gt; (idx_AgentId).
	/// </summary>

	[ExcludeFromCodeCoverage]
	public sealed class IdxAgentId : DbiAgentScheduleRows.DbiAgentScheduleRowsIdx
	{
		// local copy of the index criteria
		private int _agentId;
		/// <summary>
		/// Initializes a new instance of the <c>IdxAgentId</c> class.
		/// </summary>			

		public IdxAgentId(int agentId)
		{
			_agentId = agentId;
		}
		/// <summary>
		/// Gets or sets the '<c>AgentId</c>' index value which is used whenever a row i created by this index.	
		/// </summary>
		public int AgentId
		{
			get { return _agentId; }

			set
			{
				_agentId = value;
				// Changing the key tells the base index that its query criteria are now different.
				OnIndexChanged();
			}
		}
		/// <summary>
		/// Updates the specified <c>DbiAgentScheduleRow</c> row, using the parameters defined by this index.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((DbiAgentScheduleRow)baseRow).AgentId = _agentId;
		}

		/// <summary>
		/// Gets the <c>Restriction</c> which is used when returning the actual SELECT statement from the base collection class.
		/// </summary>
		protected override Restriction InnerRestriction
		{
			// The value is sent as a parameter, so it is bound and not spliced into the SQL text.
			get { return TableInfo.AgentId.Equal(S.Parameter(_agentId)); }
		}

	}

	/// <summary>
	/// Represents a collection of <c>DbiAgentScheduleRows</c> clas objects that has a 'ScriptId' column matching on equality to the specified value. DBI_AGENT_SCHEDULE.ScriptId &lt;int&gt; 
	/// and the value ScriptId &lt;int&gt; (idx_ScriptId).
	/// </summary>

	[ExcludeFromCodeCoverage]
	public sealed class IdxScriptId : DbiAgentScheduleRows.DbiAgentScheduleRowsIdx
	{
		// local copy of the index criteria
		private int _scriptId;
		/// <summary>
		/// Initializes a new instance of the <c>IdxScriptId</c> class.
		/// </summary>			

		public IdxScriptId(int scriptId)
		{
			_scriptId = scriptId;
		}
		/// <summary>
		/// Gets or sets the '<c>ScriptId</c>' index value which is used whenever a row i created by this index.	
		/// </summary>
		public int ScriptId
		{
			get { return _scriptId; }

			set
			{
				_scriptId = value;
				// Changing the key tells the base index that its query criteria are now different.
				OnIndexChanged();
			}
		}
		/// <summary>
		/// Updates the specified <c>DbiAgentScheduleRow</c> row, using the parameters defined by this index.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((DbiAgentScheduleRow)baseRow).ScriptId = _scriptId;
		}

		/// <summary>
		/// Gets the <c>Restriction</c> which is used when returning the actual SELECT statement from the base collection class.
		/// </summary>
		protected override Restriction InnerRestriction
		{
			// The value is sent as a parameter, so it is bound and not spliced into the SQL text.
			get { return TableInfo.ScriptId.Equal(S.Parameter(_scriptId)); }
		}

	}

	/// <summary>
	/// Represents a collection of <c>DbiAgentScheduleRows</c> clas objects that has a 'ScheduleId' column matching on equality to the specified value. DBI_AGENT_SCHEDULE.ScheduleId &lt;int&gt; 
	/// and the value ScheduleId &lt;int&gt; (idx_ScheduleId).
	/// </summary>

	[ExcludeFromCodeCoverage]
	public sealed class IdxScheduleId : DbiAgentScheduleRows.DbiAgentScheduleRowsIdx
	{
		// local copy of the index criteria
		private int _scheduleId;
		/// <summary>
		/// Initializes a new instance of the <c>IdxScheduleId</c> class.
		/// </summary>			

		public IdxScheduleId(int scheduleId)
		{
			_scheduleId = scheduleId;
		}
		/// <summary>
		/// Gets or sets the '<c>ScheduleId</c>' index value which is used whenever a row i created by this index.	
		/// </summary>
		public int ScheduleId
		{
			get { return _scheduleId; }

			set
			{
				_scheduleId = value;
				// Changing the key tells the base index that its query criteria are now different.
				OnIndexChanged();
			}
		}
		/// <summary>
		/// Updates the specified <c>DbiAgentScheduleRow</c> row, using the parameters defined by this index.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((DbiAgentScheduleRow)baseRow).ScheduleId = _scheduleId;
		}

		/// <summary>
		/// Gets the <c>Restriction</c> which is used when returning the actual SELECT statement from the base collection class.
		/// </summary>
		protected override Restriction InnerRestriction
		{
			// The value is sent as a parameter, so it is bound and not spliced into the SQL text.
			get { return TableInfo.ScheduleId.Equal(S.Parameter(_scheduleId)); }
		}

	}

	/// <summary>
	/// Represents a custom-built collection of <c>DbiAgentScheduleRows</c> clas objects.			
	/// </summary>

	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : DbiAgentScheduleRowsIdx
	{
		/// <summary>
		/// Initializes a new instance of the <c>CustomSearch</c> class.
		/// </summary>

		public CustomSearch()
		{
			// The order-by is created once and never replaced, so callers change the sort by
			// editing the object returned from OrderBy.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// Updates the specified <c>DbiAgentScheduleRow</c> row, using the parameters defined by this index.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
		}

		/// <summary>
		/// Gets the <c>Restriction</c> which is used when returning the actual SELECT statement from the base collection class.
		/// </summary>
		protected override Restriction InnerRestriction
		{
			// The restriction may be null when none has been set; with no restriction there is no
			// row filter.
			get { return _restriction; }
		}

		/// <summary>
		/// Gets the <c>OrderBy</c> which is used when to sort returned rows from the base collection class.
		/// </summary>
		protected override OrderBy InnerOrderBy
		{
			get { return _orderBy; }
		}

		private Restriction? _restriction;
		private OrderBy _orderBy;

		/// <summary>
		/// Gets or sets the Restriction.
		/// </summary>
		public Restriction? Restriction
		{

			get
			{
				return _restriction;
			}

			set
			{
				// Setting the restriction replaces any conditions built so far with RestrictionAnd
				// or RestrictionOr.
				_restriction = value;
			}

		}

		/// <summary>
		/// Gets the OrderBy. This is a readonly property, but the object can be updated.
		/// </summary>
		public OrderBy OrderBy
		{
			get
			{
				return _orderBy;
			}
		}

		/// <summary>
		/// Appends an AND operotor to the Concatenation of a restiction test.
		/// </summary>
		/// <param name="rightHandSide">The restriction to concatinate.</param>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first condition becomes the restriction itself, so no empty AND is needed to
			// start from.
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}

		/// <summary>
		/// Appends an OR operator to the Concatenation of a restiction test.
		/// </summary>
		/// <param name="rightHandSide">The restriction to concatinate.</param>
		public void RestrictionOr(Restriction rightHandSide)
		{
			// Each call wraps the whole existing restriction, so A, then And B, then Or C groups
			// as (A AND B) OR C.
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}
	}
}
