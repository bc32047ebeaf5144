/*
 * Lists category members by merging two sub-providers: one reads existing memberships and one
 * reads associates that are being added. Pending changes arrive as restrictions on the addedRows,
 * removedRows and editedRows columns, and CategoryMembersRestrictionParser turns their values into
 * maps from user id to weight. The existing-member provider leaves out removed and added users and
 * replaces the weight of edited ones. The new-member provider limits its query to the added users
 * and fills in their weights. The combined provider drops any row whose ejUserId display value it
 * has already accepted.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Administration;
using ZenreTix.CRM.Associates;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Text;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Serves the category members administration module list.
    /// </summary>
    [ArchiveProvider("CategoryMembers")]
    public class CategoryMembersProvider : MultiQueryProviderBase
    {
        public const string ProviderName = "CategoryMembers";

        /// <summary>
        /// Holds the ejUserId display values of rows already accepted. A user returned by both
        /// sub-providers is passed through only once.
        /// </summary>
        private HashSet<string> _userIds;
        public CategoryMembersProvider()
        {
            Initialize();
        }

        private void Initialize()
        {
            // Both sub-providers are created through the factory by their registered names.
            AddSubProvider(ArchiveProviderFactory.Create(ExistingCategoryMembersProvider.ProviderName));
            AddSubProvider(ArchiveProviderFactory.Create(NewCategoryMembersProvider.ProviderName));
            _userIds = new HashSet<string>();
        }

        /// <summary>
        /// HashSet.Add returns false for a value already present, so a repeated user is rejected
        /// before the base class sees the row. Users are compared by their string display value,
        /// not by the raw int.
        /// </summary>
        protected override bool AcceptRow(ArchiveRow row)
        {
            var userId = row.ColumnData["ejUserId"].DisplayValue;
            if (!_userIds.Add(userId))
                return false;
            return base.AcceptRow(row);
        }
    }

    public class CategoryMembersRestrictionParser
    {
        /// <summary>
        /// Each restriction value holds entries separated by ";", and each entry is either "user"
        /// or "user,weight". An entry without a weight maps to -1. For A,2;B;A,9, where A and B are
        /// encoded ids, the result is A→2 and B→-1, because the later A,9 is skipped once A exists.
        /// Empty entries are dropped, and a null restriction gives an empty map.
        /// </summary>
        public static Dictionary<int, int> Parse(ArchiveRestrictionInfo restriction)
        {
            var result = new Dictionary<int, int>();

            if (restriction != null)
            {
                foreach (var expression in restriction.Values)
                    foreach (var entry in expression.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        var parts = entry.Split(',');
                        var userId = CultureDataFormatter.ParseEncodedInt(parts[0]);
                        if (!result.ContainsKey(userId))
                        {
                            result.Add(userId, -1);
                            if (parts.Length > 1)
                                result[userId] = CultureDataFormatter.ParseEncodedInt(parts[1]);
                        }
                    }
            }

            return result;
        }
    }

    [ArchiveProvider("ExistingCategoryMembers")]
    public class ExistingCategoryMembersProvider : TypedQueryProviderBase<ArchiveRow, CategoryMembershipCategoryMembershipExtender>
    {
        public const string ProviderName = "ExistingCategoryMembers";
        public const string RowTypeName = "existingCategoryMember";

        /// <summary>
        /// These map user id to weight as parsed from the pending-change restrictions. They start
        /// empty, so a provider given no such restrictions changes no rows.
        /// </summary>
        Dictionary<int, int> _editedRows;
        Dictionary<int, int> _removedRows;
        Dictionary<int, int> _addedRows;

        /// <summary>
        /// These columns only carry pending changes as restriction values; SetRestriction pulls
        /// their restrictions out by name before the rest go to the base query.
        /// </summary>
        protected ArchiveColumnInfo _colAddedRows = new ArchiveColumnInfo("addedRows", string.Empty, string.Empty, "string", false, false, "5c", Constants.RestrictionTypes.String);
        protected ArchiveColumnInfo _colRemovedRows = new ArchiveColumnInfo("removedRows", string.Empty, string.Empty, "string", false, false, "5c", Constants.RestrictionTypes.String);
        protected ArchiveColumnInfo _colEditedRows = new ArchiveColumnInfo("editedRows", string.Empty, string.Empty, "string", false, false, "5c", Constants.RestrictionTypes.String);

        public ExistingCategoryMembersProvider()
            : base(new ArchiveRowTypeInfo(RowTypeName, RowTypeName, false))
        {
            _editedRows = new Dictionary<int, int>();
            _removedRows = new Dictionary<int, int>();
            _addedRows = new Dictionary<int, int>();
        }

        /// <summary>
        /// The (int) cast needs the raw value to be a boxed int. If the user has an edited weight,
        /// the stored weight column is removed and the edited value is added in its place.
        /// </summary>
        protected override void PostProcessRow(SoDataReader _reader, ArchiveRow row)
        {
            var ejUserId = (int)row.ColumnData["ejUserId"].RawValue;

            if (_editedRows.TryGetValue(ejUserId, out int newValue))
            {
                row.ColumnData.Remove("weight");
                row.AddOverlappingIntColumn("weight", newValue);
            }

            base.PostProcessRow(_reader, row);
        }

        /// <summary>
        /// Removed users and added users are both excluded through EjUserIsNotOneOf. Added users
        /// therefore appear only through NewCategoryMembersProvider, carrying their pending weight.
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            var removedRestrictions = ArchiveRestrictionInfo.ExtractAndDropRestriction(_colRemovedRows.Name, ref restrictions);
            var addedRestrictions = ArchiveRestrictionInfo.ExtractAndDropRestriction(_colAddedRows.Name, ref restrictions);
            var editedRestrictions = ArchiveRestrictionInfo.ExtractAndDropRestriction(_colEditedRows.Name, ref restrictions);

            // PostProcessRow reads ejUserId from every row, so the column is requested here.
            SetDesiredColumns("ejUserId");

            var dofilter = false;

            if (removedRestrictions != null)
            {
                _removedRows = CategoryMembersRestrictionParser.Parse(removedRestrictions);

                var arRemovedUserIds = _removedRows.Select(x => x.Key).ToArray();
                if (arRemovedUserIds.Any())
                {
                    // For removed ids A and B, this appends the restriction ejUserId
                    // EjUserIsNotOneOf [A, B] to the remaining restrictions.
                    restrictions = restrictions.Concat(new ArchiveRestrictionInfo[] { new ArchiveRestrictionInfo("ejUserId", "EjUserIsNotOneOf", arRemovedUserIds) }).ToArray();
                    dofilter = true;
                }
            }

            if (addedRestrictions != null)
            {
                _addedRows = CategoryMembersRestrictionParser.Parse(addedRestrictions);

                var arAddedUserIds = _addedRows.Select(x => x.Key).ToArray();
                if (arAddedUserIds.Any())
                {
                    restrictions = restrictions.Concat(new ArchiveRestrictionInfo[] { new ArchiveRestrictionInfo("ejUserId", "EjUserIsNotOneOf", arAddedUserIds) }).ToArray();
                    dofilter = true;
                }
            }

            // Edited weights do not filter the query; PostProcessRow applies them row by row.
            if (editedRestrictions != null)
            {
                _editedRows = CategoryMembersRestrictionParser.Parse(editedRestrictions);
                var arAddedUserIds = _addedRows.Select(x => x.Key).ToArray();
                if (arAddedUserIds.Any())
                    dofilter = true;
            }

            var baseresult = base.SetRestriction(restrictions);
            if (dofilter)
                return true; // the extra restrictions are reported as supported regardless of the base result
            return baseresult;
        }
    }

    [ArchiveProvider("NewCategoryMembers")]
    public class NewCategoryMembersProvider : TypedQueryProviderBase<ArchiveRow, AssociateAssociateExtender>
    {
        public const string ProviderName = "NewCategoryMembers";
        public const string RowTypeName = "newCategoryMember";

        Dictionary<int, int> _addedRows;

        protected ArchiveColumnInfo _colWeight = new ArchiveColumnInfo("weight", "[SR_ARCHIVE_CATEGORYMEMBERS_WEIGHT]",
                                       "[SR_ARCHIVE_CATEGORYMEMBERS_WEIGHT]", Constants.DisplayTypes.Int, true, true, "15%", Constants.RestrictionTypes.Int);
        protected ArchiveColumnInfo _colAddedRows = new ArchiveColumnInfo("addedRows", string.Empty, string.Empty, "string", false, false, "5c", Constants.RestrictionTypes.String);

        public NewCategoryMembersProvider()
            : base(new ArchiveRowTypeInfo(RowTypeName, RowTypeName, false))
        {
            _addedRows = new Dictionary<int, int>();
        }

        /// <summary>
        /// The user id is read straight from the reader through the associate table info. A weight
        /// is added only for users found in the added map, before the base class fills the row.
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            var ejUserId = ((AssociateTableInfo)TableToExtend).EjUserId[reader];
            if (_addedRows.TryGetValue(ejUserId, out int value))
                row.AddOverlappingIntColumn(_colWeight.Name, value);
            base.InnerPopulateRowFromReader(reader, row);
        }

        /// <summary>
        /// Every incoming restriction except addedRows is replaced by a single EjUserIsOneOf
        /// restriction. For added users A→2 and B→-1, the ids passed on are [-1, A, B]; Union drops
        /// any duplicates. With nothing added, only -1 remains.
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            var arRestrictUserIds = new List<int> { -1 }; // dummy value to avoid an empty list

            var addedRestrictions = ArchiveRestrictionInfo.ExtractAndDropRestriction(_colAddedRows.Name, ref restrictions);
            if (addedRestrictions != null)
            {
                _addedRows = CategoryMembersRestrictionParser.Parse(addedRestrictions);
                arRestrictUserIds = arRestrictUserIds.Union(_addedRows.Select(x => x.Key)).ToList();
                SetDesiredColumns("ejUserId");
            }

            return base.SetRestriction(new ArchiveRestrictionInfo[] { new ArchiveRestrictionInfo("ejUserId", "EjUserIsOneOf", arRestrictUserIds.ToArray()) });
        }
    }
}
