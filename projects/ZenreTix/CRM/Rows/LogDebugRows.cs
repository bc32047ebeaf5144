using System;
using System.Collections;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

using System.Data;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.CRM;
using ZenreTix.CRM.Data;   // TablesInfo

using d = ZenreTix.CRM.Rows.LogDebugRow;
using T = ZenreTix.CRM.Rows.LogDebugRows;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Contains a collection of rows from the table <see cref="LogDebugTableInfo"/>
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class LogDebugRows : TableRowsBase
    {
		#region HashTable maintenance support

		internal LogDebugRows(d.LogDebugRowIdxBase idx) : base(idx)
        {
		}

        /// <summary>
        /// Iterates the inner list directly, so the action must not add or remove rows from this
        /// collection.
        /// </summary>
        public void ForEach(Action<d> whatToDo)
        {
            foreach (d elem in this._innerList)
            {
                whatToDo(elem);
            }
        }
        public d Find(Predicate<d> condition)
        {
            foreach (d value in this._innerList)
            {
                // Returns the first match in list order, or null when nothing matches or the list
                // is empty.
                if (condition(value) == true)
                {
                    return value;
                }
            }
            return null;
        }
        public T FindAll(Predicate<d> condition)
        {
            // The result is a new collection sharing the same row objects; changing a row in it
            // changes it here too.
            T result = CreateNew();
            foreach (d value in this._innerList)
            {
                if (condition(value) == true)
                {
                    result.Add(value);
                }
            }
            return result;
        }

		/// <summary>
		/// Creates a new instance of <see cref="LogDebugRows"/>.
		/// </summary>
		/// <returns>A new insance of the class LogDebugRows</returns>
		public static T CreateNew()
		{
			// Created through the class factory rather than with new, so a registered subclass can
			// be returned.
			return (T)ZenreTix.Factory.ClassFactory.Create(typeof(T));
		}

		/// <summary>Gets instances of <see cref="LogDebugRows"/> from a custom query.</summary>
		/// <returns>A instance of <see cref="LogDebugRows"/>, containing the result of the custom query.</returns>
		public async static Task<T> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
            return await query.ToLogDebugRowsAsync(cancellationToken);
		}

		/// <summary>Creates one or more <see cref="LogDebugRows"/> instances from a <see cref="SoDataReader"/></summary>
		/// <param name="reader">The IDataReader to take the values from</param>
		/// <param name="tableInfo">A instance of <see cref="LogDebugTableInfo"/> to work with</param>
		/// <returns>Depending on the number of rows in the SoDataReader, one or more instances of <see cref="LogDebugRows"/>.</returns>
		public async static Task<T> GetFromReaderAsync(SoDataReader reader, LogDebugTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			T result = CreateNew();
			// Reads until the reader is exhausted; an empty result gives an empty collection, not
			// null.
			while (await reader.ReadAsync(cancellationToken: cancellationToken))
			{
                result.Add(LogDebugRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		/// <summary>
		/// The cast assumes only LogDebugRow items were stored, which Add, AddRange and AddNew keep
		/// true.
		/// </summary>
		public new d this[int index]
		{
			get { return (d)_innerList[index]; }
		}

		public int Add(d row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this collection so calls can be chained; the positions returned by Add are
		/// dropped.
		/// </summary>
		public T AddRange(IEnumerable<d> rows)
		{
			foreach (d row in rows)
			{
				base.Add(row);
			}
			return this;
		}

		public d AddNew()
		{
            // Rows come from CreateChild so they are built by the factory and registered with the
            // index when one exists.
            d row = (d)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(d row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates new TableRowBase instances, the child rows.
		/// </summary>
		/// <returns>A new instance of <see cref="TableRowBase" />.</returns>
        protected override TableRowBase CreateChild()
		{
			d row = (d)ZenreTix.Factory.ClassFactory.Create(typeof(d));

			// Sentries are taken off while the index updates the row and put back afterwards, so
			// the update runs without them attached.
			if (_idx != null)
			{
                var sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		/// <summary>
		/// Gets a copy of the rows so they can be used in a foreach
		/// </summary>
		public d[] ToArray()
		{
            // The array is a snapshot; adding or removing rows while looping over it does not
            // disturb the loop.
            return (d[])this._innerList.ToArray(typeof(d));
		}

		#endregion HashTable maintenance support

		/// <summary>
		/// Gets default string representation of <see cref="LogDebugRows" />.
		/// </summary>
		/// <returns>Default string representation of <see cref="LogDebugRows" /></returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);

            // At most the first five rows are written, with "..." appended when there are more, to
            // keep the text short.
            for (int i = 0; i < Math.Min(5, Count); i++) 
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i]);

            if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);	

			return sb.ToString();
		}

		/// <summary>
		/// This is the base implementation for CustomSearch.
		/// </summary>
        [ExcludeFromCodeCoverage]
		public new abstract class LogDebugRowsIdx : d.LogDebugRowIdxBase
		{
            #region Constructors

            protected LogDebugRowsIdx() : base() { }

            #endregion Constructors
		}

		/// <summary>
		/// Use this class for creating your own <see cref="LogDebugRows"/> from a custom query from the database.
		/// </summary>
        [ExcludeFromCodeCoverage]
		public sealed class CustomSearch : LogDebugRows.LogDebugRowsIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;

			/// <summary>
			/// The order-by starts empty and can only be extended through OrderBy, since the
			/// property has no setter.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// If you need special sort for the loaded rows, you need to override this.
            /// This calls cannot be changed
			/// </summary>
            public override void UpdateRow(TableRowBase row)
			{ }

			protected override Restriction InnerRestriction { get { return _restriction; } }
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }


            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }


			/// <summary>
			/// A null restriction is simply replaced, so the first call sets the condition and
			/// later calls combine with it.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}
            /// <summary>
            /// Mixing RestrictionAnd and RestrictionOr groups by call order: each call wraps
            /// everything built so far as its left side.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
    }
}
