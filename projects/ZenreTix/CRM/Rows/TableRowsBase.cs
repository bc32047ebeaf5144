using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.CRM.Security;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Exceptions;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{

    /// <summary>
    /// Summary description for TableRows.
    /// </summary>
    public abstract partial class TableRowsBase : NestedCollectionPersist, IList, INotifyCollectionChanged, IBindingList
    {
        #region Private members
        /// <summary>Define if all rows should be deleted or not</summary>
        protected bool _allHasBeenMarkedForDelete = false;
        /// <summary>Index for where clause (or new row)</summary>
        protected IdxBase _idx;

        /// <summary>Create child on derivate type</summary>
        protected abstract TableRowBase CreateChild();
        #endregion

        #region Events
        /// <summary> Data changed (object removed/add), iCollectionChanged stuff</summary>
        protected event NotifyCollectionChangedEventHandler _onCollectionChanged;
        /// <summary>Event for when data changed (object removed/add), iCollectionChanged stuff</summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged
        {
            add { _onCollectionChanged += value; }
            remove { _onCollectionChanged -= value; }
        }
        /// <summary>Inner list indexer</summary>
        public TableRowBase this[int index] { get { return (TableRowBase)_innerList[index]; } }
        #endregion

        #region Constructor

        /// <summary>innerlist object</summary>
        protected ArrayList _innerList = new ArrayList(10);
        /// <summary>Sentries</summary>
        protected SentryCollection _sentries = new SentryCollection();
        /// <summary>Collection of TableRows
        /// <para>Baseclass for "multiple rows table" C# classes :)</para>
        /// </summary>
        protected TableRowsBase(IdxBase idx)
        {
            // A null idx leaves the collection without an index; RowsLoadAsync then throws until
            // LoadAsync supplies one.
            if (idx != null)
            {
                _idx = idx;
                // The handler is attached only to the index given here; OnIndexChanged ignores any
                // other index, including one set later by LoadAsync.
                idx.OnIndexChangedEvent += OnIndexChanged;
            }
        }

        /// <summary>
        /// Called by Idx when SearchField and SearchValue are changed
        /// </summary>
        /// <param name="index"></param>
        protected virtual void OnIndexChanged(IdxBase index)
        {
            // When the search field or value of the current index changes, every row already held
            // is restamped with the new values, whether new or loaded.
            if (index == _idx)
            {
                foreach (TableRowBase item in this)
                {
                    index.UpdateRow(item);
                }
            }
            
        }
        #endregion

        #region Properties

        /// <summary>
        /// Sentries used when loading and saving the rows
        /// </summary>
        public SentryCollection Sentries { get { return _sentries; } }
        #endregion

        #region Load/LoadAsync
        /// <summary>
        /// (Re)load the implementing collection's rows into memory. The load operation is defined by the supplied identifier.
        /// <br /><see cref="IdxBase"/> class is dynamic.
        /// </summary>
        /// <param name="idx">Rowset identifier.</param>
        [CreateSyncVersion(OmitNullableDirective = true)]
        protected async Task LoadAsync(IdxBase idx, CancellationToken cancellationToken = default)
        {
            // Existing rows are cleared and the new Idx is set before loading, which is why
            // overrides of RowsLoadAsync must do neither.
            Clear();
            _idx = idx;
            await RowsLoadAsync(cancellationToken);
        }

        /// <summary>
        /// Custom load from Idx. Called from Load(...). Should NOT clear, and should NOT set Idx (both done inside Load)<br />
        /// See below for details.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        protected virtual async Task RowsLoadAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            await RowsLoadAsync(null, cancellationToken);
        }

        /// <summary>
        /// Custom load from Idx. Called from Load(...). Should NOT clear, and should NOT
        /// set Idx (both done inside Load)<br />
        /// OnLoadExtended() comes in addition, but can only have effect on things already in the
        /// result array. The result row count cannot be altered inside OnLoadExtended()!
        /// </summary>
        /// <param name="tableRowHandlerFactory">Creates handlers that are called for each loaded row.</param>
        [CreateSyncVersion(OmitNullableDirective = true)]
        internal protected virtual async Task RowsLoadAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (_idx != null)
            {
                using (SoConnection conn = ConnectionFactory.GetConnection())
                {
                    SoCommand cmd = conn.CreateCommand();
                    cmd.SqlCommand = _idx;
                    conn.Open();
                    SoTransaction tx = null;
                    // A transaction is opened only when the query spans more than one table, so
                    // that every table in a multi-table read is read at ReadCommitted on one
                    // transaction; a single-table read runs without one.
                    if (_idx.GetTableInfos().Length > 1)
                    {
                        tx = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                        cmd.Transaction = tx;
                    }

                    IgnoreSentryCheck ignoreSentryCheck = null;
                    // Checks on the command are skipped for the whole read when the index asks for
                    // it; the scope is ended in the finally block.
                    if (_idx.IsSentryIgnored)
                    {
                        ignoreSentryCheck = cmd.Sentries.BeginIgnoreSentryCheck();
                    }

                    try
                    {

                        using (SoDataReader reader = await cmd.ExecuteReaderAsync(cancellationToken))
                        {
                            if (_idx == null)
                                throw new SoException("Idx is not initialized in " + GetType().FullName + ".OnLoad(). This should not happen. Please mail sdk@support.example!", true);

                            while (await reader.ReadAsync(cancellationToken))
                            {
                                TableRowBase t = CreateChild();

                                // Access checks are suspended while the reader is read into the
                                // row, so that loading is not blocked by checks on the fields
                                // being copied.
                                using (reader.BeginIgnoreSentryCheck())
                                {
                                    // Load row data
                                    t.Load(_idx, reader);

                                    // Create Sentry lookup
                                    SentryCollection s = t.Sentries;
                                    // A lookup is attached only when the row has access checks and
                                    // the reader holds at least one field they can use; otherwise
                                    // the row keeps its checks without a reader-backed lookup.
                                    if (s != null && s.Count > 0 && _idx != null)
                                    {
                                        var sDR = new SoDataReaderSentryLookup(reader, _idx.GetTableInfos(), false);
                                        if (sDR.GetKnownFields().Any())
                                            s.AddLookup(sDR);
                                    }

                                    // The row is added before the handler sees it, so OnRowLoad
                                    // receives a row already owned by this collection and already
                                    // raised in the change events.
                                    Add(t);
                                    if (tableRowHandlerFactory != null)
                                    {
                                        var handler = tableRowHandlerFactory.CreateTableRowLoadHandler();
                                        // The factory may return null for a row; that row is then
                                        // loaded with no handler call.
                                        if (handler != null)
                                        {
                                            handler.OnRowLoad(reader, t);
                                            handler.OnRowLoaded();
                                        }
                                    }
                                }
                            }
                            // Returning here skips the exception below, so that exception is
                            // reached only when _idx was null at entry.
                            return;
                        }
                    }
                    finally
                    {
                        // Cleanup runs even if the reader or a row load throws: the ignore scope
                        // is ended first, then any transaction is committed, and the connection is
                        // closed last.
                        if (ignoreSentryCheck != null)
                        {
                            ignoreSentryCheck.Dispose();
                        }

                        if (tx != null)
                        {
                            // This transaction only wraps reads, so a failed commit is swallowed
                            // rather than hiding an exception already leaving the try block.
                            try { tx.Commit(); }
                            catch { }
                        }
                        conn.Close();
                    }
                }
            }
            throw new SoException("Idx is not initialized in " + GetType().FullName + ".Load(). This should not happen. Please mail sdk@support.example!", true);
        }
        #endregion

        #region public virtual Task DeleteAsync()
        /// <summary>
        /// Delete all rows in collection.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public virtual async Task DeleteAsync()
        {
            foreach (object o in this)
            {
                // Each row is deleted in turn, waiting for one to finish before starting the next.
                await ((TableRowBase)o).DeleteAsync();
            }
        }
        #endregion

        #region public override bool IsDirty
        /// <summary>
        /// Implementing classes only need to handle 'attribute' fields, leaving out related collections (one-to-many).
        /// <br />The Save, SaveAsync and IsDirty member functions, are handling related collections.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                foreach (TableRowBase t in this)
                {
                    // A row counts as pending when it is changed, new or marked for delete, so an
                    // unchanged collection with one row marked for delete still reports dirty.
                    if (t.IsDirty || t.IsNew || t.IsMarkedForDelete)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        #endregion

        #region Properties (IdxBase Index)
        /// <summary>
        /// Identifier of Rows Collection.
        /// </summary>
        public IdxBase Index
        {
            get { return _idx; }
        }
        #endregion

        #region public override IEnumerator GetEnumerator()
        /// <summary>
        /// Gets a strongly typed enumerator (if TableRowsBase-derived class is strongly typed).
        /// </summary>
        /// <returns>an IEnumerator</returns>
        public override IEnumerator GetEnumerator()
        {
            return _innerList.GetEnumerator();
        }
        #endregion

        #region public override int Count
        /// <summary>
        /// Count number of rows in collection
        /// </summary>
        public override int Count
        {
            get { return _innerList.Count; }
        }
        #endregion

        #region public override bool IsMarkedForDelete
        /// <summary>
        /// Get or Set if all rows are marked for delete or not
        /// </summary>
        public override bool IsMarkedForDelete
        {
            get { return _allHasBeenMarkedForDelete; }
            set
            {
                // The flag is set on every row held now; rows added later keep their own value and
                // are not marked by this setter.
                _allHasBeenMarkedForDelete = value;
                foreach (object o in _innerList)
                {
                    ((TableRowBase)o).IsMarkedForDelete = value;
                }
            }
        }
        #endregion

        #region protected virtual int Add(TableRowBase)
        /// <summary>
        /// <para>Add row to the end of the collection</para>
        /// </summary>
        /// <param name="row">Row to add object</param>
        /// <returns>Row index</returns>
        protected virtual int Add(TableRowBase row)
        {
            // Only new rows are stamped from the index, so a row read from the database keeps the
            // values it was loaded with.
            if (_idx != null && row.IsNew)
                _idx.UpdateRow(row);
            int added = _innerList.Add(row);
            // Derived classes see the row through OnAdded before it gets its save owner and the
            // collection's access checks, and before any listener is told.
            OnAdded(row, added);
            row.SetSaveOwner(this);
            // Each row also carries the collection's own access checks, so checks added to
            // Sentries apply to every row added afterwards.
            row.Sentries.Add(_sentries);
            _onCollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, row, added));
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemAdded, added));
            return added;
        }

        /// <summary>
        /// Add a new TableRow object to the end of the collections
        /// </summary>
        /// <returns>Newly added row</returns>
        public virtual TableRowBase AddNew()
        {
            TableRowBase tr = CreateChild();
            Add(tr);
            return tr;
        }

        /// <summary>
        /// Remove specified row from collection
        /// </summary>
        /// <param name="row">Row being remove</param>
        public virtual void Remove(TableRowBase row)
        {
            // Events are raised only when the row was found, so removing a row not in the list is
            // silent.
            int index = _innerList.IndexOf(row);
            if (index != -1)
            {
                _innerList.Remove(row);
                _onCollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, row, index));
                ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            }
        }
        #endregion

        #region public virtual void Clear()
        /// <summary>
        /// Clear whole collection. Remove all rows
        /// </summary>
        public virtual void Clear()
        {
            _innerList.Clear();
            // Listeners get a single reset rather than one removal per row.
            _onCollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1, -1));
        }
        #endregion

        #region public virtual void Sort(IComparer comparer)
        public virtual void Sort(IComparer comparer)
        {
            _innerList.Sort(comparer);
        }
        #endregion

        #region public virtual void GetPrimaryKeys()
        public int[] GetPrimaryKeys()
        {
            int[] keys = new int[_innerList.Count];
            int index = 0;
            foreach (TableRowBase row in _innerList)
            {
                // Throws if a row has no primary key value or if the key is not boxed as an int;
                // an empty collection yields an empty array.
                keys[index++] = (int)row.InternalPrimaryKeyValue.Value;
            }
            return keys;
        }
        #endregion
        #region Protected rows virtual methods
        /// <summary>
        /// Called after a row has been added.
        /// </summary>
        /// <param name="value">Value being inserted.</param>
        /// <param name="index">Index of value being inserted.</param>
        protected virtual void OnAdded(object value, int index)
        {
        }
        /// <summary>
        /// Disables the sentries of the row
        /// </summary>
        /// <param name="row">TableRow object atempted to remove</param>
        internal virtual SentryCollection RemoveSentriesFrom(TableRowBase row)
        {
            // The row's access checks are turned off and nothing is returned; callers must not
            // rely on the result being a collection.
            row.Sentries.Enabled = false;
            return null;
        }
        #endregion

        #region IList Members

        #region object IList.this[int index]
        object IList.this[int index]
        {
            get { return _innerList[index]; }
            // Rows can be read by position but never replaced through the IList indexer.
            set { throw new SoNotImplementedException("this[index] is not supported for set, only get, for TableRows classes"); }
        }
        #endregion

        #region int ICollection.Count
        /// <summary>
        /// ICollection.Count - Return count of all rows in collection (including marked for delete)
        /// </summary>
        int ICollection.Count
        {
            get { return _innerList.Count; }
        }
        #endregion

        #region bool IsFixedSize
        /// <summary>
        /// false
        /// </summary>
        public bool IsFixedSize
        {
            get { return _innerList.IsFixedSize; }
        }
        #endregion

        #region bool IsReadOnly
        /// <summary>
        /// false
        /// </summary>
        public bool IsReadOnly
        {
            get { return _innerList.IsReadOnly; }
        }
        #endregion

        #region bool ICollection.IsSynchronized
        /// <summary>
        /// false
        /// </summary>
        bool ICollection.IsSynchronized
        {
            get { return _innerList.IsSynchronized; }
        }
        #endregion

        #region object ICollection.SyncRoot
        /// <summary>
        /// Sync root of the inner list
        /// </summary>
        object ICollection.SyncRoot
        {
            get { return _innerList.SyncRoot; }
        }
        #endregion

        #region public void CopyTo(Array list, int index)
        public void CopyTo(Array list, int index)
        {
            _innerList.CopyTo(list, index);
        }
        #endregion

        #region int IList.Add(object o)
        int IList.Add(object o)
        {
            return Add((TableRowBase)o);
        }
        #endregion

        #region void IList.Remove(object o)
        void IList.Remove(object o)
        {
            int index = _innerList.IndexOf(o);
            if (index != -1)
            {
                _innerList.RemoveAt(index);
                _onCollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, o, index));
                ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            }
        }
        #endregion

        #region int IndexOf(object o)
        public int IndexOf(object o)
        {
            return _innerList.IndexOf(o);
        }
        #endregion

        #region bool IList.Contains(object o)
        public bool Contains(object o)
        {
            return _innerList.Contains(o);
        }
        #endregion

        #region void IList.Clear()
        void IList.Clear()
        {
            _innerList.Clear();
            _onCollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1, -1));
        }
        #endregion

        #region void IList.Insert(int i, object o)
        void IList.Insert(int i, object o)
        {
            // The row is inserted at the given position and set up the same way as in Add, and
            // the events report that position.
            TableRowBase row = (TableRowBase)o;
            if (_idx != null && row.IsNew)
                _idx.UpdateRow(row);
            _innerList.Insert(i, row);
            int index = i;
            OnAdded(row, index);
            row.SetSaveOwner(this);
            row.Sentries.Add(_sentries);
            _onCollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, o, index));
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }
        #endregion

        #region void IList.RemoveAt(int index)
        void IList.RemoveAt(int index)
        {
            // The row is fetched before removal so the remove event can carry it; an index past
            // the end gives null here and RemoveAt then throws.
            object o = (index < _innerList.Count) ? _innerList[index] : null;
            _innerList.RemoveAt(index);
            if ((_onCollectionChanged != null) && (o != null))
            {
                _onCollectionChanged.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, o, index));
            }
            ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }
        #endregion
        #endregion

        #region IBindingList (optional)
        /// <summary>
        ///  AddIndex Not supported
        /// </summary>
        /// <param name="property"></param>
        public void AddIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new NotImplementedException();
        }

        object IBindingList.AddNew()
        {
            // Data binding creates rows the same way as the public AddNew, so they go through Add
            // and get the index values and access checks.
            TableRowBase tr = CreateChild();
            Add(tr);
            return tr;
        }

        /// <summary>
        ///  AllowEdit
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        ///  AllowNew
        /// </summary>
        public bool AllowNew
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        ///  AllowRemove
        /// </summary>
        public bool AllowRemove
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        ///  ApplySort Not Supported
        /// </summary>
        /// <param name="property"></param>
        /// <param name="direction"></param>
        public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        ///  Find Not Supported
        /// </summary>
        /// <param name="property"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public int Find(System.ComponentModel.PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        ///  Not Suported
        /// </summary>
        public bool IsSorted
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Raised when the list changes.
        /// </summary>
        public event ListChangedEventHandler ListChanged;

        /// <summary>
        /// Not Supported
        /// </summary>
        /// <param name="property"></param>
        public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
        {
        }

        /// <summary>
        /// Not Suported
        /// </summary>
        public void RemoveSort()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not supported
        /// </summary>
        public ListSortDirection SortDirection
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Not supported
        /// </summary>
        public PropertyDescriptor SortProperty
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// True
        /// </summary>
        public bool SupportsChangeNotification
        {
            get { return true; }
        }

        /// <summary>
        /// False
        /// </summary>
        public bool SupportsSearching
        {
            get { return false; }
        }

        /// <summary>
        /// False
        /// </summary>
        public bool SupportsSorting
        {
            get { return false; }
        }


        #endregion
    }
}
