/*
 * Collects the columns or expressions of a sort clause, each paired with a direction, in one
 * dictionary. Every Add overload passes through Add(Argument, OrderBySortType), which validates
 * the argument and ignores keys that are already present. Merging another OrderBy copies its
 * entries directly. ToString builds the clause text from the keys and their directions, and Clone
 * rebuilds a new instance through Add.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZenreTix.Text;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
	/// <summary>Class that contains OrderBy information.</summary>
	/// <remarks>
	/// <para>
	/// You can either use the default constructor or the overloaded one to
	/// construct this class.
	/// </para>
	/// </remarks>
	public sealed class OrderBy : ICloneable
	{
		/// <summary>
		/// Maps each sort argument to its direction. The key comparison of Argument decides what
		/// counts as a duplicate.
		/// </summary>
		private readonly Dictionary<Argument, OrderBySortType> _orderBy = new Dictionary<Argument, OrderBySortType>();

		/// <summary>
		/// OrderBy constructor
		/// </summary>
		public OrderBy()
		{}

		/// <summary>OrderBy constructor taking an Argument</summary>
		/// <param name="arg">The argument/field to add.</param>
		public OrderBy(Argument arg)
			: this(arg, OrderBySortType.Ascending)
		{}

		/// <summary>OrderBy constructor taking an Argument and sort order</summary>
		/// <param name="arg">The argument/field to add.</param>
		/// <param name="type">The sort order</param>
		public OrderBy(Argument arg, OrderBySortType type)
			: this()
		{
			Add(arg, type);
		}

		public void Add(Argument arg)
		{
			Add(arg, OrderBySortType.Ascending);
		}

		public void Add(params FieldInfo[] fields)
		{
			if (fields == null) throw new ArgumentNullException("fields");

			foreach (FieldInfo fi in fields)
				Add((Argument)fi);
		}

		public void Add(Argument arg, OrderBySortType sortOrder)
		{
			ValidateArgument(arg);

			// A key that is already present keeps its first sort order. For example, Add(f,
			// Descending) after Add(f) leaves f Ascending.
			if (_orderBy.ContainsKey(arg) == false)
				_orderBy.Add(arg, sortOrder);
		}

		/// <exception cref="System.ArgumentNullException">Thrown when sortOrder is null.</exception>
		public void Add(Argument arg, string sortOrder)
		{
			if (sortOrder == null)
				throw new ArgumentNullException("sortOrder");

			// Only "DESC", in any letter case, gives Descending; "ASC", an empty string or any
			// other text gives Ascending.
			if (sortOrder.ToUpperInvariant() == "DESC")
				Add(arg, OrderBySortType.Descending);
			else
				Add(arg, OrderBySortType.Ascending);
		}

		public void Add(OrderBy orderBy)
        {
			if (orderBy == null) throw new ArgumentNullException("orderBy");

            // Entries of the other OrderBy are added without ValidateArgument, and keys that are
            // already here keep their own direction.
            foreach (var sortItem in orderBy.SortOrder)
			{
				if (_orderBy.ContainsKey(sortItem.Key) == false)
					_orderBy.Add(sortItem.Key, sortItem.Value);
			}
		}

		private void ValidateArgument(Argument arg)
		{
			if(arg == null) throw new SoIllegalOperationException("You cannot add a null argument to the Order By", true);
			// A Parameter whose value prints as an empty string is rejected. Examples are
			// Parameter("") and a Parameter made from a null string, which holds DBNull.Value with
			// empty text. Other kinds of argument pass.
			if ((typeof(Parameter).IsAssignableFrom(arg.GetType())) &&
				((Parameter)arg).Value.ToString().Length == 0)
			{
				throw new SoIllegalOperationException("Parameter-type arguments to Order By must have a nonzero length", true);
			}
		}

		public bool AggregationExist()
		{
			if (_orderBy != null &&
				_orderBy.Count > 0)
			{
				// An item matches when Count is assignable to its runtime type, so a Count
				// instance makes this return true at once.
				foreach (Argument item in Argument)
				{
					if (item.GetType().IsAssignableFrom(typeof(Count)))
						return true;
				}
			}
			return false;
		}

		public long GetNumberOfItems()
		{
			if (_orderBy != null)
				return _orderBy.Count;

			return 0;
		}

		public void Clear()
		{
			_orderBy.Clear();
		}

		#region public ICloneable implementation
		public object Clone()
		{
			OrderBy ob = new OrderBy();
			// The clone holds the same Argument objects as keys rather than copies. Because it
			// goes through Add, each key is validated again.
			foreach (Argument o in _orderBy.Keys)
			{
				OrderBySortType sortType = _orderBy[o];
				ob.Add(o, sortType);
			}

			return ob;
		}
		#endregion public ICloneable implementation

        #region - public override string ToString() -
		public override string ToString()
		{
			string returnValue = string.Empty;
			// With no items the result is an empty string. Otherwise it starts with a leading
			// space; for example, items printing as A and B give " ORDER BY A Ascending, B
			// Descending", using the enum names of the sort types.
			foreach (Argument each in Argument)
			{
				if (returnValue.Length == 0)
					returnValue = " ORDER BY ";
				else
					returnValue += ", ";

				returnValue += each.ToString();
				returnValue += " " + _orderBy[each].ToString();
			}
			return returnValue;
		}
		#endregion - public override string ToString() -

        /// <summary>
        /// Returns the live dictionary, so entries added through it skip ValidateArgument.
        /// </summary>
        public Dictionary<Argument, OrderBySortType> SortOrder { get { return _orderBy; } }

        public int Count { get { return _orderBy.Count; } }

        /// <summary>
        /// Returns the dictionary's keys as a non-generic ICollection; AggregationExist and
        /// ToString enumerate it.
        /// </summary>
        public ICollection Argument { get { return _orderBy.Keys; } }
        public bool Contains(Argument arg) {  return _orderBy.ContainsKey(arg);  }
	}
}
