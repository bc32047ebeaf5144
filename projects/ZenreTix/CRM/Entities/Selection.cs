/*
 * Wraps a SelectionRow in an entity that also holds the rows it refers to: a user group, two text
 * rows, a search category, several associate rows and the member rows. The index classes join the
 * user group, both text rows and the search category into the row query, and OnRowLoad reads those
 * joined columns back into cached rows; the other relations load lazily in their getters. Change
 * handlers on the row's foreign keys drop a cached relation when its key changes outside a save.
 * During a save, OnPreIdUpdateAsync and OnIdUpdateAsync copy keys between the main row, its
 * related rows and the members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Databank;
using ZenreTix.CRM.GdprConsents;
using ZenreTix.CRM.Options;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Implementation;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.SentryData;
using ZenreTix.CRM.SignalsAndFeeds;
using ZenreTix.CRM.WorkflowEngine.Implementation.Db;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Validation;
using Zomp.SyncMethodGenerator;
using ZenreTix.Synch;
using System.Linq;

#nullable enable

namespace ZenreTix.CRM.Entities
{
    public partial class Selection : EntityBase
    {
        #region Non public fields
        #region Non Public Common
        /// <summary>
        /// The main row; every scalar property reads and writes through it. The index-only
        /// constructor leaves it unset until Initialize runs, and OnRowLoad assigns it when it is
        /// still null or new.
        /// </summary>
        protected SelectionRow _row;
        /// <summary>
        /// The index the entity was loaded through, or null when a row was wrapped directly through
        /// CreateNew or FromSelectionRow. OnRowLoad needs it to find the joined columns.
        /// </summary>
        protected SelectionIdxBase? _rowIdx;

        /// <summary>
        /// Created on first use by VisibleForHelper; GetAdditionalRelatedNestedPersistAsync tests
        /// this field instead of the property so it can avoid creating the helper.
        /// </summary>
        private EntityVisibleForHelper? _visibleForHelper;
        #endregion

        #region Non Public Relations
        /// <summary>
        /// Cached related rows. Null means not loaded yet or dropped by a key change handler; the
        /// getters reload on the next read, and only non-null ones are handed on for persisting.
        /// </summary>
        protected AssociateRow? _updatedAssociate;
        protected UserGroupRow? _userGroup;
        protected TextRow? _selectionText;
        protected AssociateRow? _associate;
        /// <summary>
        /// Member rows, filled only by GetSelectionMembersAsync; no key change handler clears this
        /// field.
        /// </summary>
        protected SelectionMemberRows? _selectionMembers;
        protected AssociateRow? _createdAssociate;
        protected TextRow? _selectionInfo;
        protected SearchCatRow? _searchCategory;
        protected AssociateRow? _lastLoadedBy;
        protected AssociateRow? _lastMembershipChangeBy;
        #endregion
        #endregion

        #region Non Public Properties

        /// <summary>
        /// Builds the helper lazily. With an index it uses the visible-for table info that
        /// SelectionIdxBase joined into the query, so the helper can read those columns during
        /// OnRowLoad; without one it falls back to the default visible-for table info.
        /// </summary>
        public EntityVisibleForHelper VisibleForHelper
        {
            get
            {
                if (_visibleForHelper == null)
                {
                    if (_rowIdx == null)
                    {
                        _visibleForHelper = new EntityVisibleForHelper(TablesInfo.GetVisibleForTableInfo()!, this, _row);
                    }
                    else
                    {
                        _visibleForHelper = new EntityVisibleForHelper(_rowIdx.VisibleForTableInfo, this, _row);
                    }
                }

                return _visibleForHelper;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves _row unset; the index's ToSelection methods pass this partly built entity to the
        /// row index and then call Initialize with the row it returns.
        /// </summary>
        protected Selection(SelectionIdxBase? idx)
        {
            _rowIdx = idx;
        }

        protected Selection(SelectionRow row, SelectionIdxBase? idx)
            : this(idx)
        {
            Initialize(row);
        }
        #endregion

        #region Non public methods

        /// <summary>
        /// Stores the row and registers this entity as its save owner, so the row is saved as part
        /// of this entity.
        /// </summary>
        private void Initialize(SelectionRow row)
        {
            _row = row;
            _row.SetSaveOwner(this);
        }
        #endregion

        #region Static CreateNew

        /// <summary>
        /// Creates a new instance of the <c>Selection</c> class.
        /// </summary>
        /// <returns>A new instance of the <c>Selection</c> class.</returns>
        public static Selection CreateNew()
        {
            return CreateNew(null);
        }

        /// <summary>
        /// Creates a new instance of the <c>Selection</c> class.
        /// </summary>
        /// <returns>A new instance of the <c>Selection</c> class.</returns>
        public static Selection CreateNew(SelectionIdxBase? idx)
        {

            // Starts from a fresh SelectionRow; with a null index, VisibleForHelper falls back to
            // the default visible-for table info.
            return new Selection(SelectionRow.CreateNew(), idx);
        }
        #endregion

        #region GetFromCustomSearch
        public static async Task<Selection?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The query builds the entity first and then asks its row index for the row, as in
            // SelectionIdx.ToSelectionAsync.
            return await query.ToSelectionAsync(cancellationToken);
        }
        #endregion


        /// <summary>
        /// The attribute has the sync method generator emit a synchronous counterpart of this
        /// method.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<Selection?> GetFromIdxSelectionIdAsync(int selectionId, CancellationToken cancellationToken = default)
        {
            return await new IdxSelectionId(selectionId).ToSelectionAsync(cancellationToken);
        }
        #region OnRowLoad

        /// <summary>
        /// Invoked by the Load method; populates this entity and its joined related rows from the reader.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="row"></param>
        protected override void OnRowLoad(SoDataReader reader, TableRowBase row)
        {
            // Only adopts the reader's row when no stored row is held yet, so an entity already
            // wrapping a loaded row keeps it.
            if (_row == null || _row.IsNew)
            {
                _row = (SelectionRow)row;
            }

            #region Related Selection
            // Each related row is read from the same reader through the table info that
            // SelectionIdxBase used for its join, so the columns line up. The _rowIdx! dereference
            // requires the entity to have been created through an index. Because the joins are
            // left outer, the selection itself loads even when a relation has no match.
            _userGroup = UserGroupRow.CreateNew();
            _userGroup.Load(reader, _rowIdx!.UserGroupRelationTableInfo);
            _userGroup.SetSaveOwner(this);

            _selectionText = TextRow.CreateNew();
            _selectionText.Load(reader, _rowIdx.SelectionTextRelationTableInfo);
            _selectionText.SetSaveOwner(this);

            _selectionInfo = TextRow.CreateNew();
            _selectionInfo.Load(reader, _rowIdx.SelectionInfoRelationTableInfo);
            _selectionInfo.SetSaveOwner(this);

            _searchCategory = SearchCatRow.CreateNew();
            _searchCategory.Load(reader, _rowIdx.SearchCategoryRelationTableInfo);
            _searchCategory.SetSaveOwner(this);
            #endregion

            // The visible-for columns were joined by EntityVisibleForHelper.ModifyQuery in the
            // index, so the helper reads them from this same reader.
            VisibleForHelper.OnRowLoad(reader, row);

            // Empty body; it runs last, after all joined rows and the visible-for data are read.
            OnRowLoadImplementation(reader, row);
        }
        #endregion

        protected override void OnRowLoaded()
        {
            // Handlers are attached here, after OnRowLoad has filled the cached rows; from now on
            // a change to one of these keys drops the matching cached row.
            _row.OnUpdatedAssociateIdChange += _row_OnUpdatedAssociateIdChange;
            _row.OnGroupIdxChange += _row_OnGroupIdxChange;
            _row.OnTextIdChange += _row_OnTextIdChange;
            _row.OnAssociateIdChange += _row_OnAssociateIdChange;
            _row.OnRegisteredAssociateIdChange += _row_OnRegisteredAssociateIdChange;
            _row.OnPostitTextIdChange += _row_OnPostitTextIdChange;
            _row.OnSearchCatIdChange += _row_OnSearchCatIdChange;
            _row.OnLastLoadedByChange += _row_OnLastLoadedByChange;
            _row.OnLastMembershipChangeByChange += _row_OnLastMembershipChangeByChange;

            VisibleForHelper.OnRowLoaded();
            OnRowLoadedImplementation();
        }

        /// <summary>
        /// Every handler below follows the same rule: outside a save a new key makes the cached row
        /// stale, so it is dropped and the getter reloads it for the new key; during a save the
        /// keys are rewritten from the cached rows themselves, so those rows must stay. Example:
        /// changing LastLoadedBy from 5 to 7 outside a save clears _lastLoadedBy, and the next read
        /// of LastLoadedBy fetches associate 7 from the cache.
        /// </summary>
        private void _row_OnLastLoadedByChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
            {
                _lastLoadedBy = null;
            }
        }

        private void _row_OnLastMembershipChangeByChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
            {
                _lastMembershipChangeBy = null;
            }
        }

        private void _row_OnUpdatedAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
            {
                _updatedAssociate = null;
            }
        }

        /// <summary>
        /// GroupIdx is the key behind UserGroup.
        /// </summary>
        private void _row_OnGroupIdxChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
            {
                _userGroup = null;
            }
        }

        /// <summary>
        /// TextId is the key behind SelectionText.
        /// </summary>
        private void _row_OnTextIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
            {
                _selectionText = null;
            }
        }

        private void _row_OnAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
            {
                _associate = null;
            }
        }

        /// <summary>
        /// The row field is RegisteredAssociateId, but the cached row it invalidates is
        /// _createdAssociate.
        /// </summary>
        private void _row_OnRegisteredAssociateIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
            {
                _createdAssociate = null;
            }
        }

        /// <summary>
        /// PostitTextId is the key behind SelectionInfo, so it clears _selectionInfo.
        /// </summary>
        private void _row_OnPostitTextIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
            {
                _selectionInfo = null;
            }
        }

        private void _row_OnSearchCatIdChange(TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue)
        {
            if (!IsSaving)
            {
                _searchCategory = null;
            }
        }

        #region Properties

        /// <summary>
        /// Property containing all of the properties for the current row object.
        /// </summary>
        public SelectionRow Row => _row;

        public SelectionTableInfo TableInfo => _row.SelectionTableInfo;
        #endregion

        #region Set Defaults

        /// <summary>
        /// The synchronous forms of SetDefaultsAsync, for the callers that are not async.
        /// </summary>
        public void SetDefaults() => SetDefaultsAsync().GetAwaiter().GetResult();

        /// <summary>
        /// Blocks the calling thread until the async defaulter finishes.
        /// </summary>
        public void SetDefaults(DefaulterStrategy strategy) => SetDefaultsAsync(strategy).GetAwaiter().GetResult();

        /// <summary>
        /// Initializes the Defaults on this row using the DefaulterStrategy.CreateNew.
        /// </summary>
        public async Task SetDefaultsAsync(CancellationToken cancellationToken = default)
        {
            // Uses the CreateNew strategy when the caller names none.
            await SetDefaultsAsync(DefaulterStrategy.CreateNew, cancellationToken);
        }

        /// <summary>
        /// Initializes the Defaults on this row using the specified DefaulterStrategy.
        /// </summary>
        /// <param name="strategy">The DefaulterStrategy to use.</param>
        public async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await Defaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        #endregion

        public int SelectionId
        {
            // Read-only here; the id is set on the row, not through the entity.
            get { return Row.SelectionId; }
        }

        public string? Name
        {
            get { return Row.Name; }
            set { Row.Name = value; }
        }

        public short Visibility
        {
            get { return Row.Visibility; }
            set { Row.Visibility = value; }
        }

        public short Seltype
        {
            get { return Row.Seltype; }
            set { Row.Seltype = value; }
        }

        public SelectionSystemType SystemType
        {
            get { return Row.SystemType; }
            set { Row.SystemType = value; }
        }

        public short CompanyUnique
        {
            get { return Row.CompanyUnique; }
            set { Row.CompanyUnique = value; }
        }

        public string? SoundEx
        {
            get { return Row.SoundEx; }
            set { Row.SoundEx = value; }
        }

        public short Source
        {
            get { return Row.Source; }
            set { Row.Source = value; }
        }

        public uint MemberCount
        {
            get { return Row.MemberCount; }
            set { Row.MemberCount = value; }
        }

        public DateTime Registered
        {
            get { return Row.Registered; }
            set { Row.Registered = value; }
        }

        public DateTime Updated
        {
            get { return Row.Updated; }
            set { Row.Updated = value; }
        }

        public short UpdatedCount
        {
            get { return Row.UpdatedCount; }
            set { Row.UpdatedCount = value; }
        }

        public int IncludePerson
        {
            get { return Row.IncludePerson; }
            set { Row.IncludePerson = value; }
        }

        /// <summary>
        /// Related getters share one pattern: without read right on the foreign-key field the
        /// getter returns null and loads nothing; otherwise it fills the cache on first read.
        /// Associates come from the shared AssociateCache by key rather than from a database query.
        /// </summary>
        public AssociateRow? UpdatedAssociate
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SelectionTableInfo.UpdatedAssociateId, EFieldRight.Read))
                {
                    return null;
                }

                if (_updatedAssociate == null)
                {
                    CreateRelatedUpdatedAssociate();
                }
                return _updatedAssociate;
            }

            set
            {
                // Writes the key immediately through OnSetRelatedUpdatedAssociate, unlike the user
                // group and text setters.
                OnSetRelatedUpdatedAssociate(value);
            }
        }

        public AssociateRow? LastLoadedBy
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SelectionTableInfo.LastLoadedBy, EFieldRight.Read))
                {
                    return null;
                }

                if (_lastLoadedBy == null)
                {
                    CreateLastLoadedByAssociate();
                }
                return _lastLoadedBy;
            }

            set
            {
                OnSetLastLoadedByAssociate(value);
            }
        }

        public AssociateRow? LastMembershipChangeBy
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SelectionTableInfo.LastMembershipChangeBy, EFieldRight.Read))
                {
                    return null;
                }

                if (_lastMembershipChangeBy == null)
                {
                    CreateLastMembershipChangeByAssociate();
                }
                return _lastMembershipChangeBy;
            }

            set
            {
                OnSetLastMembershipChangeByAssociate(value);
            }
        }

        public UserGroupRow? UserGroup
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SelectionTableInfo.GroupIdx, EFieldRight.Read))
                {
                    return null;
                }

                // Key 0 yields an empty new row instead of a query; any other key runs a query
                // restricted to that user group id. Either way the row is owned by this entity so
                // it takes part in its save.
                if (_userGroup == null)
                {
                    if (Row.GroupIdx == 0)
                    {
                        _userGroup = UserGroupRow.CreateNew();
                    }
                    else
                    {
                        var cs = new UserGroupRow.CustomSearch();
                        cs.Restriction = cs.TableInfo.UserGroupId.Equal(S.Parameter(Row.GroupIdx));
                        _userGroup = UserGroupRow.GetFromCustomSearch(cs);
                    }

                    _userGroup.SetSaveOwner(this);
                }
                return _userGroup;
            }

            // This setter does not write Row.GroupIdx; the key is copied from the assigned row's
            // UserGroupId in OnPreIdUpdateAsync and OnIdUpdateAsync. Assigning null drops the
            // relation from the save and leaves GroupIdx as it was.
            set
            {
                if (value != null)
                {
                    // Write access on the key field is demanded before anything changes, and the
                    // new row's sentries are joined with the main row's so it is checked under the
                    // same rights.
                    _row.Sentries.FieldRight(Row.SelectionTableInfo.GroupIdx).DemandRight(EFieldRight.Write);
                    value.Sentries.Add(_row.Sentries);

                    value.SetSaveOwner(this);
                }

                // The replaced row is released from ownership so it is no longer saved with this
                // entity.
                if (_userGroup != null)
                {
                    _userGroup.SetSaveOwner(null);
                }

                _userGroup = value;
            }
        }

        public TextRow? SelectionText
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SelectionTableInfo.TextId, EFieldRight.Read))
                {
                    return null;
                }

                // Same shape as UserGroup; the loaded text row also receives the main row's
                // sentries.
                if (_selectionText == null)
                {
                    if (Row.TextId == 0)
                    {
                        _selectionText = TextRow.CreateNew();
                    }
                    else
                    {
                        var cs = new TextRow.CustomSearch();
                        cs.Restriction = cs.TableInfo.TextId.Equal(S.Parameter(Row.TextId));
                        _selectionText = TextRow.GetFromCustomSearch(cs);
                    }

                    _selectionText.SetSaveOwner(this);
                    _selectionText.Sentries.Add(_row.Sentries);
                }
                return _selectionText;
            }

            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SelectionTableInfo.TextId).DemandRight(EFieldRight.Write);
                    value.Sentries.Add(_row.Sentries);

                    value.SetSaveOwner(this);
                }

                if (_selectionText != null)
                {
                    _selectionText.SetSaveOwner(null);
                }

                _selectionText = value;
            }
        }

        public AssociateRow? Associate
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SelectionTableInfo.AssociateId, EFieldRight.Read))
                {
                    return null;
                }

                if (_associate == null)
                {
                    CreateRelatedAssociate();
                }
                return _associate;
            }

            set
            {
                OnSetRelatedAssociate(value);
            }
        }

        /// <summary>
        /// Members load once per entity: a new selection has no stored members and starts with an
        /// empty collection; otherwise all member rows whose SelectionId matches are fetched. The
        /// collection is owned by this entity, so its changes are saved with it.
        /// </summary>
        public async Task<SelectionMemberRows> GetSelectionMembersAsync(CancellationToken cancellationToken = default)
        {
            if (_selectionMembers == null)
            {
                if (IsNew)
                {
                    _selectionMembers = SelectionMemberRows.CreateNew();
                }
                else
                {
                    var cs = new SelectionMemberRows.CustomSearch();
                    cs.Restriction = cs.TableInfo.SelectionId.Equal(S.Parameter(Row.SelectionId));
                    _selectionMembers = await SelectionMemberRows.GetFromCustomSearchAsync(cs, cancellationToken);
                }

                _selectionMembers.SetSaveOwner(this);
                _selectionMembers.Sentries.Add(_row.Sentries);
            }
            return _selectionMembers;
        }

        /// <summary>
        /// Synchronous access blocks on the async loader.
        /// </summary>
        public SelectionMemberRows SelectionMembers => GetSelectionMembersAsync().GetAwaiter().GetResult();

        public AssociateRow? CreatedAssociate
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SelectionTableInfo.RegisteredAssociateId, EFieldRight.Read))
                {
                    return null;
                }

                if (_createdAssociate == null)
                {
                    CreateRelatedCreatedAssociate();
                }
                return _createdAssociate;
            }

            set
            {
                OnSetRelatedCreatedAssociate(value);
            }
        }

        /// <summary>
        /// Same shape as SelectionText but keyed by PostitTextId; both point into the text table,
        /// and the save marks each with its own TextType.
        /// </summary>
        public TextRow? SelectionInfo
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SelectionTableInfo.PostitTextId, EFieldRight.Read))
                {
                    return null;
                }

                if (_selectionInfo == null)
                {
                    if (Row.PostitTextId == 0)
                    {
                        _selectionInfo = TextRow.CreateNew();
                    }
                    else
                    {
                        var cs = new TextRow.CustomSearch();
                        cs.Restriction = cs.TableInfo.TextId.Equal(S.Parameter(Row.PostitTextId));
                        _selectionInfo = TextRow.GetFromCustomSearch(cs);
                    }

                    _selectionInfo.SetSaveOwner(this);
                    _selectionInfo.Sentries.Add(_row.Sentries);
                }
                return _selectionInfo;
            }

            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SelectionTableInfo.PostitTextId).DemandRight(EFieldRight.Write);
                    value.Sentries.Add(_row.Sentries);

                    value.SetSaveOwner(this);
                }

                if (_selectionInfo != null)
                {
                    _selectionInfo.SetSaveOwner(null);
                }

                _selectionInfo = value;
            }
        }

        public SearchCatRow? SearchCategory
        {
            get
            {
                if (!_row.Sentries.CanFieldDo(Row.SelectionTableInfo.SearchCatId, EFieldRight.Read))
                {
                    return null;
                }

                if (_searchCategory == null)
                {
                    if (Row.SearchCatId == 0)
                    {
                        _searchCategory = SearchCatRow.CreateNew();
                    }
                    else
                    {
                        var cs = new SearchCatRow.CustomSearch();
                        cs.Restriction = cs.TableInfo.SearchCatId.Equal(S.Parameter(Row.SearchCatId));
                        _searchCategory = SearchCatRow.GetFromCustomSearch(cs);
                    }

                    _searchCategory.SetSaveOwner(this);
                }
                return _searchCategory;
            }

            set
            {
                if (value != null)
                {
                    _row.Sentries.FieldRight(Row.SelectionTableInfo.SearchCatId).DemandRight(EFieldRight.Write);
                    value.Sentries.Add(_row.Sentries);

                    value.SetSaveOwner(this);
                }

                if (_searchCategory != null)
                {
                    _searchCategory.SetSaveOwner(null);
                }

                _searchCategory = value;
            }
        }

        /// <summary>
        /// Collects the main row first, then only related objects already loaded or assigned;
        /// relations never read are left out rather than fetched.
        /// </summary>
        protected override async Task GetRelatedNestedPersistAsync(List<INestedPersist> relatedObjects, bool lacyFetchIfNeeded, CancellationToken cancellationToken = default)
        {
            relatedObjects.Add(_row);

            if (_updatedAssociate != null)
            {
                relatedObjects.Add(_updatedAssociate);
            }

            if (_userGroup != null)
            {
                relatedObjects.Add(_userGroup);
            }

            if (_selectionText != null)
            {
                relatedObjects.Add(_selectionText);
            }

            if (_associate != null)
            {
                relatedObjects.Add(_associate);
            }

            if (_selectionMembers != null)
            {
                relatedObjects.Add(_selectionMembers);
            }

            if (_createdAssociate != null)
            {
                relatedObjects.Add(_createdAssociate);
            }

            if (_selectionInfo != null)
            {
                relatedObjects.Add(_selectionInfo);
            }

            if (_searchCategory != null)
            {
                relatedObjects.Add(_searchCategory);
            }

            await GetAdditionalRelatedNestedPersistViaBaseClassAsync(relatedObjects, lacyFetchIfNeeded, cancellationToken);
        }

        /// <summary>
        /// Pairs with OnIdUpdateAsync. For each loaded relation the key takes the related row's id
        /// when it has one; a dirty related row with id 0 sets the key to -1, a non-zero value that
        /// OnIdUpdateAsync later replaces. A clean related row with id 0 leaves the key untouched.
        /// Example: a new dirty TextRow with TextId 0 sets Row.TextId to -1; once it has id 42,
        /// OnIdUpdateAsync sees a non-zero key and writes 42.
        /// </summary>
        protected override async Task OnPreIdUpdateAsync()
        {
            if (_updatedAssociate != null)
            {
                if (_updatedAssociate.AssociateId != 0)
                {
                    Row.UpdatedAssociateId = _updatedAssociate.AssociateId;
                }
                else if (_updatedAssociate.IsDirty)
                {
                    Row.UpdatedAssociateId = -1;
                }
            }

            if (_userGroup != null)
            {
                if (_userGroup.UserGroupId != 0)
                {
                    Row.GroupIdx = _userGroup.UserGroupId;
                }
                else if (_userGroup.IsDirty)
                {
                    Row.GroupIdx = -1;
                }
            }

            if (_selectionText != null)
            {
                if (_selectionText.TextId != 0)
                {
                    Row.TextId = _selectionText.TextId;
                }
                else if (_selectionText.IsDirty)
                {
                    Row.TextId = -1;
                }

                // Text rows also point back at the selection: a dirty or stored text gets the
                // selection's id as owner, or -1 while the selection has none, plus its text type.
                if (_selectionText.IsDirty || !_selectionText.IsNew)
                {
                    if (Row.SelectionId != 0)
                    {
                        _selectionText.OwnerId = Row.SelectionId;
                    }
                    else
                    {
                        _selectionText.OwnerId = -1;
                    }

                    _selectionText.Type = TextType.SelectionText;
                }
            }

            if (_associate != null)
            {
                if (_associate.AssociateId != 0)
                {
                    Row.AssociateId = _associate.AssociateId;
                }
                else if (_associate.IsDirty)
                {
                    Row.AssociateId = -1;
                }
            }

            if (_selectionMembers != null)
            {
                // With a non-zero selection id, mismatched members are corrected; while it is 0,
                // each member gets -1 for OnIdUpdateAsync to replace. A member already matching a
                // non-zero id is left alone.
                foreach (SelectionMemberRow item in _selectionMembers)
                {
                    if (item.SelectionId != Row.SelectionId && Row.SelectionId != 0)
                    {
                        item.SelectionId = Row.SelectionId;
                    }
                    else if (Row.SelectionId == 0)
                    {
                        item.SelectionId = -1;
                    }
                }
            }

            if (_createdAssociate != null)
            {
                if (_createdAssociate.AssociateId != 0)
                {
                    Row.RegisteredAssociateId = _createdAssociate.AssociateId;
                }
                else if (_createdAssociate.IsDirty)
                {
                    Row.RegisteredAssociateId = -1;
                }
            }

            if (_selectionInfo != null)
            {
                if (_selectionInfo.TextId != 0)
                {
                    Row.PostitTextId = _selectionInfo.TextId;
                }
                else if (_selectionInfo.IsDirty)
                {
                    Row.PostitTextId = -1;
                }

                if (_selectionInfo.IsDirty || !_selectionInfo.IsNew)
                {
                    if (Row.SelectionId != 0)
                    {
                        _selectionInfo.OwnerId = Row.SelectionId;
                    }
                    else
                    {
                        _selectionInfo.OwnerId = -1;
                    }

                    _selectionInfo.Type = TextType.SelectionInfo;
                }
            }

            if (_searchCategory != null)
            {
                if (_searchCategory.SearchCatId != 0)
                {
                    Row.SearchCatId = _searchCategory.SearchCatId;
                }
                else if (_searchCategory.IsDirty)
                {
                    Row.SearchCatId = -1;
                }
            }

            await base.OnPreIdUpdateAsync();
        }

        /// <summary>
        /// For every relation whose key was left non-zero by the first step, the key is overwritten
        /// with the related row's current id. A key still 0 means the relation was empty or clean
        /// and new, and it stays 0.
        /// </summary>
        protected override async Task OnIdUpdateAsync()
        {
            if (_updatedAssociate != null)
            {
                if (Row.UpdatedAssociateId != 0)
                {
                    Row.UpdatedAssociateId = _updatedAssociate.AssociateId;
                }
            }

            if (_userGroup != null)
            {
                if (Row.GroupIdx != 0)
                {
                    Row.GroupIdx = _userGroup.UserGroupId;
                }
            }

            if (_selectionText != null)
            {
                if (Row.TextId != 0)
                {
                    Row.TextId = _selectionText.TextId;
                }

                if (_selectionText.IsDirty || !_selectionText.IsNew)
                {
                    // The owner id is written without the -1 fallback used in OnPreIdUpdateAsync.
                    _selectionText.OwnerId = Row.SelectionId;
                    _selectionText.Type = TextType.SelectionText;
                }
            }

            if (_associate != null)
            {
                if (Row.AssociateId != 0)
                {
                    Row.AssociateId = _associate.AssociateId;
                }
            }

            if (_selectionMembers != null)
            {
                // Every member now takes the selection's id, replacing any -1 left by the first
                // step.
                foreach (SelectionMemberRow item in _selectionMembers)
                {
                    if (item.SelectionId != Row.SelectionId)
                    {
                        item.SelectionId = Row.SelectionId;
                    }
                }
            }

            if (_createdAssociate != null)
            {
                if (Row.RegisteredAssociateId != 0)
                {
                    Row.RegisteredAssociateId = _createdAssociate.AssociateId;
                }
            }

            if (_selectionInfo != null)
            {
                if (Row.PostitTextId != 0)
                {
                    Row.PostitTextId = _selectionInfo.TextId;
                }

                if (_selectionInfo.IsDirty || !_selectionInfo.IsNew)
                {
                    _selectionInfo.OwnerId = Row.SelectionId;
                    _selectionInfo.Type = TextType.SelectionInfo;
                }
            }

            if (_searchCategory != null)
            {
                if (Row.SearchCatId != 0)
                {
                    Row.SearchCatId = _searchCategory.SearchCatId;
                }
            }

            await base.OnIdUpdateAsync();
        }

        /// <summary>
        /// Deletes the underlying row. 
        /// </summary>
        public override async Task DeleteAsync()
        {
            // Deletes only the main row; related rows are not deleted here.
            await _row.DeleteAsync();
        }

        protected virtual void OnPreSaveMe()
        {
        }

        protected virtual void OnPostSaveMe()
        {
        }

        public override bool IsDeleted => _row.IsDeleted;

        /// <summary>
        /// Setting the flag also passes it to the related objects, so they are marked or unmarked
        /// together with the row.
        /// </summary>
        public override bool IsMarkedForDelete
        {
            get
            {
                return Row.IsMarkedForDelete;
            }
            set
            {
                Row.IsMarkedForDelete = value;
                SetMarkedForDeleteOnRelatedObjects(value);
            }
        }

        /// <summary>
        /// True when the underlying row has not been saved yet.
        /// </summary>
        public override bool IsNew => _row.IsNew;

        #region Cast operators
        public static explicit operator Selection(SelectionRow row)
        {
            // Wraps without an index, the same as FromSelectionRow(row).
            return FromSelectionRow(row);
        }

        /// <summary>
        /// Wraps an existing Row instance in an Entity instance.
        /// </summary>
        /// <param name="row">The Row instance that we want to wrap in a Entity instance</param>
        public static Selection FromSelectionRow(SelectionRow row)
        {
            // With no index, OnRowLoad cannot read joined relations and VisibleForHelper uses the
            // default table info.
            return new Selection(row, null);
        }

        /// <summary>
        /// Wraps an existing Row instance in an Entity instance.
        /// </summary>
        /// <param name="row">The Row instance that we want to wrap in a Entity instance</param>
        /// <param name="idx"></param>
        public static Selection FromSelectionRow(SelectionRow row, SelectionIdxBase? idx)
        {
            return new Selection(row, idx);
        }
        #endregion
        #region Partial Methods

        /// <summary>
        /// Empty body; called at the end of OnRowLoad.
        /// </summary>
        private void OnRowLoadImplementation(SoDataReader reader, TableRowBase row)
        {
        }

        private void OnRowLoadedImplementation()
        {
        }

        #region UpdatedAssociate Association
        /// <summary>
        /// Looks up the associate by the row's key in the AssociateCache taken from the cache
        /// manager, and converts the cached record into an AssociateRow.
        /// </summary>
        private void CreateRelatedUpdatedAssociate()
        {
            _updatedAssociate = AssociateRowFromRecordData.Convert(
                ClassFactory.CreateRequired<ICacheManager>()
                .GetOrCreate<AssociateCache>()
                .GetAssociate(_row.UpdatedAssociateId));
        }

        /// <summary>
        /// The key is written before the field because the key change handler clears
        /// _updatedAssociate outside a save; setting the field afterwards keeps the new value
        /// cached.
        /// </summary>
        private void OnSetRelatedUpdatedAssociate(AssociateRow value)
        {
            _row.UpdatedAssociateId = value.AssociateId;
            _updatedAssociate = value;
        }
        #endregion

        #region CreatedAssociate Association
        private void CreateRelatedCreatedAssociate()
        {
            _createdAssociate = AssociateRowFromRecordData.Convert(
                ClassFactory.CreateRequired<ICacheManager>()
                .GetOrCreate<AssociateCache>()
                .GetAssociate(_row.RegisteredAssociateId));
        }

        private void OnSetRelatedCreatedAssociate(AssociateRow value)
        {
            _row.RegisteredAssociateId = value.AssociateId;
            _createdAssociate = value;
        }
        #endregion

        #region Associate Association
        private void CreateRelatedAssociate()
        {
            _associate = AssociateRowFromRecordData.Convert(
                ClassFactory.CreateRequired<ICacheManager>()
                .GetOrCreate<AssociateCache>()
                .GetAssociate(_row.AssociateId));
        }

        private void OnSetRelatedAssociate(AssociateRow value)
        {
            // Same order as the other associate setters: key first, then the cached row.
            Row.AssociateId = value.AssociateId;
            _associate = value;
        }
        #endregion


        #region LastLoadedBy Association
        private void CreateLastLoadedByAssociate()
        {
            _lastLoadedBy = AssociateRowFromRecordData.Convert(
                ClassFactory.CreateRequired<ICacheManager>()
                .GetOrCreate<AssociateCache>()
                .GetAssociate(_row.LastLoadedBy));
        }

        private void OnSetLastLoadedByAssociate(AssociateRow value)
        {
            Row.LastLoadedBy = value.AssociateId;
            _lastLoadedBy = value;
        }
        #endregion

        #region LastMembershipChangeBy Association
        private void CreateLastMembershipChangeByAssociate()
        {
            _lastMembershipChangeBy = AssociateRowFromRecordData.Convert(
                ClassFactory.CreateRequired<ICacheManager>()
                .GetOrCreate<AssociateCache>()
                .GetAssociate(_row.LastMembershipChangeBy));
        }

        private void OnSetLastMembershipChangeByAssociate(AssociateRow value)
        {
            Row.LastMembershipChangeBy = value.AssociateId;
            _lastMembershipChangeBy = value;
        }
        #endregion

        /// <summary>
        /// The helper is included when a lazy fetch is allowed or the entity is new, creating it if
        /// needed; otherwise only a helper already created is included, so an untouched stored
        /// entity does not build one.
        /// </summary>
        protected override async Task GetAdditionalRelatedNestedPersistAsync(List<INestedPersist> relatedObjects, bool lacyFetchIfNeeded, CancellationToken cancellationToken = default)
        {
            await base.GetAdditionalRelatedNestedPersistAsync(relatedObjects, lacyFetchIfNeeded, cancellationToken);

            if (lacyFetchIfNeeded || IsNew)
            {
                relatedObjects.Add(VisibleForHelper);
            }
#pragma warning disable CS0252 
            else if (_visibleForHelper != null)
            {
                relatedObjects.Add(_visibleForHelper);
            }
#pragma warning restore CS0252 
        }

        #endregion

        /// <summary>
        /// The main row the base class works with.
        /// </summary>
        protected override TableRowBase MainRow => _row;

        /// <summary>
        /// Stamps the row with the local time and the current principal's associate id; the
        /// ignore-sentry scope lets these two fields be written without field write rights, and
        /// disposing it ends that scope.
        /// </summary>
        protected override void ForceEntityUpdate()
        {
            using (_row.BeginIgnoreSentryCheck())
            {
                _row.Updated = DateTime.Now;
                _row.UpdatedAssociateId = SoContext.CurrentPrincipal.GetAssociateId();
            }
        }

        public override Task<Dictionary<string, string>> ValidateAsync(CancellationToken cancellationToken = default)
        {
            var validationResult = new Dictionary<string, string>();
            // The row validator is obtained before the entity's own check, and its messages are
            // copied afterwards into the same dictionary.
            var validator = MainRow.Validate();

            // A null or empty Name adds an entry under "Name" with a mandatory-field message key.
            if (Name.IsNullOrEmpty())
            {
                validationResult["Name"] = "[SR_MANDATORY_FIELD_5819]";
            }

            ValidatorHelper.CopyRowValidatorToDict(validator, validationResult);
            validationResult = ValidatorHelper.NormalizeKeys(validationResult);
            // Nothing is awaited, so the result is returned as a completed task.
            return Task.FromResult(validationResult);
        }

        /// <summary>
        /// Query definition shared by all selection indexes: it extends the row index's query with
        /// joins, and the entity reads those joined columns back in OnRowLoad.
        /// </summary>
        public abstract class SelectionIdxBase : EntityIdxBase<SelectionTableInfo, SelectionRow.SelectionRowIdxBase>
        {
            private readonly SelectionTableInfo _selectionTableInfo;
            private readonly VisibleForTableInfo _visibleForTableInfo;
            /// <summary>
            /// Each relation has its own table info field, so the two joins on the text table are
            /// kept apart and OnRowLoad reads each text relation through the same object used for
            /// its join.
            /// </summary>
            private readonly UserGroupTableInfo _userGroupRelationTableInfo = TablesInfo.GetUserGroupTableInfo();
            private readonly TextTableInfo _selectionTextRelationTableInfo = TablesInfo.GetTextTableInfo();
            private readonly TextTableInfo _selectionInfoRelationTableInfo = TablesInfo.GetTextTableInfo();
            private readonly SearchCatTableInfo _searchCategoryRelationTableInfo = TablesInfo.GetSearchCatTableInfo();

            protected SelectionIdxBase(SelectionRow.SelectionRowIdxBase idx)
                : base(idx)
            {
                _selectionTableInfo = idx.TableInfo;

                {
                    var selectionFields = new List<Argument>();

                    // Each relation is a left outer join on its key, so a selection with no
                    // matching user group, text or category still comes back; all columns of the
                    // joined tables go into the return fields in one batch.
                    idx.JoinRestriction.LeftOuterJoin(TableInfo.GroupIdx.Equal(_userGroupRelationTableInfo.UserGroupId));
                    selectionFields.AddRange(_userGroupRelationTableInfo.All);

                    idx.JoinRestriction.LeftOuterJoin(TableInfo.TextId.Equal(_selectionTextRelationTableInfo.TextId));
                    selectionFields.AddRange(_selectionTextRelationTableInfo.All);

                    idx.JoinRestriction.LeftOuterJoin(TableInfo.PostitTextId.Equal(_selectionInfoRelationTableInfo.TextId));
                    selectionFields.AddRange(_selectionInfoRelationTableInfo.All);

                    idx.JoinRestriction.LeftOuterJoin(TableInfo.SearchCatId.Equal(_searchCategoryRelationTableInfo.SearchCatId));
                    selectionFields.AddRange(_searchCategoryRelationTableInfo.All);

                    idx.ReturnFields.Add(selectionFields.ToArray());
                }

                // The visible-for join is added after the relation joins, and its table info is
                // stored for VisibleForHelper.
                _visibleForTableInfo = EntityVisibleForHelper.ModifyQuery(idx);

                // Empty body; runs once the query is complete.
                OnModifyQuery();
            }

            public UserGroupTableInfo UserGroupRelationTableInfo => _userGroupRelationTableInfo;
            public TextTableInfo SelectionTextRelationTableInfo => _selectionTextRelationTableInfo;
            public TextTableInfo SelectionInfoRelationTableInfo => _selectionInfoRelationTableInfo;
            public SearchCatTableInfo SearchCategoryRelationTableInfo => _searchCategoryRelationTableInfo;

            public override SelectionTableInfo TableInfo
            {
                get { return _selectionTableInfo; }
            }

            public VisibleForTableInfo VisibleForTableInfo => _visibleForTableInfo;

            #region Partial Methods
            private void OnModifyQuery()
            {
            }
            #endregion

            private global::ZenreTix.Data.SQL.TableInfo[] TableInfos => new global::ZenreTix.Data.SQL.TableInfo[0];
        }
        #region SelectionIdx

        public abstract partial class SelectionIdx : SelectionIdxBase
        {
            protected SelectionIdx(SelectionRow.SelectionRowIdx idx)
                : base(idx)
            {
            }

            /// <summary>
            /// Returns an instance of Selection representing the entity's current state in the data source.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<Selection> ToSelectionAsync(CancellationToken cancellationToken = default)
            {
                // The entity is created first and handed to the row index while the row is loaded;
                // Initialize then stores the returned row and sets the save owner.
                var retVal = new Selection(this);

                var row = await RowIdx.ToSelectionRowAsync(retVal, cancellationToken);
                retVal.Initialize(row);
                return retVal;
            }

            /// <summary>
            /// The implicit operator that converts an Idx to a Selection.
            /// Calling this operator is the same as calling ToSelection()
            /// </summary>
            public static implicit operator Selection(SelectionIdx pThis)
            {
                // The implicit conversion runs the synchronous query, so a plain assignment reads
                // from the data source.
                return pThis.ToSelection();
            }

            public Selection ToSelection()
            {
                var retVal = new Selection(this);

                var row = RowIdx.ToSelectionRow(retVal);
                retVal.Initialize(row);
                return retVal;
            }


        }

        /// <summary>
        /// Keeps the concrete row index type so subclasses reach its own members, such as
        /// CustomSearch's Restriction.
        /// </summary>
        public abstract class SelectionIdx<TIdx> : SelectionIdx
            where TIdx : SelectionRow.SelectionRowIdx
        {
            private readonly TIdx _idx;

            protected SelectionIdx(TIdx idx)
                : base(idx)
            {
                _idx = idx;
            }

            public TIdx RowIdx => _idx;

        }
        #endregion

        #region IdxSelectionId
        public sealed class IdxSelectionId : SelectionIdx<SelectionRow.IdxSelectionId>
        {
            /// <summary>
            /// Selects one selection by its id.
            /// </summary>
            public IdxSelectionId(int selectionId)
                : base(new SelectionRow.IdxSelectionId(selectionId))
            {
            }
        }

        #endregion

        public sealed class CustomSearch : SelectionIdx<SelectionRow.CustomSearch>
        {
            /// <summary>
            /// Restriction and ordering live in the wrapped row index; this class only forwards
            /// them.
            /// </summary>
            public CustomSearch()
                : base(new SelectionRow.CustomSearch())
            {
            }

            #region Properties

            public Restriction? Restriction
            {
                get { return RowIdx.Restriction; }
                set { RowIdx.Restriction = value; }
            }

            public OrderBy? OrderBy
            {
                get { return RowIdx.OrderBy; }
            }
            #endregion

            #region methods
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no restriction yet the given one becomes the restriction; otherwise it is
                // combined with And. Calls chain left to right, so RestrictionAnd(a) then
                // RestrictionOr(b) yields a.Or(b).
                if (Restriction == null)
                {
                    Restriction = rightHandSide;
                }
                else
                {
                    Restriction = Restriction.And(rightHandSide);
                }
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same as RestrictionAnd, combining with Or.
                if (Restriction == null)
                {
                    Restriction = rightHandSide;
                }
                else
                {
                    Restriction = Restriction.Or(rightHandSide);
                }
            }
            #endregion
        }

        private enum RelationType
        {
            SelectionTasks,
            UpdatedAssociate,
            UserGroup,
            SelectionText,
            PDALinks,
            Associate,
            SelectionMembers,
            CreatedAssociate,
            SelectionInfo,
            SearchCategory
        }
    }
}
