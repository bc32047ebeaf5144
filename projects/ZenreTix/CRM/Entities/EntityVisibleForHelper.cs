/*
 * Keeps one visibility row for an entity (visible to all, to one group or to one associate) next
 * to the entity's main row, and exposes it as properties. When the entity is loaded, ModifyQuery
 * joins the visibility table into the main query and OnRowLoad fills the row and the remembered
 * ids from each result. When it is saved, the INestedPersist hooks copy the main row's table
 * number and record id into the visibility row and then pass each call on to that row. After a
 * successful save of an appointment, document or sale row, the chosen type may be written back as
 * the user's default preference.
 */
using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Data.Common;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Handle visibility of an entity: load the rows, provide properties.
    /// </summary>
    /// <remarks>
    /// The caller will have to hook up our INestedPersist methods and our ITableRowLoadHandler methods.
    /// </remarks>
    public sealed class EntityVisibleForHelper : ITableRowLoadHandler, INestedPersist
    {
        private readonly VisibleForTableInfo _visibleForTableInfo;
        private readonly VisibleForRow _visibleForRow;
        private readonly EntityBase _entity;
        /// <summary>
        /// The entity's main row; its table number and first column, the record id, are copied into
        /// the visibility row during save.
        /// </summary>
        private readonly TableRowBase _mainRow;

        /// <summary>
        /// Last group and associate ids, loaded or set, kept apart from the row; switching to All
        /// zeroes the row's ids but not these, so switching back to Group or Associate reuses them.
        /// </summary>
        private int _groupId;
        private int _associateId;

        /// <summary>
        /// This are the sentries attached to the row.
        /// </summary>
        public SentryCollection Sentries
        {
            get
            {
                return _visibleForRow.Sentries;
            }
        }

        /// <summary>
        /// The table info for the visibleFor row
        /// </summary>
        public VisibleForTableInfo VisibleForTableInfo
        {
            get { return _visibleForTableInfo; }
        }


        /// <summary>
        /// For internal use only, used by EntityAppointment and so on.
        /// </summary>
        public EntityVisibleForHelper(VisibleForTableInfo visibleForTableInfo, EntityBase entity, TableRowBase mainRow)
        {
            _visibleForTableInfo = visibleForTableInfo;
            _mainRow = mainRow;
            _entity = entity;
            // A new helper starts as visible for all until a load or a setter changes the row.
            _visibleForRow = VisibleForRow.CreateNew();
            _visibleForRow.ForAll = 1;
            // A group id of 0 or less from the principal becomes 1, so a principal with group 0
            // gets 1; the associate id is taken unchanged.
            _groupId = Math.Max(SoContext.CurrentPrincipal.GetGroupId(), 1);
            _associateId = SoContext.CurrentPrincipal.GetAssociateId();
        }

        /// <summary>
        /// Used to fetch visibleFor info when loading entity.
        /// </summary>
        public static VisibleForTableInfo ModifyQuery(IdxBase query)
        {
            VisibleForTableInfo visibleForTable = TablesInfo.GetVisibleForTableInfo();

            // Inner join on the main table's first column equal to the visibility record id and
            // the visibility table id equal to the main table's number, so main rows with no
            // matching visibility row are left out of the result.
            query.JoinRestriction.InnerJoin(query.TableInfo.All[0].Equal(visibleForTable.RecordId), visibleForTable.TableId.Equal(S.Parameter(query.TableInfo.Definition.TableNumber)));
            // All visibility columns are returned so OnRowLoad can read them with the table info
            // that this method returns.
            query.ReturnFields.Add(visibleForTable.All);

            return visibleForTable;
        }


        /// <summary>
        /// Set the type of visibility for the entity.
        /// </summary>
        public Visibility VisibleFor
        {
            get
            {
                // Checked in the order ForAll, group, associate; a row with ForAll not 1 and no
                // positive id, such as all three zeroed, reads as All.
                if (_visibleForRow.ForAll == 1)
                    return Visibility.All;
                if (_visibleForRow.ForGroupId > 0)
                    return Visibility.Group;
                if (_visibleForRow.ForAssocId > 0)
                    return Visibility.Associate;

                return Visibility.All;
            }

            set
            {
                // Each type uses its remembered id; an enum value not listed leaves the row
                // unchanged.
                switch (value)
                {
                    case Visibility.All:
                        SetVisibleForTypeOnRow(_visibleForRow, value, 1);
                        break;

                    case Visibility.Group:
                        SetVisibleForTypeOnRow(_visibleForRow, value, _groupId);
                        break;

                    case Visibility.Associate:
                        SetVisibleForTypeOnRow(_visibleForRow, value, _associateId);
                        break;
                }
            }
        }

        /// <summary>
        /// Id that goes with the current type: associate id, group id, or 1 for All. Setting it
        /// while the type is All does nothing; otherwise it goes through GroupId or AssociateId,
        /// which also rewrite the row.
        /// </summary>
        public int VisibleForId
        {
            get
            {
                switch (VisibleFor)
                {
                    case Visibility.Associate: return AssociateId;
                    case Visibility.Group: return GroupId;
                    default: return 1;
                }
            }
            set
            {
                switch (VisibleFor)
                {
                    case Visibility.Associate: AssociateId = value; break;
                    case Visibility.Group: GroupId = value; break;
                }
            }
        }

        /// <summary>
        /// For rows not held by a helper; the id comes from the current principal without the clamp
        /// to at least 1 that the constructor applies to the group id.
        /// </summary>
        public static void SetVisibleForTypeOnRow(VisibleForRow visibleForRow, Visibility visibleForType)
        {

            switch (visibleForType)
            {
                case Visibility.All:
                    SetVisibleForTypeOnRow(visibleForRow, visibleForType, 1);
                    break;

                case Visibility.Group:
                    SetVisibleForTypeOnRow(visibleForRow, visibleForType, SoContext.CurrentPrincipal.GetGroupId());
                    break;

                case Visibility.Associate:
                    SetVisibleForTypeOnRow(visibleForRow, visibleForType, SoContext.CurrentPrincipal.GetAssociateId());
                    break;
            }
        }


        /// <summary>
        /// Sets one visibility column and zeroes the other two; the id is written as given, so
        /// Group with id 0 leaves a row that VisibleFor reads as All.
        /// </summary>
        public static void SetVisibleForTypeOnRow(VisibleForRow visibleForRow, Visibility visibleForType, int id)
        {
            switch (visibleForType)
            {
                case Visibility.All:
                    visibleForRow.ForAll = 1;
                    visibleForRow.ForGroupId = 0;
                    visibleForRow.ForAssocId = 0;
                    break;

                case Visibility.Group:
                    visibleForRow.ForAll = 0;
                    visibleForRow.ForGroupId = id;
                    visibleForRow.ForAssocId = 0;
                    break;

                case Visibility.Associate:
                    visibleForRow.ForAll = 0;
                    visibleForRow.ForGroupId = 0;
                    visibleForRow.ForAssocId = id;
                    break;
            }
        }



        /// <summary>
        /// The group Id for the Visilility for a group
        /// </summary>
        public int GroupId
        {
            get
            {
                return _groupId;
            }

            set
            {
                _groupId = value;
                // Setting a group id also switches the type to Group, which copies the id into the
                // row.
                VisibleFor = Visibility.Group;
            }
        }

        /// <summary>
        /// The group name for the Visilility for a group
        /// </summary>
        public string GroupName
        {
            get
            {
                // Looked up in the user group cache on every read, from the remembered group id
                // even when the type is not Group.
                return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UserGroupCache>().GetUserGroup(_groupId).Name;
            }
        }

        /// <summary>
        /// Associate Id for the visibility for an associate
        /// </summary>
        public int AssociateId
        {
            get
            {
                return _associateId;
            }

            set
            {
                _associateId = value;
                // Setting an associate id also switches the type to Associate, which copies the id
                // into the row.
                VisibleFor = Visibility.Associate;
            }
        }

        public string AssociateFullName
        {
            get
            {
                // Looked up in the associate cache on every read, from the remembered id whatever
                // the current type.
                return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>().GetAssociateFullName(_associateId);
            }
        }

        /// <summary>
        /// Direct row access, for internal use.
        /// </summary>
        public VisibleForRow Row
        {
            get { return this._visibleForRow; }
        }
        #region ITableRowLoadHandler Members

        /// <summary>
        /// Called for each row the joined query returns; reads the visibility columns with the
        /// table info given to the constructor and copies only positive ids into the remembered
        /// ids, so zeroes keep the principal's defaults.
        /// </summary>
        public void OnRowLoad(SoDataReader reader, TableRowBase row)
        {
            _visibleForRow.Load(reader, _visibleForTableInfo);

            if (_visibleForRow.ForGroupId > 0)
                _groupId = _visibleForRow.ForGroupId;

            if (_visibleForRow.ForAssocId > 0)
                _associateId = _visibleForRow.ForAssocId;
        }

        /// <summary>
        /// All loading work is done per row in OnRowLoad.
        /// </summary>
        public void OnRowLoaded()
        {
        }

        #endregion

        #region INestedPersist Members

        /// <summary>
        /// The visibility row seen as INestedPersist; each hook below passes the call on to it.
        /// </summary>
        private INestedPersist _inner
        {
            get
            {
                return _visibleForRow;
            }
        }


        bool INestedPersist.IsDirty
        {
            get { return _inner.IsDirty; }
        }

        async Task INestedPersist.OnPreIdUpdateAsync()
        {
            // Inject the current ID for security sentry object update
            _visibleForRow.TableId = Convert.ToInt16(_mainRow.TableInfo.Definition.TableNumber);
            // The main row's id may still be 0 here; it is stored as -1 in that case, so a new
            // main row with id 0 gives RecordId -1.
            int recordId = (int)_mainRow[0];
            _visibleForRow.RecordId = (recordId == 0 ? -1 : recordId);
            await _inner.OnPreIdUpdateAsync();
        }



        /// <summary>
        /// Called again when the main row's id is known, and copies the id as is.
        /// </summary>
        async Task INestedPersist.OnIdUpdateAsync()
        {
            // Inject the current ID for security sentry object update
            _visibleForRow.TableId = Convert.ToInt16(_mainRow.TableInfo.Definition.TableNumber);
            _visibleForRow.RecordId = (int)_mainRow[0];
            await _inner.OnIdUpdateAsync();
        }

        async Task INestedPersist.OnPrimaryKeyRequestAsync(PKContainer pkContainer)
        {
            await _inner.OnPrimaryKeyRequestAsync(pkContainer);
        }

        async Task INestedPersist.OnPrimaryKeyUpdateAsync(PKContainer pkContainer)
        {
            await _inner.OnPrimaryKeyUpdateAsync(pkContainer);
        }

        async Task INestedPersist.OnSaveAsync(BatchSave batchSave)
        {
            await _inner.OnSaveAsync(batchSave);
        }

        // To allow persist helpers to "remember" last value used
        async Task INestedPersist.OnSavedAsync(bool bSucceeded)
        {
            // The inner row finishes its save first; the visibility type is then read from the
            // row's state.
            await _inner.OnSavedAsync(bSucceeded);

            // Calculate the current visibility type
            int visibleForValue = 0;
            Visibility newVisibility = Visibility.All;
            if (bSucceeded)
            {
                newVisibility = this.VisibleFor;
                switch (newVisibility)
                {
                    default:
                    case Visibility.All:
                        visibleForValue = 0;
                        break;

                    case Visibility.Associate:
                        visibleForValue = 1;
                        break;

                    case Visibility.Group:
                        visibleForValue = 2;
                        break;
                }
            }

            if (bSucceeded && _mainRow is AppointmentRow)
            {
                // Appointment or Document
                if (((AppointmentRow)_mainRow).DocumentId > 0)
                {
                    // The preference is written only when its remember flag is on and the stored
                    // value differs from visibleForValue.
                    if (await SoPreference.GetBoolAsync("Defaults", "DefaultDocRememberVisibleFor", false) && (await SoPreference.GetIntAsync("Defaults", "DefaultDocumentVisibleFor", 0) != visibleForValue))
                        await SoPreference.SetPreferenceAsync("Defaults", "DefaultDocumentVisibleFor", (int)newVisibility);
                }
                else
                {
                    if (await SoPreference.GetBoolAsync("Defaults", "DefaultAppntRememberVisibleFor", false) && (await SoPreference.GetIntAsync("Defaults", "DefaultAppointmentVisibleFor", 0) != visibleForValue))
                        await SoPreference.SetPreferenceAsync("Defaults", "DefaultAppointmentVisibleFor", (int)newVisibility);
                }
            }
            else if (bSucceeded && _mainRow is SaleRow)
            {
                if (await SoPreference.GetBoolAsync("Defaults", "DefaultSaleRememberVisibleFor", false) && (await SoPreference.GetIntAsync("Defaults", "DefaultSaleVisibleFor", 0) != visibleForValue))
                    await SoPreference.SetPreferenceAsync("Defaults", "DefaultSaleVisibleFor", (int)newVisibility);
            }

        }


        /// <summary>
        /// Saving happens only through the owner's hooks above; these members throw if called
        /// directly.
        /// </summary>
        Task INestedPersist.SaveAsync()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void INestedPersist.SetSaveOwner(INestedPersist saveOwner)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        event OnIdUpdate INestedPersist.OnElementIdUpdate
        {
            add { throw new Exception("The method or operation is not implemented."); }
            remove { throw new Exception("The method or operation is not implemented."); }
        }

        bool INestedPersist.IsSaving
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        #endregion

        /// <summary>
        /// Indicates if this object has been deleted
        /// </summary>			
        public bool IsDeleted
        {
            get
            {
                return _visibleForRow.IsDeleted;
            }
        }
        /// <summary>
        /// Set this to true to delete this row
        /// </summary>
        public bool IsMarkedForDelete
        {
            get
            {
                return _visibleForRow.IsMarkedForDelete;
            }

            set
            {
                _visibleForRow.IsMarkedForDelete = value;
            }
        }

        /// <summary>
        /// Copies type and id from this helper's row, not from the remembered ids; for example
        /// Group with ForGroupId 5 sets the target to ForAll 0, ForGroupId 5, ForAssocId 0.
        /// </summary>
        public void CopyVisibilityTo(VisibleForRow visibleForRow)
        {
            switch (VisibleFor)
            {
                case Visibility.All:
                    visibleForRow.ForAll = 1;
                    visibleForRow.ForGroupId = 0;
                    visibleForRow.ForAssocId = 0;
                    break;
                case Visibility.Group:
                    visibleForRow.ForAll = 0;
                    visibleForRow.ForGroupId = this._visibleForRow.ForGroupId;
                    visibleForRow.ForAssocId = 0;
                    break;

                case Visibility.Associate:
                    visibleForRow.ForAll = 0;
                    visibleForRow.ForGroupId = 0;
                    visibleForRow.ForAssocId = this._visibleForRow.ForAssocId;
                    break;
            }
        }
    }
}
