/*
 * Keeps the user groups an associate currently belongs to in step with the associate's
 * UserGroupLink rows, as a nested persist item. For a positive associate id, CreateAsync builds
 * the helper, loads all link rows, and exposes the groups valid now as OtherGroupIds. Callers
 * replace that array, and OnPreIdUpdateAsync reconciles the rows against it before the base facade
 * saves the collection returned by GetFacadingItems.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Persist;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data.API;
using ZenreTix.Data.Private;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Administration
{
    internal class OtherGroupHelper : NestedPersistFacade
    {
        private UserGroupLinkRows _linkRows;

        #region Constructors
        private OtherGroupHelper(int associateId)
        {
            AssociateId = associateId;
        }

        /// <summary>
        /// Loading is asynchronous, so the constructor is private and this factory awaits it. An id
        /// of zero or less leaves both _linkRows and OtherGroupIds null.
        /// </summary>
        public static async Task<OtherGroupHelper> CreateAsync(int associateId, CancellationToken cancellationToken)
        {
            var retVal = new OtherGroupHelper(associateId);
            if (retVal.AssociateId > 0)
                await retVal.LoadAsync(cancellationToken);
            
            return retVal;
        }
        #endregion

        #region Private methods (loading)
        private async Task LoadAsync(CancellationToken cancellationToken)
        {
            var view = new UserGroupLinkRows.CustomSearch();
            view.Restriction = view.TableInfo.AssocId.Equal(S.Parameter(AssociateId));
            var rows = await view.ToUserGroupLinkRowsAsync(cancellationToken);

            _linkRows = rows;
            // _linkRows keeps every row, including expired and not-yet-valid ones, while
            // OtherGroupIds lists only groups whose ValidFrom to ValidTo range contains the
            // current local time.
            OtherGroupIds = _linkRows.Cast<UserGroupLinkRow>()
                    .Where(r => ((r.ValidFrom <= System.DateTime.Now) && (r.ValidTo >= System.DateTime.Now)))
                    .Select(r => r.UserGroupId).ToArray();
        }
        #endregion

        #region Public methods / properties

        private int _associateId;
        public int AssociateId
        {
            get { return _associateId; }
            set
            {
                _associateId = value;
                if (_linkRows != null)
                    foreach (UserGroupLinkRow row in _linkRows)
                        row.AssocId = _associateId;
            }
        }

        public int[] OtherGroupIds { get; set; }
        private void UpdateIds()
        {
            // Throws SoException when there are fewer rows than ids, then stamps the current
            // associate id on each row.
            if (_linkRows.Count < OtherGroupIds.Length)
                throw new SoException("Missmatch in list of other groups", true);

            foreach (UserGroupLinkRow row in _linkRows)
                row.AssocId = AssociateId;
        }

        public bool HasChanged;

        protected override async Task OnPreIdUpdateAsync()
        {
            if (_linkRows == null)
                _linkRows = UserGroupLinkRows.CreateNew();

            // The first row per group is kept and marked for delete if the group is not in
            // OtherGroupIds, so loaded rows that had expired and are not listed get removed. Later
            // duplicate rows for the same group are always marked.
            Dictionary<int, UserGroupLinkRow> linkRowsDict = new Dictionary<int, UserGroupLinkRow>(System.Math.Max(_linkRows.Count, OtherGroupIds.Length));
            foreach (UserGroupLinkRow row in _linkRows)
            {
                if (!linkRowsDict.ContainsKey(row.UserGroupId))
                {
                    if (!OtherGroupIds.Contains(row.UserGroupId))
                    {
                        row.IsMarkedForDelete = true;
                        HasChanged = true;
                    }
                    linkRowsDict.Add(row.UserGroupId, row);
                }
                else
                {
                    row.IsMarkedForDelete = true;
                    HasChanged = true;
                }
            }

            foreach (int grpId in OtherGroupIds)
            {
                UserGroupLinkRow linkRow;
                if (!linkRowsDict.TryGetValue(grpId, out linkRow))
                {
                    linkRow = UserGroupLinkRow.CreateNew();
                    linkRow.AssocId = AssociateId;
                    linkRow.UserGroupId = grpId;
                    linkRow.ValidFrom = System.DateTime.Today;
                    
                    _linkRows.Add(linkRow);

                    HasChanged = true;
                }
                // Every listed group, found or new, gets an open-ended ValidTo. An expired row for
                // a re-listed group is reused this way and keeps its old ValidFrom, while a new
                // row starts today. For example, if group 8 expired yesterday and is added back,
                // its existing row gets the maximum date as ValidTo and no new row is made.
                linkRow.ValidTo = System.DateTime.MaxValue;
            }
            UpdateIds();

            await base.OnPreIdUpdateAsync();
        }

        protected override async Task OnIdUpdateAsync()
        {
            await base.OnIdUpdateAsync();
        }

        protected override IEnumerable<INestedPersist> GetFacadingItems()
        {
            yield return _linkRows;
        }

        public override bool IsMarkedForDelete
        {
            // Delegates straight to the link collection, which is set only after LoadAsync or
            // OnPreIdUpdateAsync has run.
            get { return _linkRows.IsMarkedForDelete; }
            set { _linkRows.IsMarkedForDelete = value; }
        }

        public override bool IsDeleted
        {
            get { return _linkRows.IsDeleted; }
        }
        #endregion
    }
}
