/*
 * Keeps link counters in step for an activity-style entity whose relation links are managed by the
 * base links helper. Each add, set or delete of links immediately writes the number of children
 * into the 'activelinks' field of a separate row given at creation. When the owner saves,
 * OnPreIdUpdateAsync compares new, edited and removed relation rows against their stored state,
 * adjusts the counter on each linked appointment, sale or project row, and enlists those rows as
 * nested items. They then take part in the same primary key request and save, and the list of them
 * is cleared afterwards.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Links helper for activities. Keeps the 'activelinks' counter on the owning row
    /// and on the linked target rows up to date.
    /// </summary>
    public sealed class ActivityLinksHelper : LinksHelper
    {
        private readonly TableRowBase _activeLinksRow;
        private List<TableRowBase> _targetActiveLinksRows;
        private Dictionary<(int, int), TableRowBase> _targetRowsByAddress;
        private readonly FieldInfo _activeLinksFieldInfo;
        /// <summary>
        /// Table numbers are read from the current dictionary at construction and later compared
        /// with each link's target table in GetTargetRecordAsync.
        /// </summary>
        private readonly int _appntNo = QuadaDor.GetCurrent().Dictionary["appointment"].TableNumber;
        private readonly int _saleNo = QuadaDor.GetCurrent().Dictionary["sale"].TableNumber;
        private readonly int _docNo = QuadaDor.GetCurrent().Dictionary["document"].TableNumber;
        private readonly int _projNo = QuadaDor.GetCurrent().Dictionary["project"].TableNumber;

        private ActivityLinksHelper(TableRowBase sourceEntityRow, TableRowBase activeLinksRow)
            : base(sourceEntityRow)
        {
            _activeLinksRow = activeLinksRow;
            // A table without the field gives null here, so the helper cannot be built for it.
            _activeLinksFieldInfo = activeLinksRow.TableInfo.FindField("activelinks");
            if (_activeLinksFieldInfo == null)
                throw new SoInvalidArgumentException("Only tables holding the field 'activelinks' are permitted to have links", typeof(TableRowBase), activeLinksRow, true);
        }

        /// <summary>
        /// The constructor is private because loading the existing relation rows is asynchronous,
        /// so callers must go through this factory.
        /// </summary>
        public static async Task<ActivityLinksHelper> CreateAsync(TableRowBase sourceEntityRow, TableRowBase activeLinksRow, CancellationToken cancellationToken = default)
        {
            ActivityLinksHelper helper = new ActivityLinksHelper(sourceEntityRow, activeLinksRow);
            await helper.InitializeAsync(sourceEntityRow);
            return helper;
        }

        public async Task<RelationsRow> AddDocumentLinkAsync(DocumentRow row, CancellationToken cancellationToken = default)
        {
            return await AddLinkAsync(row, string.Empty, cancellationToken);
        }

        public async Task<RelationsRow> AddSaleLinkAsync(SaleRow row, CancellationToken cancellationToken = default)
        {
            return await AddLinkAsync(row, string.Empty, cancellationToken);
        }

        public async Task<RelationsRow> AddAppointmentLinkAsync(AppointmentRow row, CancellationToken cancellationToken = default)
        {
            return await AddLinkAsync(row, string.Empty, cancellationToken);
        }

        public override async Task<RelationsRows> AddLinksAsync(RelationsRows relationsRows, CancellationToken cancellationToken = default)
        {
            RelationsRows addedRows = await base.AddLinksAsync(relationsRows, cancellationToken);
            UpdateActiveLinks();
            return addedRows;
        }

        public override async Task SetLinksAsync(RelationsRows relationsRows, CancellationToken cancellationToken = default)
        {
            await base.SetLinksAsync(relationsRows, cancellationToken);
            UpdateActiveLinks();
        }

        public override void DeleteLinks(params int[] linkIds)
        {
            base.DeleteLinks(linkIds);
            UpdateActiveLinks();
        }

        private void UpdateActiveLinks()
        {
            // The count is taken after the base class has changed its children. For example, three
            // links and one deleted gives 2, written as an unsigned SQL parameter.
            _activeLinksRow.UpdateField(_activeLinksFieldInfo, S.Parameter(Convert.ToUInt32(Children.Length)));
        }

        private async Task UpdateTargetLinksCountAsync(int tableNumber, int recordId, int delta)
        {
            TableRowBase targetRow;
            // The cache also stores null or new rows, so a target referenced by several relation
            // rows is fetched only once per save.
            bool known = _targetRowsByAddress.TryGetValue((tableNumber, recordId), out targetRow);
            if (!known)
            {
                targetRow = await GetTargetRecordAsync(tableNumber, recordId);
                _targetRowsByAddress[(tableNumber, recordId)] = targetRow;
            }
            if (targetRow != null && !targetRow.IsNew)
            {
                using (targetRow.BeginIgnoreSentryCheck())
                {
                    // The field holds a boxed uint, so it is unboxed as uint first and then
                    // widened to int so that a negative delta can go below zero. A stored 0 with
                    // delta -1 gives -1, which is clamped to 0.
                    int count = (int)(uint)targetRow["activeLinks"] + delta;
                    if (count > 0)
                        targetRow["activeLinks"] = (uint)count;
                    else
                        targetRow["activeLinks"] = 0u;
                }
                // Only rows fetched in this call are appended, so each target row enters the save
                // list once, however many deltas it receives.
                if (!known)
                    _targetActiveLinksRows.Add(targetRow);
            }
        }

        private async Task<TableRowBase> GetTargetRecordAsync(int tableNumber, int recordId)
        {
            // Tables other than these four give null, and links to them change no counter.
            if (tableNumber == _appntNo)
                return await AppointmentRow.GetFromIdxAppointmentIdAsync(recordId, default);

            if (tableNumber == _saleNo)
                return await SaleRow.GetFromIdxSaleIdAsync(recordId, default);

            if (tableNumber == _projNo)
                return await ProjectRow.GetFromIdxProjectIdAsync(recordId, default);

            if (tableNumber == _docNo)
            {
                // The document's activity counter is held on its appointment row.
                AppointmentRow.CustomSearch search = new AppointmentRow.CustomSearch();
                search.Restriction = search.TableInfo.DocumentId.Equal(S.Parameter(recordId));
                return await AppointmentRow.GetFromCustomSearchAsync(search, default);
            }

            return null;
        }

        protected override async Task OnPrimaryKeyRequestAsync(PKContainer pkContainer)
        {
            await base.OnPrimaryKeyRequestAsync(pkContainer);
            // Target rows are forwarded the same key request so they are saved together with the
            // relations.
            foreach (TableRowBase targetRow in _targetActiveLinksRows)
            {
                await ((INestedPersist)targetRow).OnPrimaryKeyRequestAsync(pkContainer);
            }
        }

        protected override async Task OnPreIdUpdateAsync()
        {
            await base.OnPreIdUpdateAsync();
            // Both collections are rebuilt on every save, so counts from an earlier save are not
            // reapplied.
            _targetActiveLinksRows = new List<TableRowBase>();
            _targetRowsByAddress = new Dictionary<(int, int), TableRowBase>();
            int tableNumber, recordId;

            foreach (RelationsRow relationsRow in Items)
            {
                if (relationsRow.IsNew)
                {
                    GetCurrentTargetAddress(relationsRow, out tableNumber, out recordId);
                    await UpdateTargetLinksCountAsync(tableNumber, recordId, 1);
                }
                else if (relationsRow.IsDirty)
                {
                    GetCurrentTargetAddress(relationsRow, out tableNumber, out recordId);
                    await UpdateTargetLinksCountAsync(tableNumber, recordId, 1);
                    GetPersistedTargetAddress(relationsRow, out tableNumber, out recordId);
                    await UpdateTargetLinksCountAsync(tableNumber, recordId, -1);
                }
            }

            foreach (RelationsRow relationsRow in RemovedItems)
            {
                // Removed rows not marked for delete were never stored, so they change no counter.
                if (relationsRow.IsMarkedForDelete)
                {
                    GetCurrentTargetAddress(relationsRow, out tableNumber, out recordId);
                    await UpdateTargetLinksCountAsync(tableNumber, recordId, -1);
                }
            }

            foreach (TableRowBase targetRow in _targetActiveLinksRows)
            {
                ((INestedPersist)targetRow).SetSaveOwner(this);
                await ((INestedPersist)targetRow).OnPreIdUpdateAsync();
            }
        }

        /// <summary>
        /// Relations come first, then removed relations, then the touched target rows. The null
        /// checks cover calls made before any save has built the target list.
        /// </summary>
        protected override IEnumerable<INestedPersist> GetFacadingItems()
        {
            if (Items != null)
            {
                foreach (RelationsRow relationsRow in Items)
                    yield return relationsRow;
            }

            if (RemovedItems != null)
            {
                foreach (RelationsRow relationsRow in RemovedItems)
                    yield return relationsRow;
            }

            if (_targetActiveLinksRows != null)
            {
                foreach (INestedPersist targetRow in _targetActiveLinksRows)
                    yield return targetRow;
            }
        }

        /// <summary>
        /// Stored values are used so the counter goes back on the link's old target. A link loaded
        /// with this entity as its destination is read from its source end instead.
        /// </summary>
        private void GetPersistedTargetAddress(RelationsRow relRow, out int tableNumber, out int recordId)
        {
            tableNumber = (short)relRow.GetPersistedFieldValue(relRow.RelationsTableInfo.DestinationTable);
            recordId = (int)relRow.GetPersistedFieldValue(relRow.RelationsTableInfo.DestinationRecord);
            if (tableNumber == SourceTableId && recordId == (int)Parent.InternalPrimaryKeyValue.Value)
            {
                tableNumber = (short)relRow.GetPersistedFieldValue(relRow.RelationsTableInfo.SourceTable);
                recordId = (int)relRow.GetPersistedFieldValue(relRow.RelationsTableInfo.SourceRecord);
            }
        }

        private void GetCurrentTargetAddress(RelationsRow relRow, out int tableNumber, out int recordId)
        {
            // Relation rows may point either way. If the destination is this entity itself, for
            // example table 9 record 5 being the parent, then the other end is the source.
            tableNumber = relRow.DestinationTable;
            recordId = relRow.DestinationRecord;
            if (tableNumber == SourceTableId && recordId == (int)Parent.InternalPrimaryKeyValue.Value)
            {
                tableNumber = relRow.SourceTable;
                recordId = relRow.SourceRecord;
            }
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            await base.OnSavedAsync(bSucceeded);
            // Clearing after the save stops a later save from writing the same target rows again.
            _targetActiveLinksRows?.Clear();
        }
    }
}
