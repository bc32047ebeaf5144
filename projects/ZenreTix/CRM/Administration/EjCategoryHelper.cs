/*
 * Keeps the set of categories a user belongs to in step with the CategoryMembership rows stored
 * for that user, as a nested persist item. The constructor loads the rows and copies their
 * category ids into EjCategoryIds. Callers then replace that array, and OnPreIdUpdateAsync
 * reconciles the rows against it before the base facade saves the row collection returned by
 * GetFacadingItems. HasChanged records whether reconciling added a row or marked one for delete.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.API;
using ZenreTix.Data.Persist;
using ZenreTix.Data.SQL;
using System.Threading.Tasks;
using ZenreTix.Data.Private;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Administration
{
    internal class EjCategoryHelper : NestedPersistFacade
    {
        private CategoryMembershipRows _linkRows;

        #region Constructors
        /// <summary>
        /// A user id of zero or less skips the database read, so the helper starts with an empty id
        /// array, and _linkRows stays null until OnPreIdUpdateAsync creates it.
        /// </summary>
        public EjCategoryHelper(int ejUserId)
        {
            EjUserId = ejUserId;
            if (EjUserId > 0)
                Load();
            else
                EjCategoryIds = new int[0];
        }
        #endregion

        #region Private methods (loading)
        private void Load()
        {
            var view = new CategoryMembershipRows.CustomSearch();
            view.Restriction = view.TableInfo.UserId.Equal(EjUserId);
            _linkRows = view.ToCategoryMembershipRows();
            EjCategoryIds = _linkRows.Cast<CategoryMembershipRow>()
                    .Select(r => r.CategoryId).ToArray(); 
        }
        #endregion

        #region Public methods / properties

        private int _ejUserId;
        public int EjUserId
        {
            get { return _ejUserId; }
            // Copies the new id onto every loaded row, so the rows keep pointing at the current
            // user when the id is assigned after loading.
            set
            {
                _ejUserId = value;
                if (_linkRows != null)
                    foreach (CategoryMembershipRow row in _linkRows)
                        row.UserId = _ejUserId;
            }
        }

        public int[] EjCategoryIds { get; set; }
        /// <summary>
        /// Throws SoException when the collection holds fewer rows than there are ids, then stamps
        /// the current user id on each row, including rows marked for delete.
        /// </summary>
        private void UpdateIds()
        {
            if (_linkRows.Count < EjCategoryIds.Length)
                throw new SoException("Missmatch in list of other groups", true);

            foreach (CategoryMembershipRow row in _linkRows)
                row.UserId = EjUserId;
        }

        public bool HasChanged;

        protected override async Task OnPreIdUpdateAsync()
        {
            if (_linkRows == null)
                _linkRows = CategoryMembershipRows.CreateNew();

            // Rows are keyed by category. The first row per category is kept, and it is marked for
            // delete when its category is absent from EjCategoryIds; any later row for the same
            // category is always marked. For rows 3, 3, 4 and ids {4, 6}, both rows for 3 are
            // marked, 4 is kept unchanged, and a new row with weight 1 is added for 6.
            Dictionary<int, CategoryMembershipRow> linkRowsDict = new Dictionary<int, CategoryMembershipRow>(System.Math.Max(_linkRows.Count, EjCategoryIds.Length));
            foreach (CategoryMembershipRow row in _linkRows)
            {
                if (!linkRowsDict.ContainsKey(row.CategoryId))
                {
                    if (!EjCategoryIds.Contains(row.CategoryId))
                    {
                        row.IsMarkedForDelete = true;
                        HasChanged = true;
                    }
                    linkRowsDict.Add(row.CategoryId, row);
                }
                else
                {
                    row.IsMarkedForDelete = true;
                    HasChanged = true;
                }
            }

            foreach (int catId in EjCategoryIds)
            {
                CategoryMembershipRow linkRow;
                if (!linkRowsDict.TryGetValue(catId, out linkRow))
                {
                    linkRow = CategoryMembershipRow.CreateNew();
                    linkRow.UserId = EjUserId;
                    linkRow.CategoryId = catId;
                    linkRow.Weight = 1;
                    
                    _linkRows.Add(linkRow);

                    HasChanged = true;
                }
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
            // With no rows yet, this reports not marked and not deleted, and setting the flag does
            // nothing.
            get { return _linkRows?.IsMarkedForDelete ?? false; }
            set { if (_linkRows != null) _linkRows.IsMarkedForDelete = value; }
        }

        public override bool IsDeleted
        {
            get { return _linkRows?.IsDeleted ?? false; }
        }
        #endregion
    }
}
