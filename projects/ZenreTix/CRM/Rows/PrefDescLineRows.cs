using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Threading.Tasks;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// This class keeps a list of <see cref="PrefDescLineRow">PrefDescLineRow</see> objects.<br />Every time you call the constructor in this class you will create a new instance.<br /><br />There are several properties on this class that let you access and manipulate the underlying list:<br /><br /><see cref="System.Collections.ArrayList.Item(int)">Item</see>: Gets or sets the <see cref="PrefDescLineRow">PrefDescLineRow</see> at the specified index.
/// <br /><see cref="System.Collections.ArrayList.Count">Count</see>: Gets the number of <see cref="PrefDescLineRow">PrefDescLineRow</see> elements.<br /><see cref="System.Collections.ArrayList.GetEnumerator">GetEnumerator</see>: Returns an enumerator that iterates through the <see cref="PrefDescLineRow">PrefDescLineRow</see> elements.
/// <br />
/// </summary>
[ExcludeFromCodeCoverage]
public partial class PrefDescLineRows : TableRowsBase
{
	/// <summary>
	/// Initializes a new instance of <see cref="PrefDescLineRows">PrefDescLineRows</see>.<br />This constructor is for internal use only.
	/// </summary>
	internal PrefDescLineRows(PrefDescLineRow.PrefDescLineRowIdxBase idx)
		: base(idx)
	{
		// No op
	}

	/// <summary>
	/// Delegate for executing a method on each element in the list.
	/// </summary>
	/// <param name="whatToDo">
	/// A delegate to perform on each element of the <see cref="PrefDescLineRow">PrefDescLineRow</see> list.
	/// </param>
	public void ForEach(Action<PrefDescLineRow> whatToDo)
	{
		// The loop runs over the live list. If the action adds or removes rows here, the
		// enumerator may throw.
		foreach (PrefDescLineRow row in _innerList)
		{
			whatToDo(row);
		}
	}

	/// <summary>
	/// Return the first element for which <paramref name="condition" /> returns true.
	/// </summary>
	/// <param name="condition">The matching condition used on every element in the list.</param>
	/// <returns><see cref="PrefDescLineRow">PrefDescLineRow</see></returns>
	public PrefDescLineRow Find(Predicate<PrefDescLineRow> condition)
	{
		// Returns the first match in list order, or null when nothing matches or the list is
		// empty.
		foreach (PrefDescLineRow row in _innerList)
		{
			if (condition(row))
			{
				return row;
			}
		}

		return null;
	}

	/// <summary>
	/// Retrieves all the elements that match the conditions defined by the specified predicate.
	/// </summary>
	/// <param name="condition">The matching condition used on every element in the list.</param>
	/// <returns><see cref="PrefDescLineRows">PrefDescLineRows</see></returns>
	public PrefDescLineRows FindAll(Predicate<PrefDescLineRow> condition)
	{
		// The result is a new list made through the factory, but it holds the same row instances
		// as this list, not copies.
		PrefDescLineRows list = CreateNew();

		foreach (PrefDescLineRow row in _innerList)
		{
			if (condition(row))
			{
				list.Add(row);
			}
		}

		return list;
	}

	/// <summary>
	/// Creates a new <see cref="PrefDescLineRows">PrefDescLineRows</see> instance.
	/// </summary>
	/// <returns><see cref="PrefDescLineRows">PrefDescLineRows</see>.</returns>
	public static PrefDescLineRows CreateNew()
	{
		// The list is made through ClassFactory instead of new, so a registered subtype can take
		// its place. The cast fails if the factory returns a type that does not derive from this
		// class.
		return (PrefDescLineRows)ClassFactory.Create(typeof(PrefDescLineRows));
	}

	/// <summary>
	/// Creates an instance of <see cref="PrefDescLineRows" /> and populates it with data based on the given <see cref="CustomSearch" />.
	/// </summary>
	/// <param name="query">The <see cref="PrefDescLineRows.CustomSearch">CustomSearch</see> that defines which PrefDescLine rows to select.</param>
	/// <param name="cancellationToken"> Cancels the operation.</param>
	/// <returns><see cref="PrefDescLineRows">PrefDescLineRows</see></returns>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<PrefDescLineRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		=> await query.ToPrefDescLineRowsAsync(cancellationToken);

	/// <summary>
	/// Gets from idx PrefDescId.
	/// </summary>
	/// <param name="prefDescId">The prefDescId.</param><param name="cancellationToken">Cancels the operation.</param>
	/// <returns><see cref="PrefDescLineRows">PrefDescLineRows</see></returns>
	public static async Task<PrefDescLineRows> GetFromIdxPrefDescIdAsync(int prefDescId, CancellationToken cancellationToken = default)
		=> await new IdxPrefDescId(prefDescId).ToPrefDescLineRowsAsync(cancellationToken);

	/// <summary>
	/// Gets from idx PrefValue.
	/// </summary>
	/// <param name="prefValue">The prefValue.</param><param name="cancellationToken">Cancels the operation.</param>
	/// <returns><see cref="PrefDescLineRows">PrefDescLineRows</see></returns>
	public static async Task<PrefDescLineRows> GetFromIdxPrefValueAsync(string prefValue, CancellationToken cancellationToken = default)
		=> await new IdxPrefValue(prefValue).ToPrefDescLineRowsAsync(cancellationToken);

	/// <summary>
	/// Initializes <see cref="PrefDescLineRows">PrefDescLineRows</see> based on specified <see cref="SoDataReader">SoDataReader</see>, <see cref="PrefDescLineTableInfo">PrefDescLineTableInfo</see> and <see cref="System.Threading.CancellationToken"/>.
	/// </summary>
	///<param name="reader">The <see cref="SoDataReader">SoDataReader</see> from which to initialze from.</param>
	///<param name="tableInfo">The <see cref="PrefDescLineTableInfo">table info</see> to use when resolving the read row.</param><param name="cancellationToken">Cancels the operation.</param>
	/// <returns><see cref="PrefDescLineRows">PrefDescLineRows</see></returns>
	public static async Task<PrefDescLineRows> GetFromReaderAsync(SoDataReader reader, PrefDescLineTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		PrefDescLineRows list = CreateNew();

		// Reads every remaining row of the reader into the list. It does not close or dispose the
		// reader, which stays with the caller.
		while (await reader.ReadAsync(cancellationToken))
		{
			// Each row is built from the reader's current position, so this call has to come after
			// a successful read.
			list.Add(PrefDescLineRow.GetFromReader(reader, tableInfo));
		}

		return list;
	}
	/// <summary>
	/// Gets the <see cref="PrefDescLineRow">PrefDescLineRow</see> at the specified index.
	/// </summary>
	/// <value><see cref="PrefDescLineRow">PrefDescLineRow</see></value>
	public PrefDescLineRow this[int index] => (PrefDescLineRow)_innerList[index];

	/// <summary>
	/// Adds a <see cref="PrefDescLineRow">PrefDescLineRow</see> to the <see cref="PrefDescLineRows">PrefDescLineRows</see> list.
	/// </summary>
	/// <param name="row"/>
	public int Add(PrefDescLineRow row)
	{
		return base.Add(row);
	}

	/// <summary>
	/// Adds many <see cref="PrefDescLineRow">PrefDescLineRow</see> to the <see cref="PrefDescLineRows">PrefDescLineRows</see> list.
	/// </summary>
	public PrefDescLineRows AddRange(System.Collections.Generic.IEnumerable<PrefDescLineRow> rows)
	{
		// Goes straight to the base Add, so the returned list can be chained.
		foreach (PrefDescLineRow row in rows)
			base.Add(row);

		return this;
	}

	/// <summary>
	/// Creates a new and empty <see cref="PrefDescLineRow">PrefDescLineRow</see> and adds it to the list of rows.
	/// </summary>
	/// <returns>Newly created <see cref="PrefDescLineRow">PrefDescLineRow</see>.</returns>
	public PrefDescLineRow AddNew()
	{
		// Builds the row through CreateChild so that it carries this list's index keys before it
		// joins the list.
		PrefDescLineRow row = (PrefDescLineRow)CreateChild();
		base.Add(row);
		return row;
	}

	/// <summary>
	/// Removes the specified <see cref="PrefDescLineRow">PrefDescLineRow</see> from this list.
	/// </summary>
	/// <param name="row">
	/// The <see cref="PrefDescLineRow">PrefDescLineRow</see> to remove from the list.
	/// </param>
	public void Remove(PrefDescLineRow row)
	{
		base.Remove(row);
	}

	/// <summary>
	/// Creates a new <see cref="PrefDescLineRow">PrefDescLineRow</see> instance bases on the index used when reading data.
	/// </summary>
	/// <returns><see cref="PrefDescLineRow">PrefDescLineRow</see></returns>
	protected override TableRowBase CreateChild()
	{
		PrefDescLineRow child = (PrefDescLineRow) ClassFactory.Create(typeof(PrefDescLineRow));

		// Only a list built with an index pushes that index's key values into new rows; a list
		// without one hands back a bare factory row.
		if (_idx != null)
		{
			// Make sure that Sentries are added before filters gets updated
			// Otherwise it will fail since there is no context to evaluate
			SentryCollection sentries = RemoveSentriesFrom(child);

			// Sentries are taken off the child before the index writes its key values and put back
			// after, so that no sentry evaluates a row that has no context yet.
			_idx!.UpdateRow(child);
			child.Sentries.Add(sentries);
		}

		return child;
	}

	/// <summary>
	/// Construct an array from the elements in this list.
	/// </summary>
	/// <returns><see cref="PrefDescLineRow">PrefDescLineRow[]</see></returns>
	public PrefDescLineRow[] ToArray()
	{
		return (PrefDescLineRow[])_innerList.ToArray(typeof(PrefDescLineRow));
	}

	/// <summary>
	/// Returns the string representation of this object.
	/// </summary>
	public override string ToString()
	{
		var str = new System.Text.StringBuilder();
		str.AppendFormat("{0} :", Count);
		// Shows at most five rows. For example, with 8 rows the text is "8 :", then five rows,
		// then "...".
		for (int i = 0; i < Math.Min(5, Count); i++)
		{
			str.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
		}
		if (Count > 5)
		{
			str.AppendFormat("{0}...", Environment.NewLine);
		}
		return str.ToString();
	}
	#region IDXS

	/// <summary>
	/// Abstract class defining properties in idx classes to be used from <see cref="PrefDescLineRows">PrefDescLineRows</see>
	/// </summary>
	[ExcludeFromCodeCoverage] 
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Is instantiated through ClassFactory")]
	public abstract class PrefDescLineRowsIdx : PrefDescLineRow.PrefDescLineRowIdxBase
	{
	}

	/// <summary>
	/// Index for PrefDescLineRows class based on PrefDescId.
	/// </summary>
	[ExcludeFromCodeCoverage]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Is instantiated through ClassFactory")]
	public sealed class IdxPrefDescId : PrefDescLineRows.PrefDescLineRowsIdx
	{
		private int _prefDescId;

		/// <summary>
		/// Initializes IdxPrefDescId from PrefDescId.
		/// </summary>
		/// <param name="prefDescId">The prefDescId of the rows to select.</param>
		public IdxPrefDescId(int prefDescId)
		{
			_prefDescId = prefDescId;
		}

		/// <summary>
		/// Gets/sets PrefDescId property.
		/// </summary>
		public int PrefDescId
		{
			get { return _prefDescId; }
			set
			{
				_prefDescId = value;
				// Changing the key tells the index that its restriction has changed. Assigning the
				// field directly would skip that notice.
				OnIndexChanged();
			}
		}


		/// <summary>
		/// Updates row with data from index.
		/// </summary>
		/// <param name="baseRow">Row to be updated.</param>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((PrefDescLineRow)baseRow).PrefDescId = _prefDescId;
		}
		/// <summary>
		/// Contains inner restriction for index using fields from index.
		/// </summary>
		protected override Restriction InnerRestriction
		{
			get
			{
				// The id is passed as a parameter, not written into the SQL text.
				return TableInfo.PrefDescId.Equal(S.Parameter(_prefDescId));
			}
		}
	}

	/// <summary>
	/// Index for PrefDescLineRows class based on PrefValue.
	/// </summary>
	[ExcludeFromCodeCoverage]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Is instantiated through ClassFactory")]
	public sealed class IdxPrefValue : PrefDescLineRows.PrefDescLineRowsIdx
	{
		private string _prefValue;
		private StringSearchType _prefValueSearchType;
		/// <summary>
		/// Initializes IdxPrefValue from PrefValue.
		/// </summary>
		/// <param name="prefValue">The prefValue of the rows to select.</param>
		public IdxPrefValue(string prefValue)
		{
			_prefValue = prefValue;
		}

		/// <summary>
		/// Initializes IdxPrefValue from PrefValue and StringSearchType.
		/// </summary>
		/// <param name="prefValue">The prefValue of the rows to select.</param><param name="prefValueSearchType">Parameter that defines how to match text.</param>
		public IdxPrefValue(string prefValue, StringSearchType prefValueSearchType)
		{
			_prefValue = prefValue;
			_prefValueSearchType = prefValueSearchType;
		}

		/// <summary>
		/// Gets/sets PrefValue property.
		/// </summary>
		public string PrefValue
		{
			get { return _prefValue; }
			set
			{
				_prefValue = value;
				// Changing the value tells the index that its restriction has changed. The search
				// type stays as set in the constructor.
				OnIndexChanged();
			}
		}


		/// <summary>
		/// Updates row with data from index.
		/// </summary>
		/// <param name="baseRow">Row to be updated.</param>
		public override void UpdateRow(TableRowBase baseRow)
		{
			PrefDescLineRow row = (PrefDescLineRow)baseRow;
			// Only an exact match writes the value into a new row. With BeginsWith, EndsWith or
			// Contains the value is just a pattern fragment, so copying it would give the row a
			// partial value.
			if (_prefValueSearchType == default(StringSearchType))
			{
				row.PrefValue = _prefValue;
			}
		}
		/// <summary>
		/// Contains inner restriction for index using fields from index.
		/// </summary>
		protected override Restriction InnerRestriction
		{
			get
			{
				Restriction restriction = null;
				// The value goes in as a parameter, so only the % signs added here act as
				// wildcards. Wildcard characters already inside the value are not escaped, so they
				// still act as LIKE wildcards even in the default match.
				switch (_prefValueSearchType)
				{
				case StringSearchType.BeginsWith:
					// For example, "abc" becomes "abc%", which matches "abcdef" but not "xabc".
					restriction = TableInfo.PrefValue.Like(S.Parameter(_prefValue + "%"));
					break;
				case StringSearchType.EndsWith:
					restriction = TableInfo.PrefValue.Like(S.Parameter("%" + _prefValue));
					break;
				case StringSearchType.Contains:
					// For example, "abc" becomes "%abc%", which matches any value that holds "abc"
					// anywhere.
					restriction = TableInfo.PrefValue.Like(S.Parameter("%" + _prefValue + "%"));
					break;
				default:
					// The default search type is compared with LIKE and no wildcards are added. It
					// matches exactly only when the value holds no wildcard characters of its own.
					restriction = TableInfo.PrefValue.Like(S.Parameter(_prefValue));
					break;
				}

				return restriction;
			}
		}
	}

	/// <summary>
	/// Defines a special search through PrefDescLineRows.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : PrefDescLineRows.PrefDescLineRowsIdx
	{
		Restriction _restriction;
		OrderBy _orderBy;

		/// <summary>
		/// Initializes CustomSearch.
		/// </summary>
		public CustomSearch()
		{
			// The order-by is created once here and has no setter, so callers add sort terms to
			// this same instance.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// Updates row with data from index.
		/// </summary>
		/// <param name="row">Row to be updated.</param>
		public override void UpdateRow(TableRowBase row)
		{
			// No op: no active restrictions on this index
		}
		/// <summary>
		/// Contains the restriction that defines the filter for this custom search.
		/// </summary>
		protected override Restriction InnerRestriction
		{
			get
			{
				// When no restriction has been added, this is null.
				return _restriction;
			}
		}
		/// <summary>
		/// Contains the order-by that defines the order for this custom search.
		/// </summary>
		protected override OrderBy InnerOrderBy
		{
			get
			{
				return _orderBy;
			}
		}
		/// <summary>
		/// Gets/sets the restriction. This restriction will be applied in addition to the filter and sitescope restrictions of the table.
		/// </summary>
		public Restriction Restriction
		{
			get
			{
				return _restriction;
			}
			set
			{
				_restriction = value;
			}
		}
		/// <summary>
		/// Gets the orderby.
		/// </summary>
		public OrderBy OrderBy
		{
			get
			{
				return _orderBy;
			}
		}
		/// <summary>
		/// Add 'AND' restriction clause.
		/// </summary>
		/// <param name="rightHandSide">Restriction to be used.</param>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first clause becomes the whole restriction. Each later clause wraps everything
			// built so far, so a mix of And and Or calls nests from left to right: A, then Or B,
			// then And C gives (A Or B) And C.
			if (_restriction == null)
			{
				_restriction = rightHandSide;
			} else {
				_restriction = _restriction.And(rightHandSide);
			}
		}
		/// <summary>
		/// Add 'OR' restriction clause.
		/// </summary>
		/// <param name="rightHandSide">Restriction to be used.</param>
		public void RestrictionOr(Restriction rightHandSide)
		{
			// The first clause becomes the whole restriction. After that, each Or wraps all the
			// earlier clauses as one left-hand side.
			if(_restriction == null)
			{
				_restriction = rightHandSide;
			} else {
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
	#endregion
}
