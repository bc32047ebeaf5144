/*
 * Wraps an associate row that must be of Resource type, and passes each property read and write
 * straight through to that row. Instances come either from loading a row by associate id or from a
 * fresh row preset to Resource. The private constructor rejects any other type. Saving writes the
 * row and, if the row was new before the save, refreshes the associate list ranking.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Administration
{
    public sealed class SoResource
    {
        public AssociateRow _associateRow;

        /// <summary>
        /// Throws for any row whose Type is not Resource, so every instance built here holds a
        /// Resource row.
        /// </summary>
        private SoResource(AssociateRow assRow)
        {
            if (assRow.Type != AssociateType.Resource)
            {
                throw new SoInvalidArgumentException("Only supports associates of type Resource", typeof(AssociateRow), assRow, true);
            }
            _associateRow = assRow;
        }

        public static async Task<SoResource> CreateAsync(int assId, CancellationToken cancellationToken = default)
        {
            return new SoResource(await AssociateRow.GetFromIdxAssociateIdAsync(assId, cancellationToken));
        }

        public static SoResource CreateNew()
        {
            var ar = AssociateRow.CreateNew();
            ar.Type = AssociateType.Resource;
            return new SoResource(ar);
        }

        /// <summary>
        /// Resource ids are associate ids, so this only delegates to CreateAsync.
        /// </summary>
        public static async Task<SoResource> GetFromIdAsync(int resourceId, CancellationToken cancellationToken = default)
        {
            return await CreateAsync(resourceId, cancellationToken);
        }

        /// <summary>
        /// The synchronous forms of the load and the save, for the callers that are not async.
        /// </summary>
        public static SoResource GetFromId(int resourceId) => GetFromIdAsync(resourceId).GetAwaiter().GetResult();

        public void Save() => SaveAsync().GetAwaiter().GetResult();

        public async Task SaveAsync()
        {
            // Captured before the save, so the rank refresh below depends on whether the row was
            // new as loaded or created, not on its state after saving.
            var isNew = _associateRow.IsNew;

            await _associateRow.SaveAsync();

            if (isNew)
            {
                await ListsHelper.RefreshListRankAsync("associate", default(CancellationToken));
            }
        }

        public int ResourceId
        {
            get { return _associateRow.AssociateId; }
        }

        public string Name
        {
            get { return _associateRow.Name; }
            set { _associateRow.Name = value; }
        }

        public string LocationAddress
        {
            get { return _associateRow.LocationAddress; }
            set { _associateRow.LocationAddress = value; }
        }

        public bool IsLocation
        {
            // The row stores this flag as a short. Any nonzero value reads as true, and a write
            // stores 1 or 0.
            get { return Convert.ToBoolean(_associateRow.IsLocation); }
            set { _associateRow.IsLocation = Convert.ToInt16(value); }
        }

        public bool Deleted
        {
            get { return Convert.ToBoolean(_associateRow.Deleted); }
            set { _associateRow.Deleted = Convert.ToInt16(value); }
        }

        public short Rank
        {
            get { return _associateRow.Rank; }
            set { _associateRow.Rank = value; }
        }

        public string Tooltip
        {
            get { return _associateRow.Tooltip; }
            set { _associateRow.Tooltip = value; }
        }
    }
}
