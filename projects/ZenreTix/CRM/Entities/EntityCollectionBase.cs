/*
 * Keeps entity objects in one list and exposes them through IList and IBindingList, with
 * collection-changed notifications. Entries enter through Add, which also makes this collection
 * the entity's save owner. Removal and clearing raise Remove or Reset events. During row loading
 * each new row handler is a fresh child made by CreateChild and appended through AddNew. IsDirty
 * and DeleteAsync pass over the contained entities in list order.
 */
#nullable enable
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ZenreTix.CRM.Entities.Presentation;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Entities;

/// <summary>
/// Base class for entity collections
/// </summary>
public abstract class EntityCollectionBase : NestedCollectionPersist, IList, ITableRowLoadHandlerFactory, INotifyCollectionChanged, IBindingList
{
    #region fields

    [SuppressMessage("Usage", "CA2213:Disposable fields should be disposed", Justification = "Lacks event unsubscription pattern")]
    private NotifyCollectionChangedEventHandler? _onCollectionChanged;
    /// <summary>
    /// The only storage for the entities; Count, the indexers and enumeration all read it directly.
    /// </summary>
    protected ArrayList _innerList = [];

    #endregion

    #region constructor

    public EntityCollectionBase()
    {
    }

    #endregion

    #region abstract interface

    protected abstract EntityBase CreateChild();
    public abstract SentryCollection Sentries { get; }

    #endregion

    #region public interface

    public override bool IsDirty
    {
        get
        {
            // Stops at the first dirty entity, so an empty collection reports false.
            foreach (EntityBase entity in this)
                if (entity.IsDirty)
                    return true;

            return false;
        }
    }

    public virtual async Task DeleteAsync()
    {
        // Deletes one entity at a time, awaiting each before the next, in list order.
        foreach (EntityBase entity in this)
            await entity.DeleteAsync();
    }

    public override IEnumerator GetEnumerator()
    {
        return _innerList.GetEnumerator();
    }

    public override int Count => _innerList.Count;

    public EntityBase this[int index] => (EntityBase)_innerList[index];

    protected virtual int Add(EntityBase entity)
    {
        // ArrayList.Add returns the new item's position, which is Count minus one after the
        // append; the Add event carries that index.
        int retVal = _innerList.Add(entity);
        // Makes this collection the entity's save owner, so the entity is saved as part of the
        // collection.
        entity.SetSaveOwner(this);

        _onCollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, entity, retVal));

        return retVal;
    }

    public virtual EntityBase AddNew()
    {
        // CreateChild supplies the concrete entity type; Add then appends it, sets its owner and
        // raises the event before the caller gets it.
        EntityBase entity = CreateChild();
        Add(entity);
        return entity;
    }

    protected virtual void Remove(EntityBase entity)
    {
        // The index is read before removal because the Remove event must report the position the
        // entity held; an entity not in the list gives -1, so nothing changes and no event fires.
        int index = _innerList.IndexOf(entity);

        if (index != -1)
        {
            _innerList.Remove(entity);
            _onCollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, entity, index));
        }
    }

    public event NotifyCollectionChangedEventHandler? CollectionChanged
    {
        add => _onCollectionChanged += value;
        remove => _onCollectionChanged -= value;
    }
    #endregion

    #region IList implementations

    object IList.this[int index]
    {
        // Reads go straight to the inner list; writing through this indexer throws instead.
        get => _innerList[index];
        set => throw new SoNotImplementedException("Not implemented for the lists! Source: " + GetType().FullName);
    }

    int ICollection.Count => _innerList.Count;

    public bool IsFixedSize => _innerList.IsFixedSize;

    public bool IsReadOnly => _innerList.IsReadOnly;

    bool ICollection.IsSynchronized => _innerList.IsSynchronized;

    object ICollection.SyncRoot => _innerList.SyncRoot;

    public void CopyTo(Array list, int index)
    {
        throw new SoNotImplementedException("Not implemented for the lists! Source: " + GetType().FullName);
    }

    int IList.Add(object o)
    {
        return Add((EntityBase)o);
    }

    void IList.Remove(object o)
    {
        // Objects that are not entities, including null, are ignored without an error.
        if (o is EntityBase)
            Remove(o as EntityBase);
    }

    public int IndexOf(object o)
    {
        return _innerList.IndexOf(o);
    }

    public bool Contains(object o)
    {
        return _innerList.Contains(o);
    }

    void IList.Clear()
    {
        _innerList.Clear();
        _onCollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    void IList.Insert(int i, object o)
    {
        if (o is EntityBase)
        {
            // The entity is appended through Add, so the position i has no effect on where it
            // lands.
            Add(o as EntityBase);
            return;
        }
        throw new SoIllegalOperationException("Objects added to an EntityCollection must derive from EntityBase; you sent us " + o.GetType().FullName, true);
    }

    void IList.RemoveAt(int index)
    {
        // An index at or past Count gives null, so nothing is removed and no event is raised.
        object o = index < _innerList.Count ? _innerList[index] : null;
        if (o != null)
        {
            _innerList.RemoveAt(index);
            _onCollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, o, index));
        }
    }

    #endregion

    #region ITableRowLoadHandlerFactory Members

    ITableRowLoadHandler ITableRowLoadHandlerFactory.CreateTableRowLoadHandler()
    {
        // Each loaded row gets a new child that is already in the list and owned by the collection
        // before its data is read.
        return AddNew();
    }

    #endregion

    #region IBindingList Members

    public void AddIndex(PropertyDescriptor property)
    {
        throw new NotImplementedException();
    }

    object IBindingList.AddNew()
    {
        return AddNew();
    }

    public bool AllowEdit => true;

    public bool AllowNew => true;

    public bool AllowRemove => true;

    public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
    {
        throw new NotImplementedException();
    }

    public int Find(PropertyDescriptor property, object key)
    {
        throw new NotImplementedException();
    }

    public bool IsSorted => throw new NotImplementedException();

    public event ListChangedEventHandler ListChanged;

    public void RemoveIndex(PropertyDescriptor property)
    {
    }

    public void RemoveSort()
    {
        throw new NotImplementedException();
    }

    public ListSortDirection SortDirection => throw new NotImplementedException();

    public PropertyDescriptor SortProperty => throw new NotImplementedException();

    public bool SupportsChangeNotification => true;

    [SuppressMessage("Style", "IDE0055: Wrong indentation", Justification = "Ignores switch")]
    public bool SupportsSearching => false;

    [SuppressMessage("Style", "IDE0055: Wrong indentation", Justification = "Ignores switch")]
    public bool SupportsSorting => false;

    #endregion
}
