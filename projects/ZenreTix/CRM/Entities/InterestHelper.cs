using System;
using System.Collections.Generic;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using System.Data;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Entities
{
    ///<summary>
    ///Provides access to selecting interests for a target contact or person.<br/>
    ///</summary>    
    public abstract class InterestHelper : MDOProviderBase, IInterestHelper
    {
        ///<summary>
        ///Rows holding the selected interests
        ///</summary>
        protected TableRowsBase _selectedInterests;
        ///<summary>
        ///Selected interest rows by interest id
        ///</summary>
        protected Dictionary<int, TableRowBase> _selectedInterestIds;
        ///<summary>
        ///Parent entity id
        ///</summary>
        protected int _parentEntityId;
        ///<summary>
        ///List of chosen Interests
        ///</summary>
        protected List<ISoListItem> _selectedRootCollection = new List<ISoListItem>();
        ///<summary>
        ///List of chosen Headings
        ///</summary>
        protected List<ISoListHeading> _selectedHeadingCollection = new List<ISoListHeading>();
        ///<summary>
        ///List of all chosen interests and Headings
        ///</summary>        
        public List<ISoListItem> SelectedRootItems
        {
            get { return _selectedRootCollection; }
        }

        ///<summary>
        ///List of all chosen interests and Headings
        ///</summary>
        public List<ISoListHeading> SelectedHeadingItems
        {
            get { return _selectedHeadingCollection; }
        }

        /// <summary>
        /// <para>
        /// Assigns interests. This method should be called once after the InterestHelper is created in order to
        /// set the default interest selection.
        /// </para>
        /// </summary>
        /// <param name="list">ListObject that represents an interest tree.</param>
        public void SetItemSelection(ISoList list)
        {
            // Top-level items and each heading's items are applied in turn; any item that is not
            // an ISelectableListItem is skipped.
            SetItemSelection(list.RootItems);

            list.HeadingItems.ForEach(heading => SetItemSelection(heading.Items));
        }

        ///<summary>
        ///See parent!
        ///</summary>
        public void SetItemSelection(List<ISoListItem> selectableItems)
        {
            foreach (ISoListItem item in selectableItems)
            {
                ISelectableListItem selectable = item as ISelectableListItem;

                if (selectable != null)
                    SetItemSelection(selectable.Id, selectable.Selected);

            }
        }

        ///<summary>
        ///See parent!
        ///</summary>
        public void SetItemSelection(List<ISelectableListItem> items)
        {
            // A null list is a no-op here, while the ISoList and List<ISoListItem> overloads would
            // throw on null.
            if (items == null)
            {
                return;
            }

            foreach (ISelectableListItem item in items)
                SetItemSelection(item.Id, item.Selected);
        }

        ///<summary>
        ///See parent!
        ///</summary>
        public void SetItemSelection(ISelectableListItem item)
        {
            SetItemSelection(item.Id, item.Selected);
        }

        ///<summary>
        ///Assign selection of single interest
        ///</summary>
        ///<param name="isSelected">Selection</param>
        ///<param name="interestId">Interest item idx</param>
        public void SetItemSelection(int interestId, bool isSelected)
        {
            // Negative ids mark headings, so they are ignored rather than rejected.
            if (interestId < 0)
            {
                // It's a heading. Headings cannot be selected so just ignore the call
                return;
            }

            // Verify that the item exists
            bool found = false;

            // The id must be among the rows read by ReadItemsAndHeadings, so a call made before
            // the tree is read, or after Refresh drops an id, throws.
            foreach (ListTableRow listRow in _tableRows)
            {
                if (listRow.ListItemId == interestId)
                {
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                throw new SoException(
                    string.Format(
                    "The interest {0} does not exist and cannot be set for the parent entity",
                        interestId), true);
            }

            // Update selection information
            bool selChanged = false;
            // Selecting an already selected id, or deselecting an unselected one, changes nothing
            // and raises no event.
            if (isSelected && !_selectedInterestIds.ContainsKey(interestId))
            {
                // Add
                TableRowBase newInterestRow = CreateInterest(interestId);

                _selectedInterestIds.Add(interestId, newInterestRow);
                selChanged = true;
            }
            else if (!isSelected && _selectedInterestIds.ContainsKey(interestId))
            {
                // Remove
                TableRowBase existingInterest = _selectedInterestIds[interestId];
                // The row is marked deleted and also dropped from both collections, so the link
                // row and the id index stay in step.
                existingInterest.Delete();
                _selectedInterests.Remove(existingInterest);
                _selectedInterestIds.Remove(interestId);

                selChanged = true;
            }

            // Set LastChange in mru list
            if (selChanged)
            {
                // Only the first matching item is updated; ReadItemsAndHeadings keeps one row per
                // id, so there should be no second copy.
                foreach (ISoListItem listitem in this)  //enumerates through HeadingItems and RootItems
                {
                    // Find the item
                    ISelectableListItem item = listitem as ISelectableListItem;

                    if (item != null && listitem.Id == interestId)
                    {
                        item.Selected = isSelected;
                        InterestMDOListItem tmp = item as InterestMDOListItem;
                        if (tmp != null)
                        {
                            // LastChange uses local time, while items built from stored rows take
                            // the row's registered date.
                            tmp.LastChange = DateTime.Now;
                        }
                        break;
                    }
                }

                // Notify eventregisterers if any
                if (_onActiveInterestsChanged != null)
                    _onActiveInterestsChanged(this._selectedInterestIds.Count);
            }
        }
        ///<summary>
        ///Returns true if item is selected, else false
        ///</summary>
        public bool IsItemSelected(int interestId)
        {
            return _selectedInterestIds.ContainsKey(interestId);
        }

        ///<summary>
        ///Register particular delegate to listen on activeted interest changes
        ///</summary>
        public event ActiveInterestsChanged OnActiveInterestsChanged
        {
            add { _onActiveInterestsChanged = (ActiveInterestsChanged)Delegate.Combine(_onActiveInterestsChanged, value); }
            remove { _onActiveInterestsChanged = (ActiveInterestsChanged)Delegate.Remove(_onActiveInterestsChanged, value); }
        }

        /// <summary>
        /// A private event used as the backing field for the public event accessors.
        /// </summary>
        private event ActiveInterestsChanged _onActiveInterestsChanged;            

        #region Implementation

        #region Construction

        ///<summary>
        ///Constructor using internal or infrastructural useage
        ///</summary>
        ///<param name="selectedInterests">TableRow that contains selected interests</param>
        ///<param name="tableName">Parent table name</param>
        ///<param name="parentEntityId">Parent entity id</param>
        protected InterestHelper(TableRowsBase selectedInterests, string tableName, int parentEntityId)
        {
            _selectedInterests = selectedInterests;

            _selectedInterestIds = new Dictionary<int, TableRowBase>();
            foreach (TableRowBase row in _selectedInterests)
            {
                // Dictionary.Add throws if two link rows carry the same interest id.
                _selectedInterestIds.Add(GetInterestId(row), row);
            }

            _parentEntityId = parentEntityId;
            // The tree is not read here; it is read later through the base class, so _tableRows
            // may still be empty when the constructor returns.
            Construct(tableName, "", new int[] { }, false, "", false);
        }

        #endregion Construction

        #region Selection

        ///<summary>
        ///Retrieve the registration date of the interest from the underlying tablerow
        ///</summary>
        protected abstract DateTime GetInterestDate(TableRowBase row);

        ///<summary>
        ///Create interest to store in the underlying tablerow
        ///</summary>
        ///<param name="interestId">Interest id</param>
        protected abstract TableRowBase CreateInterest(int interestId);

        ///<summary>
        ///Retrieve interest id from the underlying tablerow
        ///</summary>
        protected abstract int GetInterestId(TableRowBase row);

        #endregion Selection

        #region Tree

        ///<summary>
        ///See parent!
        ///</summary>
        protected override ListTableRows.CustomSearch GetItemsAndHeadingsQuery()
        {
            int[] interestItemIds = new int[_selectedInterests.Count];
            for (int i = 0; i < interestItemIds.Length; ++i)
                interestItemIds[i] = GetInterestId(_selectedInterests[i]);

            // The ids of the current selection are passed into the query, presumably so that
            // selected interests are included even if they would otherwise be filtered out.
            return GetItemsAndHeadingsQuery(false, interestItemIds);
        }

        ///<summary>
        ///Refresh Database lists with latest updates. 
        ///</summary>
        ///<remarks>
        ///Use when SoSupport hsa added new values to real-time data.
        ///</remarks>
        ///<example>
        ///New industries have been added and atached interest need to be updated.
        ///</example>
        public void Refresh()
        {
            // Clearing first keeps the rows from being duplicated when they are read again.
            this._tableRows.Clear();

            this.ReadItemsAndHeadings();
        }

        ///<summary>
        ///See parent!
        ///</summary>
        protected override void ReadItemsAndHeadings()
        {
            // Use a hashtable to sort out duplicates as they may appear in multiple groups
            // without that information being evident from the configuration of interest SYSTEM IV if it is
            // a database object not containing subgroup info.
            Dictionary<int, ListTableRow> existingInterestItemIds = new Dictionary<int, ListTableRow>(100);

            // An interest can appear under several headings; only its first row is kept, so it
            // shows under one heading only.
            foreach (ListTableRow row in (ListTableRows)GetItemsAndHeadingsQuery())
            {
                // When a search value is set, or a row has no heading or heading 0, the row is
                // treated as a top-level item.
                if (_searchValue.Length > 0 || row.GetValue("HeadingId") == null || (int)row.GetValue("HeadingId") == 0)
                    row.ElementType = MDOListElementType.Root;
                else
                    row.ElementType = MDOListElementType.SubNode;

                // Ignore duplicates - only saving the first occurence
                if (!existingInterestItemIds.ContainsKey(row.ListItemId))
                {
                    existingInterestItemIds[row.ListItemId] = row;
                    _tableRows.Add(row);
                }
            }
        }

        ///<summary>
        ///See parent!
        ///</summary>
        protected override void BuildMdoCollections()
        {
            int flattenListLimit = GetListLowerLimit();
            // Small lists become flat even when grouping is allowed. For example, with a lower
            // limit of 10 and 8 rows, a flat list sorted by rank or name is built.
            bool asFlatList = !GetGroupingAllowedForList() || _forceFlatList;

            // See if limit for flat list is reached
            bool flattenLimitReached = (_tableRows.Count <= flattenListLimit);

            if (!asFlatList && flattenLimitReached)
            {
                //make sure the collection is defined as a flat list.
                asFlatList = true;
                // Duplicates are removed before sorting so that each id appears once in the flat
                // list.
                _tableRows.MakeUniqueById();

                //sort the list by name or rank
                MDOSortOrder sortOrder = GetPreferredSortOrder();
                if (sortOrder == MDOSortOrder.ByRank)
                    _tableRows.SortByRank();
                else
                    _tableRows.SortByName();
            }

            // Start with the top level groups (Interests or titles without parents)
            // First create the MDO list (recursive, starting will all top-level
            // items that have no parent)
            SoListHeading tempHeading = null;
            SoListHeading selectedHeading = null;

            foreach (ListTableRow row in _tableRows)
            {
                TableRowBase trb;
                DateTime lastChange = DateTime.MinValue;
                // A selected item takes the date of its link row as LastChange; an unselected item
                // keeps DateTime.MinValue.
                bool hasValue = _selectedInterestIds.TryGetValue(GetItemId(row), out trb);

                if (hasValue)
                    lastChange = GetInterestDate(trb);

                InterestMDOListItem item = new InterestMDOListItem (GetItemId(row), GetItemName(row),
                                               GetItemTooltip(row), GetItemRank(row),
                                               GetItemDeleted(row), GetItemType(row),
                                               GetItemColor(row), GetItemIconHint(row),
                                               "", "", hasValue, lastChange);

                if (asFlatList || row.ElementType == MDOListElementType.Root)
                {
                    OnAddRootElementToCollection(item);
                    if (hasValue)
                        _selectedRootCollection.Add(item);
                }
                else
                {
                    // A new heading starts only when HeadingId differs from the previous row's, so
                    // rows of one heading must be next to each other; a heading that appears again
                    // later is created a second time.
                    if (tempHeading == null || tempHeading.Heading.Id != (int)row.GetValue("HeadingId"))
                    {
                        tempHeading = new
                            SoListHeading(new SoListItem(
                            (int)row.GetValue("HeadingId"),
                            (string)row.GetValue("HeadingName"),
                            (string)row.GetValue("HeadingTooltip") == "" ? ((string)row.GetValue("HeadingName")) : ((string)row.GetValue("HeadingTooltip")),
                            (short)row.GetValue("HeadingRank"),
                            (row.Deleted == 1), GetHeadingType(row),
                            0, GetHeadingIconHint(row), "", "", ""));

                        if (_headingCollection == null)
                            _headingCollection = new List<ISoListHeading>();

                        // add heading to our node and top-level node collection
                        OnAddHeadingElementToCollection(tempHeading);
                    }

                    if (hasValue)
                    {
                        // The selected tree mirrors the full tree but holds only selected items,
                        // and a heading appears in it only once it has a selected child.
                        if (selectedHeading == null || selectedHeading.Heading.Id != (int)row.GetValue("HeadingId"))
                        {
                            selectedHeading = new
                                SoListHeading(new SoListItem(
                                (int)row.GetValue("HeadingId"),
                                (string)row.GetValue("HeadingName"),
                                (string)row.GetValue("HeadingTooltip") == "" ? ((string)row.GetValue("HeadingName")) : ((string)row.GetValue("HeadingTooltip")),
                                (short)row.GetValue("HeadingRank"),
                                (row.Deleted == 1), GetHeadingType(row),
                                0, GetHeadingIconHint(row), "", "", ""));

                            if (_selectedHeadingCollection == null)
                                _selectedHeadingCollection = new List<ISoListHeading>();

                            _selectedHeadingCollection.Add(selectedHeading);
                        }
                    }

                    // tempHeading is always set by this point, because the block above creates it
                    // for a sub-item with a new heading.
                    OnAddSubItemToCollection(item, tempHeading.Items);
                    if (hasValue)
                        selectedHeading.Items.Add(item);
                }
            }
        }

        #endregion Tree

        #region IInterestHelper

        ///<summary>
        ///The tree and the selection are read by the constructor, so nothing is left to construct here.
        ///</summary>
        public Task ConstructAsync(CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        ///<summary>
        ///See <see cref="Refresh"/>.
        ///</summary>
        public Task RefreshAsync(CancellationToken cancellationToken = default)
        {
            Refresh();
            return Task.CompletedTask;
        }

        ///<summary>
        ///See <see cref="SetItemSelection(int, bool)"/>.
        ///</summary>
        public Task SetItemSelectionAsync(int interestId, bool isSelected, CancellationToken cancellationToken = default)
        {
            SetItemSelection(interestId, isSelected);
            return Task.CompletedTask;
        }

        ///<summary>
        ///See <see cref="SetItemSelection(ISelectableListItem)"/>.
        ///</summary>
        public Task SetItemSelectionAsync(ISelectableListItem item, CancellationToken cancellationToken = default)
        {
            SetItemSelection(item);
            return Task.CompletedTask;
        }

        ///<summary>
        ///See <see cref="SetItemSelection(ISoList)"/>.
        ///</summary>
        public Task SetItemSelectionAsync(ISoList list, CancellationToken cancellationToken = default)
        {
            SetItemSelection(list);
            return Task.CompletedTask;
        }

        ///<summary>
        ///See <see cref="SetItemSelection(List{ISelectableListItem})"/>.
        ///</summary>
        public Task SetItemSelectionAsync(List<ISelectableListItem> items, CancellationToken cancellationToken = default)
        {
            SetItemSelection(items);
            return Task.CompletedTask;
        }

        ///<summary>
        ///See <see cref="SetItemSelection(List{ISoListItem})"/>.
        ///</summary>
        public Task SetItemSelectionAsync(List<ISoListItem> selectableItems, CancellationToken cancellationToken = default)
        {
            SetItemSelection(selectableItems);
            return Task.CompletedTask;
        }

        #endregion IInterestHelper

        #endregion Implementation
    }
}
