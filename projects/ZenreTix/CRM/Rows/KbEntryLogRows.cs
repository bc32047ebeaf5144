using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    ///  Collection of <see cref="KbEntryLogRow"/>
    /// </summary>
    /// <remarks>Used by class <see cref="KbEntryLogRow"/>.</remarks>
    [ExcludeFromCodeCoverage]
    public class KbEntryLogRows : TableRowsBase
    {
        /// <summary>
        /// The index passed here is kept by the base class and used by CreateChild to seed new rows
        /// with its key.
        /// </summary>
        internal KbEntryLogRows(KbEntryLogRow.KbEntryLogRowIdxBase idx) : base(idx) { }

        #region ForEach, FindAll, Find

        /// <summary>
        ///  Apply <i>whatToDo</i> to all rows in collection.
        /// </summary>
        public void ForEach(Action<KbEntryLogRow> whatToDo)
        {
            foreach (KbEntryLogRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        ///  Find first occurance in collection based on <see cref="Predicate{T}"/> condition
        /// </summary>
        /// <param name="condition"> <see cref="Predicate{T}"/> condition</param>
        /// <returns> The <see cref="KbEntryLogRow"/> that satifies <i>condition</i>, 
        /// null if nothing met the condition</returns>
        public KbEntryLogRow Find(Predicate<KbEntryLogRow> condition)
        {
            foreach (KbEntryLogRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            // Null is returned both when the collection is empty and when no row matches.
            return null;
        }

        /// <summary>
        /// Find all occurances in collection based on <see cref="Predicate{T}"/> condition
        /// </summary>
        public KbEntryLogRows FindAll(Predicate<KbEntryLogRow> condition)
        {
            // The result is a new collection made by the class factory, with no index attached, so
            // AddNew on it does not pre-fill key values. The matched rows are the same objects as
            // in this collection, not copies.
            KbEntryLogRows rows = CreateNew();

            foreach (KbEntryLogRow row in _innerList)
            {
                if (condition(row))
                    rows.Add(row);
            }

            return rows;
        }

        #endregion

        #region Create overloads

        /// <summary>
        ///  CreateNew
        /// </summary>
        public static KbEntryLogRows CreateNew()
        {
            // Instances are made through the class factory rather than the constructor, so the
            // factory decides the concrete type.
            return (KbEntryLogRows)ClassFactory.Create(typeof(KbEntryLogRows));
        }

        /// <summary>
        ///  Create a set of <see cref="KbEntryLogRow" /> from database by the CustomSearch index.
        /// </summary>
        /// <param name="query">CustomSearch index.</param>
        /// <param name="cancellationToken">CancellationToken</param>
        /// <returns>New set of KbEntryLogRow.</returns>
        public static async Task<KbEntryLogRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToKbEntryLogRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Create a set of <see cref="KbEntryLogRow"/> from database by the KbEntryId index.
        /// </summary>
        /// <param name="kbEntryId">The value of KbEntryId</param>
        /// <param name="cancellationToken">CancellationToken</param>
        public static async Task<KbEntryLogRows> GetFromIdxKbEntryIdAsync(int kbEntryId, CancellationToken cancellationToken = default)
        {
            IdxKbEntryId query = new IdxKbEntryId(kbEntryId);
            return await query.ToKbEntryLogRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Create a set of <see cref="KbEntryLogRow"/> from database by the UserId index.
        /// </summary>
        /// <param name="userId">The value of UserId</param>
        /// <param name="cancellationToken">CancellationToken</param>
        public static async Task<KbEntryLogRows> GetFromIdxUserIdAsync(int userId, CancellationToken cancellationToken = default)
        {
            IdxUserId query = new IdxUserId(userId);
            return await query.ToKbEntryLogRowsAsync(cancellationToken);
        }

        /// <summary>
        ///  Create a set of KbEntryLogRow from a database SELECT statement
        /// </summary>
        /// <param name="reader">The DataReader that receives data.</param>
        /// <param name="tableInfo">Table info on same format as KbEntryLogRow</param>
        /// <param name="cancellationToken">Cancellation token</param>
        public static async Task<KbEntryLogRows> GetFromReaderAsync(SoDataReader reader, KbEntryLogTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            KbEntryLogRows result = CreateNew();
            // Rows are read until the reader runs out; an empty result gives an empty collection,
            // never null.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(KbEntryLogRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        #endregion

        #region Index class

        /// <summary>
        ///  Derived classes implements database access filter and sort order.
        /// </summary>
        /// <remarks>Used by Rows className in KbEntryLogRows.</remarks> 
        [ExcludeFromCodeCoverage]
        public abstract class KbEntryLogRowsIdx : KbEntryLogRow.KbEntryLogRowIdxBase
        {
            #region Construction and Destruction
            /// <summary>
            ///  Protected constructor for external access control.
            /// </summary>
            protected KbEntryLogRowsIdx() { }
            #endregion
        }

        #endregion

        #region Index: idxKbEntryId

        /// <summary>
        /// Get the KbEntryLogRow by KbEntryId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxKbEntryId : KbEntryLogRowsIdx
        {
            #region Construction and Destruction

            private int _kbEntryId;

            /// <summary>
            ///  Constructor
            /// </summary>
            public IdxKbEntryId(int kbEntryId)
            {
                _kbEntryId = kbEntryId;
            }

            #endregion

            #region public Property KbEntryId

            public int KbEntryId
            {
                get { return _kbEntryId; }
                set
                {
                    _kbEntryId = value;
                    // Changing the key notifies the base index, so the index's state follows the
                    // new value.
                    OnIndexChanged();
                }
            }

            #endregion

            /// <summary>
            ///  overwrite <see cref="KbEntryLogRow.KbEntryLogRowIdxBase.UpdateRow" />
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                KbEntryLogRow row = (KbEntryLogRow)baseRow;
                row.KbEntryId = _kbEntryId;
            }

            /// <summary>
            ///  Restriction will be AND to user specified restriction.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // The key is sent as a parameter, not embedded in the SQL text.
                get { return TableInfo.KbEntryId.Equal(S.Parameter(_kbEntryId)); }
            }
        }
        #endregion

        #region Index: idxUserId

        /// <summary>
        /// Get the KbEntryLogRow by UserId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxUserId : KbEntryLogRowsIdx
        {
            #region Construction and Destruction

            private int _userId;

            /// <summary>
            ///  Constructor
            /// </summary>
            public IdxUserId(int userId)
            {
                _userId = userId;
            }

            #endregion

            #region public Property UserId

            public int UserId
            {
                get { return _userId; }
                set
                {
                    _userId = value;
                    // Changing the key notifies the base index, so the index's state follows the
                    // new value.
                    OnIndexChanged();
                }
            }

            #endregion

            /// <summary>
            ///  overwrite <see cref="KbEntryLogRow.KbEntryLogRowIdxBase.UpdateRow" />
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                KbEntryLogRow row = (KbEntryLogRow)baseRow;
                row.UserId = _userId;
            }

            /// <summary>
            ///  Restriction will be AND to user specified restriction.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // The key is sent as a parameter, not embedded in the SQL text.
                get { return TableInfo.UserId.Equal(S.Parameter(_userId)); }
            }
        }
        #endregion

        #region Index: customSearch

        /// <summary>
        /// Index for user specified restrictions and sorts
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : KbEntryLogRowsIdx
        {
            #region Construction and Destruction

            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            ///  Constructor
            /// </summary>
            public CustomSearch()
            {
                // The sort order is created up front and exposed without a setter, so callers add
                // sort terms to this instance instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            #endregion

            /// <summary>
            ///  overwrite <see cref="KbEntryLogRow.KbEntryLogRowIdxBase.UpdateRow" />
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            /// <summary>
            ///  Restriction will be AND to user specified restriction.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // Stays null until a restriction is set or combined, and that null is handed to
                // the base as the inner restriction.
                get { return _restriction; }
            }

            /// <summary>
            ///  overwrite of <see cref="TableRowIndexBase.InnerOrderBy" />
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            ///  The users restriction (where clause)
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            ///  The users sort order
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            ///  Handle multiple restrictions by AND'ing next to current restriction.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction becomes the whole filter. Later ones are combined left to
                // right, so mixing And and Or groups as ((a AND b) OR c), not by operator
                // precedence.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            ///  Handle multiple restrictions by OR'ing next to current restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The first restriction becomes the whole filter. Later ones are combined with the
                // existing one in the order of the calls.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion

        #region Access and Editing
        /// <summary>
        ///  Get a <see cref="KbEntryLogRow"/> object by index.
        /// </summary>
        public KbEntryLogRow this[int index]
        {
            get { return (KbEntryLogRow)_innerList[index]; }
        }

        /// <summary>
        /// Add <see cref="KbEntryLogRow"/> to collection.
        /// </summary>
        /// <param name="row">The row to add in the collection.</param>
        public int Add(KbEntryLogRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// AddRange will add the rows to the current collection (<see cref="KbEntryLogRows"/>)
        /// </summary>
        /// <param name="rows">The rows to be added.</param>
        public KbEntryLogRows AddRange(IEnumerable<KbEntryLogRow> rows)
        {
            // Rows go straight to the base Add one at a time, and this collection is returned so
            // calls can be chained.
            foreach(var row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        /// Add a new <see cref="KbEntryLogRow"/> to collection.
        /// </summary>
        public KbEntryLogRow AddNew()
        {
            KbEntryLogRow row = (KbEntryLogRow)CreateChild();
            Add(row);
            return row;
        }

        /// <summary>
        /// Remove <see cref="KbEntryLogRow"/> from collection.
        /// </summary>
        public void Remove(KbEntryLogRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        ///  Create a new instance of <see cref="KbEntryLogRow"/>
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            KbEntryLogRow row = (KbEntryLogRow)ClassFactory.Create(typeof(KbEntryLogRow));

            // When the collection was loaded through an index, a new child is pre-filled with that
            // index's key, so a row added under IdxKbEntryId gets the same KbEntryId.
            if (_idx != null)
            {
                // The row's sentries are detached while the index writes its key values, then
                // reattached. This keeps the row's sentries out of the UpdateRow call.
                var sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }

            return row;
        }
        #endregion

        /// <summary>
        /// Creates a new array of KbEntryLogRow - new KbEntryLogRow[] {...}
        /// </summary>
        public KbEntryLogRow[] ToArray()
        {
            // The typed array cast works only because Add accepts nothing but KbEntryLogRow.
            return (KbEntryLogRow[])_innerList.ToArray(typeof(KbEntryLogRow));
        }

        /// <summary>
        /// Overriden version of ToString to write the 5 first rows out.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("{0} :", Count);

            // At most five rows are printed so large collections give a short string. Example: a
            // count of 8 prints 8 :, then five rows, then ...
            for (int i = 0; i < System.Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }

            if (Count > 5)
            {
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            }

            return sb.ToString();
        }
    }
}
