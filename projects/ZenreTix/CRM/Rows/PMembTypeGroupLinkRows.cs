using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Rows;

/// <summary>
/// Provides a strongly-typed collection of <see cref="PMembTypeGroupLinkRow"/> objects.
/// </summary>
[ExcludeFromCodeCoverage]
public class PMembTypeGroupLinkRows : TableRowsBase
{
	internal PMembTypeGroupLinkRows(PMembTypeGroupLinkRow.PMembTypeGroupLinkRowIdxBase idx)
		: base(idx)
	{ }

	/// <summary>
	/// Performs the specified action on each <see cref="PMembTypeGroupLinkRow"/> in the collection.
	/// </summary>
	/// <param name="whatToDo">The action to perform on each <see cref="PMembTypeGroupLinkRow"/>. </param>
	public void ForEach(Action<PMembTypeGroupLinkRow> whatToDo)
	{
		foreach (PMembTypeGroupLinkRow row in _innerList)
			whatToDo(row);
	}

	/// <summary>
	/// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire collection
	/// </summary>
	/// <param name="condition">The <see cref="Predicate{T}"/> delegate that defines the conditions of the elements to search for</param>
	/// <returns>The first <see cref="PMembTypeGroupLinkRow"/> that matches the conditions defined by the specified predicate, if found;<br/>
	/// otherwise, null. </returns>
	public PMembTypeGroupLinkRow Find(Predicate<PMembTypeGroupLinkRow> condition)
	{
		foreach (PMembTypeGroupLinkRow row in _innerList)
		{
			if (condition(row))
				return row;
		}
		// Returns null when nothing matches or the collection is empty, so callers must check the
		// result.
		return null;
	}

	/// <summary>
	/// Retrieves all the elements that match the conditions defined by the specified predicate.
	/// </summary>
	/// <param name="condition">The <see cref="Predicate{T}"/> delegate that defines the conditions of the elements to search for.</param>
	/// <returns>The <see cref="PMembTypeGroupLinkRow"/> that matches the conditions defined by the specified predicate, if found;<br/>
	/// otherwise, an empty array.</returns>
	public PMembTypeGroupLinkRows FindAll(Predicate<PMembTypeGroupLinkRow> condition)
	{
		// The result is a new collection created without an index, so rows later added to it
		// through AddNew receive no key value. The rows themselves are shared with this
		// collection, not copied.
		PMembTypeGroupLinkRows results = CreateNew();
		foreach (PMembTypeGroupLinkRow row in _innerList)
		{
			if (condition(row))
				results.Add(row);
		}
		return results;
	}

	/// <summary>
	/// Creates a new instance of PMembTypeGroupLinkRows.
	/// </summary>
	/// <returns>PMembTypeGroupLinkRows</returns>
	public static PMembTypeGroupLinkRows CreateNew()
	{
		// Created through the class factory rather than the constructor, so a registered subclass
		// is returned; the cast fails if the factory yields a type that is not this collection.
		return (PMembTypeGroupLinkRows)ClassFactory.Create(typeof(PMembTypeGroupLinkRows));
	}

	/// <summary>
	/// Gets a PMembTypeGroupLinkRows rows matching the search criteria.
	/// </summary>
	/// <param name="query">A custom query subclassed from the PMembTypeGroupLinkRows.CustomSearch class.</param>
	/// <param name="cancellationToken">A cancellation token to cancel the operation.</param>
	/// <returns>A list of matching rows.</returns>
	public static async Task<PMembTypeGroupLinkRows> GetFromCustomSearchAsync(PMembTypeGroupLinkRows.CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToPMembTypeGroupLinkRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Gets a PMembTypeGroupLinkRows rows matching the search criteria.
	/// </summary>
	/// <param name="pMembTypeId">the column PMembTypeId in the table PMembTypeGroupLink</param>
	/// <param name="cancellationToken">A cancellation token to cancel the operation.</param>
	/// <returns>A list of matching rows.</returns>
	public static async Task<PMembTypeGroupLinkRows> GetFromIdxPMembTypeIdAsync(int pMembTypeId, CancellationToken cancellationToken = default)
	{
		return await new IdxPMembTypeId(pMembTypeId).ToPMembTypeGroupLinkRowsAsync(cancellationToken);
	}


	/// <summary>
	/// Gets a PMembTypeGroupLinkRows rows matching the search criteria.
	/// </summary>
	/// <param name="groupId">the column GroupId in the table PMembTypeGroupLink</param>
	/// <param name="cancellationToken">A cancellation token to cancel the operation.</param>
	/// <returns>A list of matching rows.</returns>
	public static async Task<PMembTypeGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
	{
		return await new IdxGroupId(groupId).ToPMembTypeGroupLinkRowsAsync(cancellationToken);
	}


	/// <summary>
	/// Gets a <see cref="PMembTypeGroupLinkRows"/> object from a SoDataReader.
	/// </summary>
	/// <param name="reader">The reader to read the data from.</param>
	/// <param name="tableInfo">The TableInfo that defines the schema of the reader.</param>
	/// <param name="cancellationToken">A token that can be used to request that a task be canceled.</param>
	/// <returns>A <see cref="PMembTypeGroupLinkRows"/> object.</returns>
	public static async Task<PMembTypeGroupLinkRows> GetFromReaderAsync(SoDataReader reader, PMembTypeGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		PMembTypeGroupLinkRows result = CreateNew();
		// Reads until the reader is exhausted, starting from its current position; an empty reader
		// gives an empty collection.
		while (await reader.ReadAsync(cancellationToken))
			result.Add(PMembTypeGroupLinkRow.GetFromReader(reader, tableInfo));
		return result;
	}

	/// <summary>
	/// A <see cref="PMembTypeGroupLinkRow"/> accessed by index.
	/// </summary>
	public PMembTypeGroupLinkRow this[int index]
	{
		get { return (PMembTypeGroupLinkRow)_innerList[index]; }
	}

	/// <summary>
	/// Adds a <see cref="PMembTypeGroupLinkRow"/> to the end of the PMembTypeGroupLinkRows.
	/// </summary>
	/// <param name="row">The PMembTypeGroupLinkRow to be added to the end of the PMembTypeGroupLinkRows.</param>
	/// <returns>The index at which the value has been added.</returns>
	public int Add(PMembTypeGroupLinkRow row)
	{
		return base.Add(row);
	}

	/// <summary>
	/// Adds the elements of a collection of type <see cref="PMembTypeGroupLinkRow"/> to the end of the PMembTypeGroupLinkRows.
	/// </summary>
	/// <param name="rows">The collection containing the elements to add at the end of the PMembTypeGroupLinkRows.</param>
	/// <returns>The modified PMembTypeGroupLinkRows.</returns>
	public PMembTypeGroupLinkRows AddRange(IEnumerable<PMembTypeGroupLinkRow> rows)
	{
		foreach (PMembTypeGroupLinkRow row in rows)
			base.Add(row);
		return this;
	}

	/// <summary>
	/// Creates a new <see cref="PMembTypeGroupLinkRow"/> instance and adds it to the <see cref="PMembTypeGroupLinkRows"/>.
	/// </summary>
	/// <returns>The created instance of <see cref="PMembTypeGroupLinkRow"/></returns>
	public PMembTypeGroupLinkRow AddNew()
	{
		PMembTypeGroupLinkRow row = (PMembTypeGroupLinkRow)CreateChild();
		base.Add(row);
		return row;
	}

	/// <summary>
	/// Removes an instance of <see cref="PMembTypeGroupLinkRow"/> from the PMembTypeGroupLinkRows.
	/// </summary>
	public void Remove(PMembTypeGroupLinkRow row)
	{
		base.Remove(row);
	}

	/// <summary>
	/// Creates a new Child instance of <see cref="PMembTypeGroupLinkRows"/>.
	/// </summary>
	/// <returns>A reference to a instance of <see cref="PMembTypeGroupLinkRow"/>.</returns>
	protected override TableRowBase CreateChild()
	{
		// Rows are created through the class factory so a registered subclass can replace the row
		// type.
		PMembTypeGroupLinkRow row = (PMembTypeGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(PMembTypeGroupLinkRow));
		// When the collection was loaded through an index, the new row gets that index's key
		// value, so a row added by AddNew already matches the collection's criteria.
		if (_idx != null)
		{
			// Sentries are detached before the index sets the key value and reattached afterwards,
			// so setting the key does not go through the sentry checks. Keep this order.
			SentryCollection sentries = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(sentries);
		}
		return row;
	}


	/// <summary>
	/// Copies the elements of the current collection to a new array of type <see cref="PMembTypeGroupLinkRow"/>[].
	/// </summary>
	/// <returns>An array containing copies of the elements of the PMembTypeGroupLinkRows.</returns>
	public PMembTypeGroupLinkRow[] ToArray()
	{
		return (PMembTypeGroupLinkRow[])_innerList.ToArray(typeof(PMembTypeGroupLinkRow));
	}

	/// <summary>
	/// Returns a string representation of the PMembTypeGroupLinkRows.
	/// </summary>
	/// <returns>A string representation of the contents of the PMembTypeGroupLinkRows.</returns>
	public override string ToString()
	{
		System.Text.StringBuilder str = new System.Text.StringBuilder();
		str.AppendFormat("{0} :", Count);
		// At most the first five rows are listed, after the count, and an ellipsis line marks that
		// more exist.
		for (int i = 0; i < Math.Min(5, Count); i++)
		{
			str.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
		}
		if (Count > 5)
		{
			str.AppendFormat("{0}...", System.Environment.NewLine);
		}
		return str.ToString();
	}

	/// <summary>
	/// Instances of a subclass of this class can act as indexes
	/// on lists of PMembTypeGroupLinkRow. An index acts as a
	/// trigger on the list, that changes which PMembTypeGroupLinkRows
	/// are in it. To define a new index, create a subclass of this one and decorate
	/// it with properties so it contains methods for manipulating the things it indexes.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class PMembTypeGroupLinkRowsIdx : PMembTypeGroupLinkRow.PMembTypeGroupLinkRowIdxBase
	{
		/// <summary>
		/// This class is meant to be subclassed. The constructor is protected.
		/// </summary>
		protected PMembTypeGroupLinkRowsIdx() {}
	}

	/// <summary>
	/// Lists PMembTypeGroupLinkRows by PMembTypeId
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxPMembTypeId: PMembTypeGroupLinkRows.PMembTypeGroupLinkRowsIdx
	{
		int _pMembTypeId;
		/// <summary>
		/// Use the PMembTypeId property to get or set the index used to search and populate the object.
		/// <para/>
		/// Triggers OnIndexChanged when set.
		/// </summary>
		public int PMembTypeId
		{
			get { return _pMembTypeId; }
			set
			{
				// The field is assigned before OnIndexChanged runs so any handler sees the new
				// value.
				_pMembTypeId = value;
				OnIndexChanged();
			}
		}

		public IdxPMembTypeId(int pMembTypeId)
		{
			// The constructor sets the field directly and does not raise OnIndexChanged.
			_pMembTypeId = pMembTypeId;
		}

		/// <summary>
		/// Sets the foreign key of a new row to the value this index searches for.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((PMembTypeGroupLinkRow)baseRow).PMembTypeId = _pMembTypeId;
		}

		protected override Restriction InnerRestriction
		{
			get 
			{
				// Rows are selected where PMembTypeId equals the index value, passed as a
				// parameter.
				return TableInfo.PMembTypeId.Equal(S.Parameter(_pMembTypeId));
			}
		}
	}

	/// <summary>
	/// Lists PMembTypeGroupLinkRows by GroupId
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxGroupId : PMembTypeGroupLinkRows.PMembTypeGroupLinkRowsIdx
	{
		int _groupId;
		/// <summary>
		/// Use the GroupId property to get or set the index used to search and populate the object.
		/// <para/>
		/// Triggers OnIndexChanged when set.
		/// </summary>
		public int GroupId
		{
			get { return _groupId; }
			set
			{
				_groupId = value;
				OnIndexChanged();
			}
		}

		public IdxGroupId(int groupId)
		{
			_groupId = groupId;
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			((PMembTypeGroupLinkRow)baseRow).GroupId = _groupId;
		}

		protected override Restriction InnerRestriction
		{
			get 
			{
				// Rows are selected where GroupId equals the index value, passed as a parameter.
				return TableInfo.GroupId.Equal(S.Parameter(_groupId));
			}
		}

	}
	/// <summary>
	/// A class to help build queries onto the PMembTypeGroupLinkRows.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : PMembTypeGroupLinkRows.PMembTypeGroupLinkRowsIdx
	{
		Restriction _restriction;
		OrderBy _orderBy;

		public CustomSearch()
		{
			// The order-by is created once and exposed only through a getter, so callers add sort
			// terms to this object rather than replacing it.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// A custom search has no single key value, so new rows are left unchanged.
		/// </summary>
		public override void UpdateRow(TableRowBase row) { }

		protected override Restriction InnerRestriction
		{
			// Null until Restriction is set or RestrictionAnd or RestrictionOr is called.
			get { return _restriction; }
		}

		protected override OrderBy InnerOrderBy
		{
			get { return _orderBy; }
		}

		/// <summary>
		/// The Restriction used in the search.
		/// </summary>
		public Restriction Restriction
		{
			get { return _restriction; }
			set { _restriction = value; }
		}

		/// <summary>
		/// The OrderBy used when searching.
		/// </summary> 
		public OrderBy OrderBy
		{
			get { return _orderBy; }
		}

		/// <summary>
		/// Combines the current restriction with the given one using AND; sets it if none is set yet.
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first condition is taken as it is, so the first call does not need a starting
			// restriction.
			if (_restriction == null)
			{
				_restriction = rightHandSide;
				return;
			}

			// Each call wraps the whole existing restriction, so mixing And and Or groups from
			// left to right: A, then Or B, then And C gives (A or B) and C.
			_restriction = _restriction.And(rightHandSide);
		}

		/// <summary>
		/// Combines the current restriction with the given one using OR; sets it if none is set yet.
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			if (_restriction == null)
			{
				_restriction = rightHandSide;
				return;
			}

			_restriction = _restriction.Or(rightHandSide);
		}
	}

}
