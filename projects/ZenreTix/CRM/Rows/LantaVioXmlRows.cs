using System.Collections.Generic;
using System.Text;

using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Type-strongly typed collection for LantaVioXmlRow
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class LantaVioXmlRows : TableRowsBase
	{
		internal LantaVioXmlRows(LantaVioXmlRow.LantaVioXmlRowIdxBase idx) : base(idx)
		{}

		/// <summary>
		/// Loops through the LantaVioXmlRow objects in the list, allowing the consumer to act on all the objects.
		/// </summary>
		/// <example>
		/// <code>
		/// ForEach(
		/// delegate(LantaVioXmlRow o)
		/// {
		/// o.AnyPropertyOfLantaVioXmlRow = this.HasValue ? o.PropertyA : o.PropertyB;
		/// });
		/// </code>
		/// </example>
		/// <param name="whatToDo">The action to be taken for each LantaVioXmlRow in the list</param>
		public void ForEach(System.Action<LantaVioXmlRow> whatToDo)
		{
			foreach (LantaVioXmlRow val in _innerList)
			{
				whatToDo.Invoke(val);
			}
		}

		/// <summary>
		/// Loops through the LantaVioXmlRow objects in the list, testing the condition on each object.
		/// Returns the first row that fullfills the condition
		/// </summary>
		/// <example>
		/// <code>
		/// LantaVioXmlRow res = list.Find(o => o.LantaVioXmlId == rowId);
		/// </code>
		/// </example>
		/// <param name="condition">The condition</param>
		/// <returns>A LantaVioXmlRow matching the condition</returns>
		public LantaVioXmlRow Find(System.Predicate<LantaVioXmlRow> condition)
		{
			foreach (LantaVioXmlRow val in _innerList)
			{
				if (condition.Invoke(val))
				{
					return val;
				}
			}

			return null;
		}

		/// <summary>
		/// Loops through the LantaVioXmlRow objects in the list, testing the condition on each object.
		/// Returns a LantaVioXmlRows list containing all rows that fullfills the condition
		/// </summary>
		/// <example>
		/// <code>
		/// LantaVioXmlRows res = list.FindAll(o => o.LantaVioXmlId == rowId);
		/// </code>
		/// </example>
		/// <param name="condition">The condition</param>
		/// <returns>A LantaVioXmlRows list containing LantaVioXmlRow matching the condition</returns>
		public LantaVioXmlRows FindAll(System.Predicate<LantaVioXmlRow> condition)
		{
			// A collection made through CreateNew has no index, so the matches do not carry this
			// collection's index values.
			LantaVioXmlRows ret = LantaVioXmlRows.CreateNew();

			foreach (LantaVioXmlRow val in _innerList)
			{
				if (condition.Invoke(val))
				{
					ret.Add(val);
				}
			}

			return ret;
		}

		/// <summary>
		/// Allocates and returns a new LantaVioXmlRows collection
		/// </summary>
		/// <returns>A LantaVioXmlRows collection</returns>
		public static LantaVioXmlRows CreateNew()
		{
			// Instances come from the class factory rather than the constructor, so a type
			// registered with the factory can take the place of this one.
			return (LantaVioXmlRows)ClassFactory.Create(typeof(LantaVioXmlRows));
		}

		/// <summary>
		/// Returns a collection of LantaVioXmlRow objects from a CustomSearch query
		/// </summary>
		/// <param name="query">The CustomSearch query</param>
		/// <returns>A collection of LantaVioXmlRow objects that match the query parameters</returns>
		public static async System.Threading.Tasks.Task<LantaVioXmlRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToLantaVioXmlRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Returns a collection of LantaVioXmlRow objects built upon the records returned by the given <paramref name="reader"/>
		/// </summary>
		/// <param name="reader">A database reader</param>
		/// <param name="tableInfo">Meta data used to specifying how to find and extract values from the raw data stream returned by <paramref name="reader"/></param>
		/// <returns></returns>
		public static async System.Threading.Tasks.Task<LantaVioXmlRows> GetFromReaderAsync(SoDataReader reader, LantaVioXmlTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			LantaVioXmlRows result = LantaVioXmlRows.CreateNew();
			// The reader is read to its end, and each record becomes one row in reader order; an
			// empty result gives an empty collection.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(LantaVioXmlRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		/// <summary>
		/// Access individual items in the collection
		/// </summary>
		/// <param name="index">The index of the collection item to access</param>
		/// <returns>The LantaVioXmlRow object stored at requested index</returns>
		new public LantaVioXmlRow this[int index]
		{
			get
			{
				// The cast fails if a row of another type was put into the inner list.
				return (LantaVioXmlRow)_innerList[index];
			}
		}

		/// <summary>
		/// Adds a LantaVioXmlRow object to the collection.
		/// Note: Even though this method returns an integer that matches the index of the added object, it is recommended that you use the Add method instead.
		/// </summary>
		/// <param name="row">The LantaVioXmlRow to be added</param>
		/// <returns>The index of the item added</returns>
		new public int Add(LantaVioXmlRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds the content of another LantaVioXmlRows collection to this instance
		/// </summary>
		/// <param name="rows">A collection of LantaVioXmlRow objects</param>
		/// <returns>The LantaVioXmlRows collection this is added to</returns>
		public LantaVioXmlRows AddRange(IEnumerable<LantaVioXmlRow> rows)
		{
			foreach (var val in rows)
			{
				// Each row goes through the base Add, so rows appended here are not passed to
				// CreateChild and do not get this collection's index values.
				base.Add(val);
			}

			return this;
		}

		/// <summary>
		/// Creates a new LantaVioXmlRow object, adds it to the collection and returns it.
		/// </summary>
		/// <returns>A LantaVioXmlRow object</returns>
		public LantaVioXmlRow AddNew()
		{
			// CreateChild applies this collection's index values to the new row before it is
			// added.
			LantaVioXmlRow val = (LantaVioXmlRow)CreateChild();
			base.Add(val);
			return val;
		}

		/// <summary>
		/// Removes a LantaVioXmlRow from the collection
		/// </summary>
		/// <param name="row">The LantaVioXmlRow to be removed</param>
		new public void Remove(LantaVioXmlRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates a new LantaVioXmlRow object
		/// </summary>
		/// <returns>A new LantaVioXmlRow object</returns>
		protected override TableRowBase CreateChild()
		{
			// Without an index the new row stays as the factory made it.
			LantaVioXmlRow val = (LantaVioXmlRow)ClassFactory.Create(typeof(LantaVioXmlRow));
			if (_idx != null)
			{
				// The row's sentries are taken off before the index writes its values into the row
				// and are put back afterwards, so the index's changes are not checked by them.
				var sentries = RemoveSentriesFrom(val);
				this._idx.UpdateRow(val);
				val.Sentries.Add(sentries);
			}
			return val;
		}

		/// <summary>
		/// Copy content of the LantaVioXmlRows collection to an array of LantaVioXmlRow
		/// </summary>
		/// <returns>An array of LantaVioXmlRow containing all the rows in the collection</returns>
		public LantaVioXmlRow[] ToArray()
		{
			return (LantaVioXmlRow[])_innerList.ToArray(typeof(LantaVioXmlRow));
		}

		/// <summary>
		/// Creates a string containing basic information about the collection.
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Only the first five rows are listed, so a large collection gives short text; the
			// count printed first is always the full count.
			for (int i = 0; i < System.Math.Min(5, Count); i++)
			{
				sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			}
			// The trailing ellipsis shows that rows were left out of the text.
			if (Count > 5)
			{
				sb.AppendFormat("{0}...", System.Environment.NewLine);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Base class for all LantaVioXmlRows Idx classes
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		abstract new public class LantaVioXmlRowsIdx : LantaVioXmlRow.LantaVioXmlRowIdxBase
		{
			#region constructor

			/// <summary>
			/// A logical class representing searching for LantaVioXmlRow without any restrictions
			/// </summary>
			protected LantaVioXmlRowsIdx() {}
			#endregion
		}

		#region CustomSearch class
		/// <summary>
		/// A logical class representing an arbitrary query with optional sorting
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : LantaVioXmlRows.LantaVioXmlRowsIdx
		{
			ZenreTix.Data.SQL.Restriction _restriction = null;
			ZenreTix.Data.SQL.OrderBy _orderBy = null;

			/// <summary>
			/// Creates a CustomSearch instance
			/// </summary>
			public CustomSearch() : base()
			{
				// The order-by object is made once here and is never replaced; callers add sort
				// terms to it through the OrderBy property.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Updates instance of LantaVioXmlRow
			/// </summary>
			/// <param name="row">Row to be updated</param>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <value>retrieve internal Restriction</value>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				// A null restriction means the query is not restricted.
				get { return _restriction; }
			}

			/// <value>retrieve internal OrderBy</value>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Sets an arbitrary SQL restriction on the query, eg. a "where" keyword in SQL (see also RestrictionAnd(), RestrictionOr())
			/// </summary>
			/// <value>The restriction to use</value>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				set
				{
					_restriction = value;
				}
				get
				{
					return _restriction;
				}
			}

			/// <value>Returns internal OrderBy</value>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Logical AND this restriction with current restriction
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction is taken as it is, since there is nothing yet to combine
				// it with.
				if (null == _restriction)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps the current restriction, so mixing And and Or calls groups
					// from the left: the earlier terms are combined first.
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Logical OR this restriction with current restriction
			/// </summary>
			/// <param name="rightHandSide"></param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (null == _restriction)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// As with RestrictionAnd, the new term is combined with everything set so far,
					// not only with the last term.
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
		#endregion
	}
}
