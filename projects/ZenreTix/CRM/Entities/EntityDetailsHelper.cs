/*
 * Holds a parent's child records in two lists, live items and removed items. It presents both
 * lists as one nested-persist facade, so the children are saved with the parent. Add and Remove
 * move a matching child between the lists, and SetChildren reconciles a whole new set against the
 * current one. Matching uses IsSameChild and change detection uses hasChanged; both compare
 * references unless overridden. Pre-ID and ID updates call the parent hook first, then every child
 * with a flag saying whether it was removed. Events report additions, removals and edits.
 */
#nullable enable
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Entities;

/// <summary>
/// This class helps present an IData view of the entity list items. This way the entity
/// can participate in the persistence process while hiding the IData implementation.
/// </summary>
public abstract class EntityDetailsHelper<TParent, TChild> : ZenreTix.Data.NestedPersistFacade
     where TParent : class, ZenreTix.Data.INestedPersist
     where TChild : class, ZenreTix.Data.INestedPersist
{
    public event EntityDetailsHelperModified<TParent, TChild>? OnEntityDetailsHelperAdded, OnEntityDetailsHelperRemoved,
                                                                OnEntityDetailsHelperEdited;

    private readonly TParent _parent;
    private readonly List<TChild> _items = [];
    private readonly List<TChild> _removedItems = [];
    protected List<TChild> Items => _items;
    protected List<TChild> RemovedItems => _removedItems;

    protected EntityDetailsHelper(TParent parent)
    {
        _parent = parent;
        // The parent becomes the save owner, so this helper is saved as part of the parent.
        SetSaveOwner(parent);
    }

    protected TParent Parent => _parent;

    protected TChild[] Children => _items.ToArray();

    protected TChild Add(TChild child)
    {
        // A match in the removed list is moved back and revived rather than added a second time;
        // child is replaced by the stored instance, so the event and the return value carry that
        // existing object.
        if (TryMoveChild(_removedItems, _items, ref child))
            child.IsMarkedForDelete = false;
        else
            _items.Add(child);

        OnEntityDetailsHelperAdded?.Invoke(this, Parent, child);
        return child;
    }

    protected void Remove(TChild child)
    {
        // When no live item matches, nothing moves and the flag is set to false, but the Removed
        // event still fires.
        child.IsMarkedForDelete = TryMoveChild(_items, _removedItems, ref child);

        OnEntityDetailsHelperRemoved?.Invoke(this, Parent, child);
    }

    protected void Edit(TChild child)
    {
        OnEntityDetailsHelperEdited?.Invoke(this, Parent, child);
    }

    /// <summary>
    /// Helper method to set a full collection of child records. All records not found in the
    /// setter are marked as deleted, all records not in the original set are inserted.
    /// </summary>
    protected void SetChildren(params TChild[] children)
    {
        var new_items = new List<TChild>(children.Length);
        var old_items = new List<TChild>(_items.Count);
        var changed_items = new List<TChild>(_items.Count);

        // Starts as every current item; each match found below is taken out, so whatever remains
        // is absent from the new set and will be deleted.
        old_items.AddRange(_items);

        foreach (var child in children)
        {
            TChild foundChild = child;
            TChild foundRemoved = child;

            // On a match, FindChild swaps the ref variable for the stored instance, so foundChild
            // and foundRemoved become the existing objects.
            bool foundInItems = FindChild(_items, ref foundChild);
            bool foundInRemoved = FindChild(_removedItems, ref foundRemoved);

            if (!foundInItems && !foundInRemoved) //New to Item
                new_items.Add(child);
            else if (!foundInItems && foundInRemoved) //MarkedForDelete to Item
            {
                _removedItems.Remove(foundRemoved);
                _items.Add(foundRemoved);
                OnEntityDetailsHelperAdded?.Invoke(this, Parent, child);

                foundRemoved.IsMarkedForDelete = false;
            }
            else if (foundInItems && !foundInRemoved)
            {
                // A changed child replaces its stored counterpart and is re-added after the loop
                // with an Edited event. Example: items {A, B} and children {A2, C}, where A2
                // matches A but differs. A leaves the list and B is left in old_items. C and then
                // A2 are appended, giving {B, C, A2}. B is then moved to the removed list, leaving
                // {C, A2}.
                if (hasChanged(child, foundChild))
                {
                    changed_items.Add(child);
                    _items.Remove(foundChild);
                }
                // Matched items, changed or not, are dropped from old_items so they are not
                // deleted.
                old_items.Remove(foundChild);
            }
            else if (foundInItems && foundInRemoved)
                throw new SoIllegalOperationException("Child record " + foundChild + " is both 'existing' and 'removed'", true);
        }


        foreach (var item in new_items)
        {
            _items.Add(item);
            OnEntityDetailsHelperAdded?.Invoke(this, Parent, item);
        }

        foreach (var item in changed_items)
        {
            _items.Add(item);
            OnEntityDetailsHelperEdited?.Invoke(this, Parent, item);
        }

        // Items left over here had no match in the new set and move to the removed list.
        foreach (var item in old_items)
        {
            _items.Remove(item);
            OnEntityDetailsHelperRemoved?.Invoke(this, Parent, item);

            _removedItems.Add(item);

            TChild foundChild = item;

            // A leftover item is marked for deletion only when no equivalent child remains in the
            // live list.
            if (!FindChild(_items, ref foundChild))
                item.IsMarkedForDelete = true;
        }
    }

    private bool FindChild(List<TChild> source, ref TChild foundEquivalent)
    {
        foreach (TChild child in source)
        {
            // Returns the first match in list order.
            if (IsSameChild(child, foundEquivalent))
            {
                foundEquivalent = child;
                return true;
            }
        }
        return false;
    }

    protected bool FindChildInItems(ref TChild foundEquivalent)
    {
        return FindChild(_items, ref foundEquivalent);
    }

    private bool TryMoveChild(List<TChild> source, List<TChild> destination, ref TChild child)
    {
        foreach (TChild item in source)
        {
            if (IsSameChild(child, item))
            {
                // Changing the source list inside the loop is fine only because the method returns
                // right after.
                source.Remove(item);
                destination.Add(item);

                child = item;
                return true;
            }
        }

        return false;
    }

    protected virtual bool IsSameChild(TChild child1, TChild child2)
    {
        return child1 == child2;
    }

    protected virtual bool hasChanged(TChild child1, TChild child2)
    {
        return child1 != child2;
    }

    /// <summary>
    /// Removed items are yielded too, after the live ones, so their deletions take part in the
    /// save.
    /// </summary>
    protected override System.Collections.Generic.IEnumerable<ZenreTix.Data.INestedPersist> GetFacadingItems()
    {
        if (_items != null)
            foreach (var item in _items)
                yield return item;

        if (_removedItems != null)
            foreach (var item in _removedItems)
                yield return item;
    }

    protected override Task OnPreIdUpdateAsync()
    {
        // The parent hook runs before any child hook, and removed children come last, with
        // isRemoved set to true.
        OnParentPreIdUpdate(_parent);

        if (_items != null)
            foreach (var item in _items)
                OnChildPreIdUpdate(_parent, item, false);

        if (_removedItems != null)
            foreach (var item in _removedItems)
                OnChildPreIdUpdate(_parent, item, true);

        return Task.CompletedTask;
    }

    protected override Task OnIdUpdateAsync()
    {
        OnParentIdUpdate(_parent);

        if (_items != null)
            foreach (var item in _items)
                OnChildIdUpdate(_parent, item, false);

        if (_removedItems != null)
            foreach (var item in _removedItems)
                OnChildIdUpdate(_parent, item, true);

        return Task.CompletedTask;
    }

    protected override async Task OnSavedAsync(bool bSucceeded)
    {
        await base.OnSavedAsync(bSucceeded);

        // The removed list is cleared only after a successful save; after a failure the deletions
        // stay pending for the next attempt.
        if (bSucceeded && _removedItems != null)
        {
            _removedItems.Clear();
        }
    }

    #region Abstract interface

    public override bool IsDirty
    {
        get
        {
            // Checks both live and removed items, so a pending deletion that reports itself dirty
            // makes the helper dirty.
            foreach (var obj in GetFacadingItems())
                if (obj.IsDirty)
                    return true;

            return false;
        }
    }

    protected virtual void OnParentPreIdUpdate(TParent parent)
    { }
    protected virtual void OnParentIdUpdate(TParent parent)
    { }
    protected abstract void OnChildPreIdUpdate(TParent parent, TChild child, bool isRemoved);
    protected abstract void OnChildIdUpdate(TParent parent, TChild child, bool isRemoved);
    public abstract Task LoadChildItemsAsync(TParent parent, CancellationToken cancellationToken = default);
    #endregion
}
