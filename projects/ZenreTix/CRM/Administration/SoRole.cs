/*
 * Wraps one role row and its data-right rows so they load, save, delete and receive ids together
 * as one nested persistable unit. The data rights carry the role's id, which is pushed into them
 * around id assignment. A new role gets -1 before its id exists and the real id once the save
 * assigns it. Deletion marks the role with Deleted = 1 and saves it; the row is not removed.
 */
namespace ZenreTix.CRM.Administration
{
    using ZenreTix.Data;
    using System.Collections.Generic;
    using ZenreTix.CRM.Rows;

    /// <summary>
    /// A role point of access.
    /// </summary>
    public sealed class SoRole : NestedPersistFacade
    {
        private RoleRow _roleRow;
        private DataRightRows _dataRights;

        /// <summary>
        /// Both new rows have this facade as save owner, so saving either one goes through the role
        /// as a whole.
        /// </summary>
        private void CreateNew()
        {
            _roleRow = RoleRow.CreateNew();
            _roleRow.SetSaveOwner(this);

            _dataRights = DataRightRows.CreateNew();
            _dataRights.SetSaveOwner(this);
        }

        /// <summary>
        /// The raw data row. In this row you will find the information about this role that are stored persistently in the database.
        /// </summary>
        public RoleRow Row
        {
            get { return _roleRow; }
        }

        public DataRightRows DataRightRows
        {
            get { return _dataRights; }
        }

        /// <summary>
        /// Helper constructor.
        /// </summary>
        public SoRole()
        {
            CreateNew();
        }

        /// <summary>
        /// Helper constructor. Gets the role with the given id from the database.
        /// </summary>
        public SoRole(int roleId)
        {
            // Loads the role and its data rights by the same id. Neither loaded collection is
            // given this facade as save owner.
            _roleRow = RoleRow.GetFromIdxRoleId(roleId);
            _dataRights = DataRightRows.GetFromIdxRoleId(roleId);
        }

        /// <summary>
        /// The role row comes first, so it is processed before the data rights that depend on its
        /// id.
        /// </summary>
        protected override IEnumerable<INestedPersist> GetFacadingItems()
        {
            yield return _roleRow;
            if (_dataRights != null)
                yield return _dataRights;
        }

        public override bool IsDeleted
        {
            get
            {
                return _roleRow.IsDeleted;
            }
        }

        protected override void OnPreIdUpdate()
        {
            base.OnPreIdUpdate();

            // Before ids are assigned, data rights of a role that is not yet saved get -1. A saved
            // role passes its existing id.
            UpdateRoleId(_roleRow.IsNew ? -1 : _roleRow.RoleId);
        }

        protected override void OnIdUpdate()
        {
            base.OnIdUpdate();

            // After the save has given the role its id, every data right is updated to point to
            // it.
            UpdateRoleId(_roleRow.RoleId);
        }

        private void UpdateRoleId(int roleId)
        {
            foreach (DataRightRow row in _dataRights)
                row.RoleId = roleId;
        }

        public override bool IsMarkedForDelete
        {
            get { return _roleRow.IsMarkedForDelete; }
            // Marking the role for delete also marks every data right, so they are not left
            // pointing to a deleted role.
            set
            {
                _roleRow.IsMarkedForDelete = value;
                foreach (DataRightRow row in _dataRights)
                    row.IsMarkedForDelete = value;
            }
        }

        /// <summary>
        /// Delete some information from the database.
        /// </summary>
        public void Delete()
        {
            // Sets the Deleted flag and saves, so the role row stays in the database with the flag
            // set.
            _roleRow.Deleted = 1;
            Save();
        }
    }
}
