/*
 * Wraps a read-only collection of items loaded row by row from a SQL select. ListBase keeps its
 * items in a private List that derived classes reach through ListCollection. The indexer setters
 * and every Add, Insert, Remove and RemoveAt member throw SoNotImplementedException, while Clear
 * still empties the list. ListItemBase gives each row a table right and a dictionary of field
 * properties, and its AssignFromReader helpers read one column, store the field's property and
 * report whether reading the field is allowed. ListSelect holds the query parts that PrivateSelect
 * reads back, and its static helpers open a connection, attach sentries, optionally suspend sentry
 * checks, and return the reader.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Lists;
using ZenreTix.Text.Core;
using ZenreTix.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Class that helps loading List of Items from a select statement.
    /// </summary>
    public abstract class ListBase<TListSelect, TListItem> : IList, IList<TListItem>
        where TListSelect : SqlCommand
        where TListItem : ListItemBase<TListSelect>
    {
        #region --- Private/Internal Member variables ---

        /// <summary>
        /// Backing store for all items. Initialize replaces it with a new empty List, so any
        /// reference taken earlier through ListCollection keeps pointing at the old items.
        /// </summary>
        private List<TListItem> _listCollection;

        #endregion

        public ListBase()
        {
            // Calling Initialize here means the backing list exists before any member can read
            // Count or the indexer.
            Initialize();
        }

        /// <summary>
        /// Resets the list by allocating a new List rather than clearing the old one, so an
        /// enumerator already running over the old list keeps seeing its items.
        /// </summary>
        internal void Initialize()
        {
            _listCollection = new List<TListItem>();
        }

        #region --- Properties ---

        /// <summary>
        /// Read-only indexer over the backing list. An index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException from List.
        /// </summary>
        public TListItem this[int index]
        {
            get { return _listCollection[index]; }
        }

        /// <summary>
        /// Derived classes fill the list through this property, because the public and interface
        /// Add members throw.
        /// </summary>
        protected List<TListItem> ListCollection
        {
            get { return _listCollection; }
            set { _listCollection = value; }
        }

        /// <summary>
        /// The non-generic getter forwards to the typed indexer. The setter always throws, which
        /// matches IsReadOnly.
        /// </summary>
        object IList.this[int index]
        {
            get { return this[index]; }
            set { throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName); }
        }

        /// <summary>
        /// The generic interface indexer behaves the same way: reads forward to the public indexer
        /// and writes throw.
        /// </summary>
        TListItem IList<TListItem>.this[int index]
        {
            get { return this[index]; }
            set { throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName); }
        }

        public int Count
        {
            get { return _listCollection.Count; }
        }

        /// <summary>
        /// Reported as fixed size and read-only to IList callers, even though Clear still empties
        /// the list and derived code can replace ListCollection.
        /// </summary>
        public bool IsFixedSize
        {
            get { return true; }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        /// <summary>
        /// Forwarded to the inner List. Because Initialize creates a new List, the SyncRoot object
        /// also changes after a reset.
        /// </summary>
        bool ICollection.IsSynchronized
        {
            get { return ((ICollection)_listCollection).IsSynchronized; }
        }

        object ICollection.SyncRoot
        {
            get { return ((ICollection)_listCollection).SyncRoot; }
        }

        #endregion

        #region --- Methods ---

        /// <summary>
        /// Hook that receives the select and an open reader. The base version does nothing and
        /// returns a completed task, so overriding is optional.
        /// </summary>
        protected virtual Task OnLoadAsync(TListSelect query, SoDataReader reader, CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// A foreach over a ListBase variable binds to this public method and yields object.
        /// Enumeration through IEnumerable&lt;TListItem&gt; uses the explicit method below instead,
        /// which ignores any override of this one.
        /// </summary>
        public virtual IEnumerator GetEnumerator()
        {
            return _listCollection.GetEnumerator();
        }

        IEnumerator<TListItem> IEnumerable<TListItem>.GetEnumerator()
        {
            return _listCollection.GetEnumerator();
        }

        /// <summary>
        /// Copies into an untyped array through ICollection. A destination whose element type
        /// cannot hold TListItem makes the inner copy throw.
        /// </summary>
        public void CopyTo(Array list, int index)
        {
            ((ICollection)_listCollection).CopyTo(list, index);
        }

        /// <summary>
        /// Typed copy. The destination must have room from arrayIndex onward, otherwise List.CopyTo
        /// throws.
        /// </summary>
        public void CopyTo(TListItem[] array, int arrayIndex)
        {
            _listCollection.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Adding through IList is refused, so items can only enter through ListCollection.
        /// </summary>
        int IList.Add(object o)
        {
            throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
        }

        void ICollection<TListItem>.Add(TListItem item)
        {
            throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
        }

        /// <summary>
        /// The cast throws InvalidCastException when o is not a TListItem. A null o passes the cast
        /// and IndexOf returns -1.
        /// </summary>
        int IList.IndexOf(object o)
        {
            return this.IndexOf((TListItem)o);
        }

        /// <summary>
        /// Returns -1 for null without searching. Otherwise List.IndexOf compares items with their
        /// Equals, which is reference equality unless the item type overrides it.
        /// </summary>
        public virtual int IndexOf(TListItem item)
        {
            if (item != null)
            {
                return this.ListCollection.IndexOf(item);
            }
            return -1;
        }

        /// <summary>
        /// The same cast rule as IList.IndexOf applies: a foreign type throws and null gives false.
        /// </summary>
        bool IList.Contains(object o)
        {
            return Contains((TListItem)o);
        }

        /// <summary>
        /// Null is never reported as contained, even though the backing list could hold a null
        /// entry.
        /// </summary>
        public virtual bool Contains(TListItem item)
        {
            return (item != null) && this.ListCollection.Contains(item);
        }

        /// <summary>
        /// Clearing is allowed despite IsReadOnly. The Count check only skips the call when the
        /// list is already empty.
        /// </summary>
        void IList.Clear()
        {
            if (_listCollection.Count > 0)
            {
                _listCollection.Clear();
            }
        }

        /// <summary>
        /// The generic Clear has the same behaviour as the IList version above.
        /// </summary>
        void ICollection<TListItem>.Clear()
        {
            if (_listCollection.Count > 0)
            {
                _listCollection.Clear();
            }
        }

        /// <summary>
        /// Insert, Remove and RemoveAt on both interfaces throw, so positions can only change
        /// through ListCollection or Initialize.
        /// </summary>
        void IList.Insert(int i, object o)
        {
            throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
        }

        void IList<TListItem>.Insert(int index, TListItem item)
        {
            throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
        }

        void IList.Remove(object o)
        {
            throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
        }

        bool ICollection<TListItem>.Remove(TListItem o)
        {
            throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
        }

        void IList.RemoveAt(int index)
        {
            throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
        }

        void IList<TListItem>.RemoveAt(int index)
        {
            throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
        }

        #endregion
    }

    /// <summary>
    /// Class that holds an item loaded by ListBase class.
    /// </summary>
    public abstract class ListItemBase<TListSelect>
        where TListSelect : SqlCommand
    {
        /// <summary>
        /// Derived items read their own columns from the current reader row here.
        /// </summary>
        protected abstract void Load(TListSelect query, SoDataReader reader);
        protected abstract void Initialize();

        /// <summary>
        /// Table right for the row, set only by derived classes through the protected setter.
        /// </summary>
        TableRight _tableRight;
        /// <summary>
        /// Field properties keyed by field name. The dictionary starts empty and grows as
        /// AssignFromReader or AddFieldProperty record fields.
        /// </summary>
        FieldPropertyDictionary _fieldProperties = new FieldPropertyDictionary();

        #region --- Properties ---

        /// <summary>
        /// Info about the table on this row
        /// </summary>
        public virtual TableRight TableRight
        {
            get { return _tableRight; }
            protected set { _tableRight = value; }
        }

        /// <summary>
        /// Contains all property for the fields the current user has requested access for.
        /// </summary>
        public virtual FieldPropertyDictionary FieldProperties
        {
            get { return _fieldProperties; }
            protected set { _fieldProperties = value; }
        }

        /// <summary>
        /// A null or empty name is ignored. Indexer assignment replaces an existing entry for the
        /// same name, whereas the AssignFromReader helpers call Add.
        /// </summary>
        protected void AddFieldProperty(string fieldName, FieldProperty fieldProperty)
        {
            if (!String.IsNullOrEmpty(fieldName))
                _fieldProperties[fieldName] = fieldProperty;
        }

        /// <summary>
        /// Looks up the caller's right on the field from the sentries. When populateCarrier is set,
        /// it records a FieldProperty built from that right, the field type and the defined length.
        /// It returns right.CanDoAll(requestedRight).
        /// </summary>
        protected bool HandleFieldRights(string fieldName, SentryCollection sentries, FieldInfo field, Type fieldType, EFieldRight requestedRight, bool populateCarrier)
        {
            FieldRight right = sentries.FieldRight(field);
            if (populateCarrier)
            {
                this.AddFieldProperty(fieldName, new FieldProperty(right, fieldType, field.Definition.Length, null));
            }
            return right.CanDoAll(requestedRight);
        }

        /// <summary>
        /// Reads an integer column together with its FieldProperty carrier. A missing carrier
        /// counts as readable, so the method returns false only when a carrier exists and denies
        /// Read. For example, a stored Int16 value 7 gives 7, and a denied field gives 0.
        /// </summary>
        protected bool AssignFromReader(SoDataReader reader, FieldInfo field, ref int value, string fieldName)
        {
            FieldProperty carrier;
            object val = reader.GetValue(field, out carrier);

            // The value is converted only when reading is permitted. Otherwise the stored value is
            // discarded.
            if (carrier == null || carrier.FieldRight.CanDo(EFieldRight.Read))
            {
                // Int16 columns are widened and NULL (a row an outer join did not find) reads as 0;
                // any other non-Int32 type makes the unboxing cast throw.
                if (val == DBNull.Value)
                {
                    value = 0;
                }
                else if (val.GetType() == typeof(Int16))
                {
                    value = (Int16)val;
                }
                else
                {
                    value = (Int32)val;
                }
            }
            else
            {
                // A denied field always yields 0, so callers cannot tell it apart from a real zero
                // except by the return value.
                value = 0;
            }

            if (carrier != null)
            {
                // The carrier is recorded under the caller's field name, so FieldProperties
                // mirrors the fields actually read.
                this.FieldProperties.Add(fieldName, carrier);
                return carrier.FieldRight.CanDo(EFieldRight.Read);
            }

            return true;
        }

        /// <summary>
        /// Reads a text column. Anything that is not a string, including DBNull, becomes
        /// String.Empty. The return value reports the Read right from the carrier, or true when
        /// there is no carrier.
        /// </summary>
        protected bool AssignFromReader(SoDataReader reader, FieldInfo field, ref string value, string fieldName)
        {
            FieldProperty carrier;
            value = reader.GetValue(field, out carrier) as string;
            if (value == null)
                value = String.Empty;
            if (carrier != null)
            {
                this.FieldProperties.Add(fieldName, carrier);
                return carrier.FieldRight.CanDo(EFieldRight.Read);
            }
            return true;
        }

        /// <summary>
        /// Generic form of the reader helper. The unboxing cast throws InvalidCastException when
        /// the column's runtime type, or DBNull, does not match T.
        /// </summary>
        protected bool AssignFromReader<T>(SoDataReader reader, FieldInfo field, ref T value, string fieldName)
        {
            FieldProperty carrier;
            object val = reader.GetValue(field, out carrier);
            if (carrier == null || carrier.FieldRight.CanDo(EFieldRight.Read))
            {
                value = (T)val;
            }
            else
            {
                // A denied field yields default(T), for example null for reference types and 0 for
                // numbers.
                value = default(T);
            }

            if (carrier != null)
            {
                this.FieldProperties.Add(fieldName, carrier);
                return carrier.FieldRight.CanDo(EFieldRight.Read);
            }

            return true;
        }
        #endregion

    }

    /// <summary>
    /// Base class that represents the query needed to load the ListBase class.
    /// </summary>
    public abstract class ListSelect : PrivateSelect
    {
        /// <summary>
        /// Stays null until a derived select assigns it. The other four parts are created in the
        /// constructor.
        /// </summary>
        protected Restriction _restriction;
        protected JoinRestriction _joinRestriction;
        protected ReturnFieldsCollection _fields;
        protected OrderBy _orderBy;
        protected GroupBy _groupBy;

        /// <summary>
        /// These overrides hand the protected fields to PrivateSelect, so derived selects only need
        /// to fill the fields.
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get { return _restriction; }
        }

        protected override ReturnFieldsCollection InnerReturnFields
        {
            get { return _fields; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        protected override GroupBy InnerGroupBy
        {
            get { return _groupBy; }
        }

        protected override JoinRestriction InnerJoinRestriction
        {
            get { return _joinRestriction; }
        }

        /// <summary>
        /// Creates empty join, field, order and group collections so derived constructors can add
        /// to them straight away.
        /// </summary>
        protected ListSelect()
        {
            _joinRestriction = new JoinRestriction();
            _fields = new ReturnFieldsCollection();
            _orderBy = new OrderBy();
            _groupBy = new GroupBy();
        }

		/// <summary>
		/// The synchronous form of CreateListReaderAsync, for callers that load lists without awaiting.
		/// </summary>
		protected internal static SoDataReader CreateListReader(SoConnection con, PrivateSelect select, params Sentry[] sentries)
        {
            // Any failure, from creating the command through opening the connection to executing,
            // is rethrown as SoException with the original as inner exception.
            try
            {
                SoCommand command = con.CreateCommand();
                command.SqlCommand = select;
                // Sentries are attached before execution so the command can apply them to the rows
                // it reads.
                foreach (Sentry sentry in sentries)
                    command.Sentries.Add(sentry);
                con.Open();

                // When the select is ISentryIgnorable and reports IsSentryIgnored, sentry checks
                // are suspended for the duration of ExecuteReader only.
                IgnoreSentryCheck ignoreSentryCheck = null;
                if (select is ISentryIgnorable && (select as ISentryIgnorable).IsSentryIgnored)
                    ignoreSentryCheck = command.Sentries.BeginIgnoreSentryCheck();
                try
                {
                    return command.ExecuteReader();
                }
                finally
                {
                    // Disposing in finally ends the suspension even when execution throws.
                    if (ignoreSentryCheck != null)
                        ignoreSentryCheck.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw new SoException("Failed to create list reader", ex);
            }
        }

		/// <summary>
		/// A maxRows of 0 selects the unlimited path in the overload below.
		/// </summary>
		protected static async Task<SoDataReader> CreateListReaderAsync(SoConnection con, PrivateSelect select, CancellationToken cancellationToken, params Sentry[] sentries)
        {
            return await CreateListReaderAsync(con, select, 0, cancellationToken, sentries);
        }

		/// <summary>
		/// Same steps as CreateListReader. The await sits inside both try blocks, so the sentry
		/// suspension covers the whole asynchronous execution, and faults raised while awaiting are
		/// also wrapped in SoException.
		/// </summary>
		protected static async Task<SoDataReader> CreateListReaderAsync(SoConnection con, PrivateSelect select, int maxRows, CancellationToken cancellationToken, params Sentry[] sentries)
        {
            try
            {
                SoCommand command = con.CreateCommand();
                command.SqlCommand = select;
                foreach (Sentry sentry in sentries)
                    command.Sentries.Add(sentry);
                con.Open();

                IgnoreSentryCheck ignoreSentryCheck = null;
                if (select is ISentryIgnorable && (select as ISentryIgnorable).IsSentryIgnored)
                {
                    ignoreSentryCheck = command.Sentries.BeginIgnoreSentryCheck();
                }
                try
                {
                    // A positive maxRows uses the ExecuteReaderAsync overload that takes a row
                    // limit. A maxRows of zero or below runs the plain call.
                    return await ((maxRows > 0) ? command.ExecuteReaderAsync(maxRows, 0, cancellationToken) : command.ExecuteReaderAsync(cancellationToken));
                }
                finally
                {
                    if (ignoreSentryCheck != null)
                    {
                        ignoreSentryCheck.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new SoException("Failed to create list reader", ex);
            }
        }
    }
}
