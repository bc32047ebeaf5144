/*
 * Lists the members of one selection by keeping whichever of three named sub-providers, static,
 * dynamic or combined, matches the stored type of that selection. The constructor builds and adds
 * all three. SetRestriction reads the selection id, loads the selection row, removes the
 * sub-providers that do not fit, and for combined selections adds the restrictions that describe
 * the combination. GetRows streams the rows of the remaining sub-provider and, when a short page
 * shows the end was reached, writes the member count back to the selection.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.SRArchive;
using ZenreTix.SRArchive.Provider;
using System;
using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    /// <summary>
    /// Archive list provider for selection members, delegating to a static, dynamic or combined provider
    /// depending on the type of the selection.
    /// </summary>
    public abstract class SelectionProviderBase : MultiQueryProviderBase
    {
        /// <summary>
        /// The restriction column that carries the selection id; the sale and ticket providers also
        /// use it.
        /// </summary>
        public const string ColumnSelectionId = "selectionId";

        protected string _staticProviderName;
        protected string _dynamicProviderName;
        protected string _combinedProviderName;
        protected IArchiveProvider _staticProvider;
        protected IArchiveProvider _dynamicProvider;
        protected IArchiveProvider _combinedProvider;
        /// <summary>
        /// Stays 0 until SetRestriction runs; GetRows skips the member count update while it is 0.
        /// </summary>
        private int _selectionId;
        /// <summary>
        /// Sent to combined selections as the isShadow restriction, where true becomes 1 and false
        /// becomes 0.
        /// </summary>
        private bool _isShadow;

        public SelectionProviderBase(string staticProvidername, string dynamicProviderName, string combinedProviderName, bool isShadow)
        {
            OrderByRequiresAll = false;
            _staticProviderName = staticProvidername;
            _dynamicProviderName = dynamicProviderName;
            _combinedProviderName = combinedProviderName;
            // All three sub-providers are created and added now; SetSelectionRestricion later
            // removes the ones that do not fit the selection.
            _staticProvider = ArchiveProviderFactory.Create(_staticProviderName, string.Empty, true);
            _dynamicProvider = ArchiveProviderFactory.Create(_dynamicProviderName, string.Empty, true);
            _combinedProvider = ArchiveProviderFactory.Create(_combinedProviderName, string.Empty, true);
            this.AddSubProvider(_staticProvider);
            this.AddSubProvider(_dynamicProvider);
            this.AddSubProvider(_combinedProvider);
            _selectionId = 0;
            _isShadow = isShadow;
        }

        public override bool SetRestriction(ArchiveRestrictionInfo[] restrictions)
        {
            _selectionId = ArchiveRestrictionInfo.GetUniqueIdRestriction(ColumnSelectionId, restrictions, "The Selection archive list provider requires a valid, nonzero selectionId restriction using the '=' operator");
            var selection = SelectionRow.GetFromIdxSelectionId(_selectionId);
            // Pruning and the extra restrictions are applied before base.SetRestriction, so the
            // base gets the extended array.
            restrictions = SetSelectionRestricion(restrictions, selection);
            return base.SetRestriction(restrictions);
        }

        /// <summary>
        /// Keeps only the sub provider matching the type of the selection, and adds the restrictions a combined selection needs.
        /// </summary>
        protected virtual ArchiveRestrictionInfo[] SetSelectionRestricion(ArchiveRestrictionInfo[] restrictions, SelectionRow selection)
        {
            // A selection with no stored row loses all three sub-providers.
            if (selection.IsNew)
            {
                this.RemoveSubProvider(_staticProvider);
                this.RemoveSubProvider(_dynamicProvider);
                this.RemoveSubProvider(_combinedProvider);
            }
            else if (selection.Seltype == (int)SelectionType.Static)
            {
                // static selection
                this.RemoveSubProvider(_dynamicProvider);
                this.RemoveSubProvider(_combinedProvider);
            }
            else if (selection.Seltype == (int)SelectionType.Dynamic)
            {
                // dynamic selection
                this.RemoveSubProvider(_staticProvider);
                this.RemoveSubProvider(_combinedProvider);
            }
            else if (selection.Seltype == (int)SelectionType.Combined)
            {
                // combined selection
                this.RemoveSubProvider(_staticProvider);
                this.RemoveSubProvider(_dynamicProvider);
                // Each value is added only if that restriction is missing, so a value the caller
                // already supplied is kept.
                restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions, new ArchiveRestrictionInfo("leftId", "equals", new[] { selection.LeftSelectionId }));
                restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions, new ArchiveRestrictionInfo("rightId", "equals", new[] { selection.RightSelectionId }));
                restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions, new ArchiveRestrictionInfo("targetTableNumber", "equals", new[] { (int)selection.TargetTableNumber }));
                restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions, new ArchiveRestrictionInfo("combineType", "equals", new[] { (int)selection.CombinationType }));
                restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions, new ArchiveRestrictionInfo("companyUnique", "equals", new[] { (int)selection.CompanyUnique }));
                restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions, new ArchiveRestrictionInfo("isShadow", "equals", new[] { Convert.ToInt32(_isShadow) }));
            }
            // If Seltype matches none of the three types, nothing is removed and all three
            // sub-providers stay.
            return restrictions;
        }

        public override IEnumerable<ArchiveRow> GetRows(string options)
        {
            var rowInPage = 0;
            // GetRows is an iterator, so the query and the count update only run as the caller
            // enumerates. The update happens only if enumeration reaches the end.
            foreach (var row in GetBaseRows(options))
            {
                rowInPage++;
                yield return row;
            }

            // On the last page the total number of members is known, so the stored member count is updated
            if (rowInPage < PageSize && _selectionId != 0)
            {
                var memberCount = RowsTo.Skip(PageNumber, PageSize) + rowInPage;
                var selection = SelectionRow.GetFromIdxSelectionId(_selectionId);
                // Saves only for an existing selection whose stored count differs, which avoids a
                // write when nothing changed.
                if (!selection.IsNew && selection.MemberCount != memberCount)
                {
                    using (selection.BeginIgnoreSentryCheck())
                    {
                        // Clamps a negative count to 0 before the cast to uint.
                        selection.MemberCount = (uint)Math.Max(0, memberCount);
                        selection.Save();
                    }
                }
            }
        }

        private IEnumerable<ArchiveRow> GetBaseRows(string options)
        {
            return base.GetRows(options);
        }
    }
}
