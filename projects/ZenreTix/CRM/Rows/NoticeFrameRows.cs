namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Text;
	using System.ComponentModel;
	using System.Collections;
	using System.Security.Principal;
	using ZenreTix;
	using ZenreTix.Security;
	using ZenreTix.Data;
	using ZenreTix.CRM;
	using ZenreTix.Exceptions;
	using ZenreTix.CRM.Data;
	using ZenreTix.Text;
	using ZenreTix.CRM.Security;
	using ZenreTix.CRM.Internal;
	using ZenreTix.Factory;
	using ZenreTix.Data.SQL;
	using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Threading;

	/// <summary>
	/// Generated Class. Do not change.
	/// </summary>
    [ExcludeFromCodeCoverage]
    public class NoticeFrameRows : TableRowsBase
    {
        /// <summary>
        /// Row Container that maintains a list of NoticeFrameRow objects.
        /// </summary>
        internal NoticeFrameRows(NoticeFrameRow.NoticeFrameRowIdxBase idx)
            : base(idx)
        {
        }

        #region Extensions
        /// <summary>
        /// Apply method whatToDo to each NoticeFrameRow in this NoticeFrameRows.
        /// </summary>
        public void ForEach(Action<NoticeFrameRow> whatToDo)
        {
            // The action runs inside the enumeration, so it must not add rows to or remove rows
            // from this collection.
            foreach (NoticeFrameRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Apply predicate condition to this NoticeFrameRows, return the first NoticeFrameRow for which the result is true.
        /// Returns null if no NoticeFrameRow matched.
        /// </summary>
        public NoticeFrameRow Find(Predicate<NoticeFrameRow> condition)
        {
            // Returns the first match in list order. Rows after it are not tested, so the
            // predicate may run on only some of the rows.
            foreach (NoticeFrameRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Apply predicate condition to this NoticeFrameRows, return all NoticeFrameRows for which the result is true.
        /// </summary>
        public NoticeFrameRows FindAll(Predicate<NoticeFrameRow> condition)
        {
            // The result is built through the class factory, so a registered subclass is used. It
            // has no index, and it holds the same row objects as this collection, not copies.
            NoticeFrameRows result = CreateNew();
            foreach (NoticeFrameRow row in _innerList)
            {
                if (condition(row))
                {
                    result.Add(row);
                }
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Create a new NoticeFrameRow
        /// </summary>
        public new static NoticeFrameRows CreateNew()
        {
            // The cast fails if the factory is set up to return a type that is not
            // NoticeFrameRows.
            return (NoticeFrameRows)ClassFactory.Create(typeof(NoticeFrameRows));
        }

        /// <summary>
        /// Get a NoticeFrameRows instance from the overlapping indexes in a CustomSearch.
        /// </summary>
        public new static async Task<NoticeFrameRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToNoticeFrameRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get a NoticeFrameRows instance from QuadaDorReader.
        /// Note! The reader is not closed, so you can use it afterwards!
        /// </summary>
        public new static async Task<NoticeFrameRows> GetFromReaderAsync(SoDataReader reader, NoticeFrameTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            NoticeFrameRows result = CreateNew();
            // Rows are added in reader order until the reader runs out. The reader is left open
            // and positioned at the end of its rows.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(NoticeFrameRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Get a specific NoticeFrameRow by its position in in the list of NoticeFrameRows
        /// </summary>
        public NoticeFrameRow this[int index]
        {
            // The cast assumes only NoticeFrameRow objects are ever put into the inner list; the
            // typed Add methods keep that true.
            get { return (NoticeFrameRow)_innerList[index]; }
        }

        #region Row manipulation methods

        /// <summary>
        /// Add a row to End of NoticeFrameRows
        /// </summary>
        public int Add(NoticeFrameRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add a range of NoticeFrameRow to NoticeFrameRows.
        /// </summary>
        public NoticeFrameRows AddRange(IEnumerable<NoticeFrameRow> rows)
        {
            // Goes straight to the base Add, and the range's return values are dropped so the
            // method can return this for chaining. A null rows argument throws when enumeration
            // starts.
            foreach (var row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Creates an initialized NoticeFrameRow and adds it to the end of the NoticeFrameRows.
        /// </summary>
        public NoticeFrameRow AddNew()
        {
            // CreateChild links the new row to this collection's index before it is added.
            NoticeFrameRow row = (NoticeFrameRow)this.CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Remove a row from this NoticeFrameRows.
        /// </summary>
        public void Remove(NoticeFrameRow row)
        {
            base.Remove(row);
        } // remove

        /// <summary>
        /// Creates a NoticeFrameRow child that will share the index with this NoticeFrameRows.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            NoticeFrameRow row = (NoticeFrameRow)ClassFactory.Create(typeof(NoticeFrameRow));
            // Only a collection made from an index passes its index on to new rows. For a plain
            // collection, the row keeps its default values.
            if (_idx != null)
            {
                // The sentries are taken off while the index writes its values into the row and
                // are put back afterwards, so that filling in the index values is not checked by
                // the sentries.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        #endregion

        /// <summary>
        /// Convert NoticeFrameRows to an array of NoticeFrameRow
        /// </summary>
        public NoticeFrameRow[] ToArray()
        {
            return (NoticeFrameRow[])_innerList.ToArray(typeof(NoticeFrameRow));
        }

        /// <summary>
        /// A string to describe this instance.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Lists at most five rows, followed by "..." when there are more. For example, 8 rows
            // gives "8 :", then five row lines and a "..." line.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }

        #region Indexes
        /// <summary>
        /// Base class for all NoticeFrameRows indexes.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class NoticeFrameRowsIdx : NoticeFrameRow.NoticeFrameRowIdxBase
        {
            protected NoticeFrameRowsIdx() { }
        }

        /// <summary>
        /// Use to build a custom search of NoticeFrameRows.
        /// For example, to find objects with name == "ZenreTix"
        /// and age == 1 :
        /// 
        ///		CustomSearch csr = new CustomSearch();
        /// 
        ///		csr.Restriction = csr.NameColumn.Eq("ZenreTix") ; 
        ///		csr.RestrictionAnd(csr.AgeColumn.Eq(1));
        /// 
        ///		NoticeFrameRows dos = csr.ToNoticeFrameRows ();
        /// 
        /// If you want to limit the result, then you can also add ordering
        /// through the OrderBy property.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : NoticeFrameRowsIdx
        {
            #region Private data
            private Restriction _restriction = null;
            private OrderBy _orderBy = null;
            #endregion Private data

            #region Constructors and initialization
            /// <summary>
            /// Initialize a new CustomSearch. Used to build queries into NoticeFrameRows.
            /// </summary>
            public CustomSearch()
                : base()
            {
                // The OrderBy is created once and kept for the search's whole life. Callers add to
                // it through the read-only OrderBy property instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            #endregion Constructors and initialization

            #region Non-interface IIndexBase methods
            /// <summary>
            /// Intentionally empty: a custom search puts no column values into new rows, so
            /// CreateChild leaves them as they are.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            } // UpdateRow

            #endregion Non-interface IIndexBase methods

            #region Implementation of IIndexBase
            protected override Restriction InnerRestriction
            {
                // Null means there is no restriction set.
                get { return _restriction; }
            }
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            #endregion Implementation of IIndexBase

            #region Methods and Properties
            /// <summary>
            /// Set the restriction for the query. Sets whatever is there now.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Replaces the whole current restriction, including any parts added earlier by
                // RestrictionAnd or RestrictionOr.
                set { _restriction = value; }
            }

            /// <summary>
            /// Get the OrderBy object for the query.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Add rightHandSide as an AND clause in the restriction.
            /// Example: If restriction was:
            ///			Something == "something"
            /// and rightHandSide was:
            ///			SomethingElse == 10
            /// then the new restriction would be:
            ///			Something == "something" AND SomethingElse == 10
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first clause added becomes the whole restriction, so the calls can start
                // from an empty search.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Each call wraps the existing restriction as the left-hand side. Mixing And and
                // Or calls therefore groups them in call order: (A OR B) AND C.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Add rightHandSide as an OR clause in the restriction.
            /// Example: If restriction was:
            ///			Something == "something"
            /// and rightHandSide was:
            ///			SomethingElse == 10
            /// then the new restriction would be:
            ///			Something == "something" OR SomethingElse == 10
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // As with RestrictionAnd, the first clause on an empty search becomes the whole
                // restriction.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
            #endregion Methods and Properties

        } // CustomSearch
        #endregion Indexes
    } // NoticeFrameRows
} // ZenreTix.CRM.Rows

#pragma warning restore 419,1574,1587
