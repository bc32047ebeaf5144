/*
 * Runs one sub-provider per stored restriction group and returns rows through the base GetRows.
 * SetRestriction loads the groups through RestrictionStorageFactory, appends each non-empty group
 * to the caller's restrictions and hands the result to a sub-provider. The first group reuses the
 * provider made in the constructor, and each later group gets a new one. Columns, order and
 * entities are buffered and only passed to the base in GetRows, after SetRestriction has added all
 * sub-providers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// A base class for handling having restrictions set like:
    /// ContactSalesHistory [WLIST_CONTACTSALESHISTORY] contactId = '1312675'|OR|contactId = '1314861' First
    /// </summary>
    public abstract class MultiQueryProviderBaseWithRestrictionGroups : MultiQueryProviderBase
    {
        /// <summary>
        /// Read from the base class constructor, before any derived constructor body runs, so
        /// overrides must not depend on derived instance state.
        /// </summary>
        protected abstract string SubProviderName { get; }
        protected abstract string StorageKeyRestrictionName { get; }
        protected abstract string RestrictionStorageKey { get; }
        private IArchiveProvider _firstProvider;

        List<string> _desiredColumns = new List<string>();
        List<ArchiveOrderByInfo> _orderBy = new List<ArchiveOrderByInfo>();
        List<string> _entities = new List<string>();

        public MultiQueryProviderBaseWithRestrictionGroups()
        {
            _firstProvider = this.AddSubProvider<IArchiveProvider>(
                ArchiveProviderFactory.Create(SubProviderName, "", true));
        }

        public override void SetDesiredColumns(params String[] columnIds)
        {
            _desiredColumns.AddRange(columnIds);
        }

        public override void SetOrderBy(ArchiveOrderByInfo[] orderBy)
        {
            _orderBy.AddRange(orderBy);
        }

        public override void SetDesiredEntities(params String[] entities)
        {
            _entities.AddRange(entities);
        }

        public override bool SetRestriction(ArchiveRestrictionInfo[] restrictions)
        {
            bool explicitlyIgnored = false;

            // The storage key restriction is required; without it, an SoException is thrown before
            // any sub-provider is changed.
            if (ArchiveRestrictionInfo.ExtractRestriction(StorageKeyRestrictionName, restrictions) == null)
            {
                throw new SoException($"Error, no restriction with {StorageKeyRestrictionName} is given");
            }

            var groupsResInfo = RestrictionStorageFactory.GetRestrictionFromAllGroupsViaStorage(restrictions,
                SubProviderName, "Criteria", StorageKeyRestrictionName, RestrictionStorageKey);

            bool _firstProviderNotUsed = true;

            foreach (var resGroup in groupsResInfo.Where(r => r.Any()))
            {
                var len = restrictions.Length;
                // Example: 2 caller restrictions and a group of 3 give an array of 5, with the
                // caller's restrictions first and then the group.
                var newRestrictions = new ArchiveRestrictionInfo[len + resGroup.Length];
                Array.Copy(restrictions, newRestrictions, len);
                Array.Copy(resGroup, 0, newRestrictions, len, resGroup.Length);

                var provider = _firstProviderNotUsed
                    ? _firstProvider
                    : ArchiveProviderFactory.Create(SubProviderName, "", true);

                // The result is true if any sub-provider reports true; ModifyRestrictionGroup lets
                // subclasses alter each combined array first.
                explicitlyIgnored |= (provider as IArchiveProviderHasColumns).SetRestriction(ModifyRestrictionGroup(provider, newRestrictions));

                if (!_firstProviderNotUsed)
                {
                    this.AddSubProvider<IArchiveProvider>(provider);
                }

                _firstProviderNotUsed = false;
            }

            // Trying to let get_Rows return "0" rows
            if (_firstProviderNotUsed)
            {
                var getNoRowsRestriction = new ArchiveRestrictionInfo("getNoRows", "set");
                var newRestrictions = restrictions.Concat(new[] { getNoRowsRestriction }).ToArray();

                (_firstProvider as IArchiveProviderHasColumns).SetRestriction(newRestrictions);
            }

            return explicitlyIgnored;
        }

        public override IEnumerable<ArchiveRow> GetRows(string options)
        {
            base.SetOrderBy(_orderBy.ToArray());
            base.SetDesiredColumns(_desiredColumns.ToArray());

            if (_entities.Count > 0)
            {
                base.SetDesiredEntities(_entities.ToArray());
            }

            return base.GetRows(options);
        }

        /// <summary>
        /// By default, the group is passed through unchanged.
        /// </summary>
        protected virtual ArchiveRestrictionInfo[] ModifyRestrictionGroup(
            IArchiveProvider provider,
            ArchiveRestrictionInfo[] resGroup) => resGroup;
    }
}
