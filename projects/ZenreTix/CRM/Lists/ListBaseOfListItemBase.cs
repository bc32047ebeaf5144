/*
 * Provides a read-only list of ListItemBase items over a private List, exposed through the generic
 * and non-generic list and collection interfaces. Reads (the indexer, Count, CopyTo, enumeration)
 * go to the backing list. Add, Insert, Remove, RemoveAt and the interface indexer setters throw
 * SoNotImplementedException; Clear is the only change allowed through the interfaces. Subclasses
 * fill the items through the protected ListCollection property and implement IndexOf and Contains.
 * The non-generic IndexOf and Contains cast their argument and call those.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// TListSelect is the SqlCommand type that the items and the OnLoad hook are tied to.
    /// </summary>
    public abstract class ListBase<TListSelect> 
        : IList, ICollection, IList<ListItemBase<TListSelect>>, ICollection<ListItemBase<TListSelect>>, IEnumerable
        where TListSelect : SqlCommand
    {

        /// <summary>
        /// Created by the constructor through Initialize; a subclass may replace it through
        /// ListCollection, and every member below assumes it is not null.
        /// </summary>
        private List<ListItemBase<TListSelect>> _listCollection;

        #region Public functions

        #region IList Members
        object IList.this[int index]
        {
            get { return this[index]; }
            set
            {
                throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
            }
        }

        /// <summary>
        /// Abstract so each list decides how items match; the IList overloads reach these after
        /// casting.
        /// </summary>
        public abstract int IndexOf(ListItemBase<TListSelect> item);
        public abstract bool Contains(ListItemBase<TListSelect> item);

        #endregion

        #region IList<ListItemBase<TListSelect>> Members
        ListItemBase<TListSelect> IList<ListItemBase<TListSelect>>.this[int index]
        {
            get { return this[index]; }
            set
            {
                throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
            }
        }

        #endregion

        /// <summary>
        /// Getter only; an index outside 0 to Count-1 throws from the backing List.
        /// </summary>
        public ListItemBase<TListSelect> this[int index]
        {
            get
            {
                return _listCollection[index];
            }
        }

        /// <summary>
        /// The setter stores the given list itself, so later changes to that list show through this
        /// one.
        /// </summary>
        protected List<ListItemBase<TListSelect>> ListCollection
        {
            get
            {
                return _listCollection;
            }
            set
            {
                _listCollection = value;
            }
        }
        #endregion

        #region Public properties and methods

        #region ICollection Members
        /// <summary>
        /// The array must be a ListItemBase&lt;TListSelect&gt;[]; any other array type fails the
        /// cast with InvalidCastException before anything is copied.
        /// </summary>
        public void CopyTo(Array list, Int32 index)
        {
            CopyTo((ListItemBase<TListSelect>[])list, index);
        }

        public void CopyTo(ListItemBase<TListSelect>[] array, int arrayIndex)
        {
            _listCollection.CopyTo(array, arrayIndex);
        }

        Int32 IList.Add(object o)
        {
            throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
        }

        void ICollection<ListItemBase<TListSelect>>.Add(ListItemBase<TListSelect> item)
        {
            throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
        }

        /// <summary>
        /// An object of another type throws InvalidCastException, while null passes the cast and
        /// reaches the subclass IndexOf.
        /// </summary>
        Int32 IList.IndexOf(object o)
        {
            return this.IndexOf((ListItemBase<TListSelect>)o);
        }

        Boolean IList.Contains(object o)
        {
            return this.Contains((ListItemBase<TListSelect>)o);
        }

        /// <summary>
        /// Empties the list even though IsReadOnly and IsFixedSize report true; the Count check
        /// skips the call when the list is already empty.
        /// </summary>
        void IList.Clear()
        {
            if (_listCollection.Count > 0)
                _listCollection.Clear();
        }

        void ICollection<ListItemBase<TListSelect>>.Clear()
        {
            if (_listCollection.Count > 0)
                _listCollection.Clear();
        }

        void IList.Insert(int i, object o)
        {
            throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
        }

        void IList<ListItemBase<TListSelect>>.Insert(int index, ListItemBase<TListSelect> item)
        {
            throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
        }

        void IList.Remove(object o)
        {
            throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
        }

        bool ICollection<ListItemBase<TListSelect>>.Remove(ListItemBase<TListSelect> o)
        {
            throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
        }

        void IList.RemoveAt(int index)
        {
            throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
        }

        void IList<ListItemBase<TListSelect>>.RemoveAt(int index)
        {
            throw new SoNotImplementedException("Not implemented for the lists! Source: " + this.GetType().FullName);
        }

        /// <summary>
        /// The amount of items in the list.
        /// </summary>
        public int Count
        {
            get { return _listCollection.Count; }
        }

        /// <summary>
        /// Indicates whether or not this list's size can be changed.
        /// </summary>
        public bool IsFixedSize
        {
            get { return true; }
        }

        /// <summary>
        /// Indicates whether or not this list can be written to.
        /// </summary>
        public bool IsReadOnly
        {
            get { return true; }
        }

        /// <summary>
        /// Both members read the backing List, so locking SyncRoot locks that list; replacing
        /// ListCollection changes the root.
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
        #endregion

        #region Constructor
        public ListBase()
        {
            Initialize();
        }

        /// <summary>
        /// Internal and callable again: it drops all items by putting a new empty list in place.
        /// </summary>
        internal void Initialize()
        {
            _listCollection = new List<ListItemBase<TListSelect>>();
        }
        #endregion

        /// <summary>
        /// Does nothing here; an override receives the query and the reader.
        /// </summary>
        protected virtual void OnLoad(TListSelect query, SoDataReader reader)
        {
        }

        #region Enumerator stuff
        /// <summary>
        /// Returns the enumerator for the list.
        /// </summary>
        /// <returns>ListEnumerator</returns>
        public virtual IEnumerator GetEnumerator()
        {
            // Enumerates the current backing list; changing that list's contents during
            // enumeration makes the List enumerator throw.
            return _listCollection.GetEnumerator();
        }

        IEnumerator<ListItemBase<TListSelect>> IEnumerable<ListItemBase<TListSelect>>.GetEnumerator()
        {
            return _listCollection.GetEnumerator();
        }
        #endregion
    }
}
