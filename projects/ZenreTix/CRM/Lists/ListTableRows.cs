/*
 * A typed collection of ListTableRow objects built on TableRowsBase, with index classes that fill
 * it from a query. The nested TableRowsIdx supplies the table info and any extra return fields.
 * Its ToTableRowsAsync creates the collection through ClassFactory, passing the index along, and
 * awaits RowsLoadAsync. CustomSearch is an index whose restriction, join restriction and order by
 * are put together by the caller before it is converted. New rows made with AddNew go through
 * CreateChild, which lets the index update each row while the row's sentries are detached.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Lists
{
    public partial class ListTableRows : TableRowsBase
    {
        internal ListTableRows(TableRowsIdx idx) : base(idx) { }
     
        public static ListTableRows CreateNew() 
        {
            // Unlike ToTableRowsAsync, this passes no index to ClassFactory.
            return (ListTableRows) ClassFactory.Create(typeof(ListTableRows));
        }
        public ListTableRow this[int index]
        {
            // The cast throws if the element at index is not a ListTableRow.
            get { return (ListTableRow) this._innerList[index]; }
        }
        public int Add(ListTableRow row)
        {
            return base.Add(row);
        }
        public ListTableRow AddNew()
        {
            // CreateChild has already prepared the row, so the row returned here is set up and
            // already in the collection.
            ListTableRow result = (ListTableRow) this.CreateChild();
            base.Add(result);
            return result;
        }
		/// <summary>
		/// Removes the specified ListTableRows reference. The element must not be null and must exists in the collection, the are not checks done.
		/// </summary>
		/// <param name="row">The element must not be null and must exists in the collection, the are not checks done.</param>
        public void Remove(ListTableRow row)
        {
            base.Remove(row);
        }
		/// <summary>
		/// Remove any ListTableRow object where the id is the same. 
		/// The details of what is removed and retained in such a case is unspecified,
		/// but it should keep rows where the information/data is greatest.
		/// </summary>
		public void MakeUniqueById()
        {
            // The first row seen for each ListItemId is kept and later ones are collected, so for
            // ids 3, 5, 3 only the second row with id 3 is removed. The removal happens in a
            // second loop so that _innerList is not changed while it is being enumerated.
            List<TableRowBase> rowsToRemove = new List<TableRowBase>(5);
            // Only the keys are used, as a set of ids already seen.
            Dictionary<int, object> uniqueList = new Dictionary<int, object>(_innerList.Count);
            foreach (TableRowBase tableRowBase in _innerList) {
                ListTableRow ltr = tableRowBase as ListTableRow;
                if (ltr != null && uniqueList.ContainsKey(ltr.ListItemId)) {
                    rowsToRemove.Add(tableRowBase);
                }
				else
				    uniqueList.Add(ltr.ListItemId, null);
            }
			foreach (TableRowBase o in rowsToRemove) {
				// This removes directly from _innerList and does not go through base.Remove the
				// way Remove(ListTableRow) does.
				this._innerList.Remove(o);
			}
        }
        public void SortByName()
        {
            // Names are compared case-insensitively under the current culture, so the order can
            // depend on the thread's culture.
            this._innerList.Sort(new ListNameSorter());
        }
        public void SortByRank()
        {
            // Rows are put in ascending order of Rank.
            this._innerList.Sort(new ListRankSorter());
        }
        public void SortByCustom(System.Collections.IComparer customSorter)
        {
            this._innerList.Sort(customSorter);
        }

        protected override TableRowBase CreateChild()
        {
            ListTableRow listTableRow = (ListTableRow) ClassFactory.Create(typeof(ListTableRow));
            // Sentries are removed before UpdateRow and the same collection is added back
            // afterwards, so the index's changes to the row are made without those sentries
            // attached.
            if (this._idx != null) 
            {
                SentryCollection sentries = RemoveSentriesFrom(listTableRow);
                this._idx.UpdateRow(listTableRow);
                listTableRow.Sentries.Add(sentries);
            }
            return listTableRow;
        }
		private class ListNameSorter : System.Collections.IComparer 
		{ 
			public int Compare( Object x, Object y )  
			{ 
				ListTableRow listX = x as ListTableRow;
				ListTableRow listY = y as ListTableRow;
				return StringComparer.CurrentCultureIgnoreCase.Compare(listX.Name, listY.Name);
            }
        }
		private class ListRankSorter : System.Collections.IComparer 
		{ 
			public int Compare( Object x, Object y )  
			{ 
				ListTableRow listX = x as ListTableRow;
				ListTableRow listY = y as ListTableRow;
				return listX.Rank.CompareTo(listY.Rank);
			}
		}



        public abstract partial class TableRowsIdx : IdxBase
        {
            protected TableInfo _tableInfo;
            /// <summary>
            /// These are extra fields that callers add, and InnerReturnFields copies them into each
            /// query's return fields.
            /// </summary>
            protected ReturnFieldsCollection _additionalReturnFields = new ReturnFieldsCollection();

            protected TableRowsIdx(TableInfo tableInfo) : base(tableInfo) 
            {
                _tableInfo = tableInfo;
            }
            public override TableInfo TableInfo
            {
                get {
                    return _tableInfo;
                }
            }
            public ReturnFieldsCollection AdditionalReturnFields
            {
                get { 
                    return _additionalReturnFields; 
                } 
            }
            protected override ReturnFieldsCollection InnerReturnFields 
            { 
                get
                {
                    // A new collection is built on every read, so a caller that changes the result
                    // does not alter _additionalReturnFields. It is empty when no fields were
                    // added.
                    ReturnFieldsCollection result = new ReturnFieldsCollection();
					if (_additionalReturnFields.Count > 0) 
					{
						foreach (Argument arg in _additionalReturnFields)
						{
							result.Add(arg);
						}
					}
                    return result;
                }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ListTableRows> ToTableRowsAsync(CancellationToken cancellationToken = default)
            {
                // The overload is called with no load handler factory.
                return await ToTableRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ListTableRows> ToTableRowsAsync(ITableRowLoadHandlerFactory handerFactory, CancellationToken cancellationToken = default)
            {
                // The index passes itself to the new collection, and RowsLoadAsync is awaited
                // before the collection is returned.
                ListTableRows tableRows = (ListTableRows) ClassFactory.Create(typeof(ListTableRows), this);
                await tableRows.RowsLoadAsync(handerFactory, cancellationToken);
                return tableRows;
            }
        }

        public sealed class CustomSearch : TableRowsIdx
        {
            private Restriction _restriction;
            private JoinRestriction _joinRestriction;
            private readonly OrderBy _orderBy;

            /// <summary>
            /// Converting a search to ListTableRows runs it against the database at that moment.
            /// </summary>
            public static implicit operator ListTableRows(CustomSearch search)
            {
                // This uses the synchronous ToTableRows, so the conversion blocks the calling
                // thread, and each conversion produces a separate collection.
                return search.ToTableRows();
            }

            public CustomSearch (TableInfo tableInfo) : base(tableInfo)
            {
                // The order by is created here so that OrderBy and InnerOrderBy are never null,
                // while the join restriction is only created on demand.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// This is a no-op, so rows built by CreateChild under a CustomSearch are not changed
            /// by the index.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            protected override JoinRestriction InnerJoinRestriction
            {
                get { return _joinRestriction; }
            }
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            public void RestrictionAnd(Restriction newRestriction)
            {
                // The first call stores the restriction as given, and each later call wraps the
                // current one. For example, A and then B gives A.And(B).
                if (_restriction == null)
                    _restriction = newRestriction;
                else
                    _restriction = _restriction.And(newRestriction);
            }
            public void RestrictionOr(Restriction newRestriction)
            {
                // This combines with whatever is already there, so mixing it with RestrictionAnd
                // groups the terms in call order. For example, And A, And B, Or C gives (A And B)
                // Or C.
                if (_restriction == null)
                    _restriction = newRestriction;
                else
                    _restriction = _restriction.Or(newRestriction);
            }
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }
            public JoinRestriction JoinRestriction
            {
                get {
                    // InnerJoinRestriction returns null until this getter has been read once.
                    if (_joinRestriction == null)
                        _joinRestriction = new JoinRestriction();
                    return _joinRestriction;
                }
            }
            /// <summary>
            /// It returns the same _tableInfo as the base TableInfo override.
            /// </summary>
            public TableInfo TableInfo
            {
                get { return _tableInfo; }
            }
        }
    }
}
