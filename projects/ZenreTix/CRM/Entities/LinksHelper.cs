using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Implementation;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Base for per-entity link helpers. Children are RelationsRow records whose source is this
    /// entity; the helper also loads rows pointing at it from the other side.
    /// </summary>
    public abstract class LinksHelper : EntityDetailsHelper<TableRowBase, RelationsRow>
    {

        private readonly short _sourceTableId;

        protected short SourceTableId
        {
            get
            {
                return _sourceTableId;
            }
        }

        protected LinksHelper(TableRowBase sourceEntityRow)
            : base(sourceEntityRow)
        {
            // The table number is cached as a short because RelationsRow.SourceTable is a short,
            // and every validation compares against this value.
            _sourceTableId = (short)sourceEntityRow.TableInfo.Definition.TableNumber;
        }

        protected async Task InitializeAsync(TableRowBase sourceEntityRow)
        {
            // Loading is kept out of the constructor so derived helpers finish their own setup
            // before any children are added.
            await LoadChildItemsAsync(sourceEntityRow);
        }


        /// <summary>
        /// Add a link between two entities in CRM.
        /// Usually links an activity to a contact/person. 
        /// Use this function instead of creating the relationRow yourself.
        /// </summary>
        /// <param name="targetEntityRow">Target entity row i.e. ContactRow, PersonRow, SaleRow..</param>
        /// <param name="relationComment">String comment on the relation</param>
        protected async Task<RelationsRow> AddLinkAsync(TableRowBase targetEntityRow, string relationComment, CancellationToken cancellationToken = default)
        {
            // The target's primary key is converted to int; a row whose key is not yet assigned
            // passes its current key value as the destination record.
            return await AddLinkAsync(targetEntityRow.TableInfo, Convert.ToInt32(targetEntityRow.InternalPrimaryKeyValue.Value), relationComment, cancellationToken);
        }

        /// <summary>
        /// Add a link between two entities in CRM.
        /// Usually links an activity to a contact/person. 
        /// Use this function instead of creating the relationRow yourself.
        /// </summary>
        /// <param name="targetTableInfo">Table Info object for the row we wish to link</param>
        /// <param name="targetEntityId">Target entity id i.e. ContactRow.ContactId, PersonRow.PersonId, SaleRow.SaleId etc.</param>
        /// <param name="relationComment">String comment on the relation</param>
        protected async Task<RelationsRow> AddLinkAsync(TableInfo targetTableInfo, int targetEntityId, string relationComment, CancellationToken cancellationToken = default)
        {
            return await AddLinkAsync(Convert.ToInt16(targetTableInfo.Definition.TableNumber), targetEntityId, relationComment, cancellationToken);
        }

        /// <summary>
        /// Add a link between two entities in CRM.
        /// Usually links an activity to a contact/person. 
        /// Use this function instead of creating the relationRow yourself.
        /// </summary>
        /// <param name="targetTableId">the table id of the table to which we wish to link</param>
        /// <param name="targetEntityId">Target entity id i.e. ContactRow.ContactId, PersonRow.PersonId, SaleRow.SaleId etc.</param>
        /// <param name="relationComment">String comment on the relation</param>
        protected async Task<RelationsRow> AddLinkAsync(short targetTableId, int targetEntityId, string relationComment, CancellationToken cancellationToken = default)
        {

            RelationsRow newRelation = RelationsRow.CreateNew();
            newRelation.SourceTable = _sourceTableId;
            newRelation.DestinationTable = targetTableId;
            newRelation.DestinationRecord = targetEntityId;

            // The relation definition depends only on the pair of source and target tables, so it
            // is looked up from the shared cache rather than given by the caller.
            var relationDefinitionCache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<RelationDefinitionCache>(cancellationToken);

            newRelation.ReldefId = relationDefinitionCache.GetRelationDefinitionId(_sourceTableId, targetTableId);
            newRelation.Relcomment = relationComment;

            RelationsRows insertedRows = RelationsRows.CreateNew();
            insertedRows.Add(newRelation);

            // Goes through the virtual AddLinksAsync so derived helpers can run their bookkeeping;
            // null comes back when validation or Add rejected the row.
            insertedRows = await this.AddLinksAsync(insertedRows, cancellationToken);
            if (insertedRows.Count > 0)
                return insertedRows[0];
            else
                return null;
        }



        /// <summary>
        /// Add a new link similar to a row in the collection according to the rules
        /// below.
        /// If the collection already has a similar row, the new row is not added to
        /// the collection.
        /// </summary>
        public RelationsRow AddSimilarLink(RelationsRow relationsRow) => AddSimilarLinkAsync(relationsRow).GetAwaiter().GetResult();

        public async Task<RelationsRow> AddSimilarLinkAsync(RelationsRow relationsRow, CancellationToken cancellationToken = default)
        {
            // The copy carries no source table or record, so it can be compared and attached to
            // this entity whatever entity the given row came from.
            RelationsRow newRelation = await CreateCompatibleSimilarLinkAsync(relationsRow, cancellationToken);

            // Test if child already exists.
            if (!FindChildInItems(ref newRelation))
            {
                RelationsRows rows = RelationsRows.CreateNew();
                rows.Add(newRelation);
                await this.AddLinksAsync(rows, cancellationToken);
                return newRelation;
            }

            return null;
        }


        private async Task<RelationsRow> CreateCompatibleSimilarLinkAsync(RelationsRow relationsRow, CancellationToken cancellationToken = default)
        {
            RelationsRow newRelation = RelationsRow.CreateNew();
            newRelation.DestinationRecord = relationsRow.DestinationRecord;
            newRelation.DestinationTable = relationsRow.DestinationTable;
            newRelation.Relcomment = relationsRow.Relcomment;
            newRelation.ReldefId = relationsRow.ReldefId;

            // Validation fills in defaults and sets the source table to this entity, which
            // IsSameChild needs to match against existing children.
            await ValidateLinkAsync(newRelation, cancellationToken);

            return newRelation;
        }


        public RelationsRows AddLinks(RelationsRows relationsRows) => AddLinksAsync(relationsRows).GetAwaiter().GetResult();

        /// <summary>
        /// Rows that fail validation, and rows that Add does not return, are dropped quietly; the
        /// result holds only the rows actually added, so it can be empty.
        /// </summary>
        public virtual async Task<RelationsRows> AddLinksAsync(RelationsRows relationsRows, CancellationToken cancellationToken = default)
        {

            RelationsRows newRows = RelationsRows.CreateNew();
            foreach (RelationsRow relationsRow in relationsRows)
            {
                // Rows with a zero destination table or record come back as null and are skipped
                // rather than raising an error.
                RelationsRow newRow = await ValidateLinkAsync(relationsRow, cancellationToken);
                if (newRow != null)
                {
                    newRow = Add(newRow);
                    if (newRow != null)
                        newRows.Add(newRow);
                }
            }

            return newRows;
        }


        public void SetLinks(RelationsRows relationsRows) => SetLinksAsync(relationsRows).GetAwaiter().GetResult();

        /// <summary>
        /// For some link helpers, this is the definitive operation.
        /// It sets the links on this entity to exactly the given set.
        /// </summary>
        public virtual async Task SetLinksAsync(RelationsRows relationsRows, CancellationToken cancellationToken = default)
        {
            // Invalid rows are left out before SetChildren, so passing only invalid rows removes
            // every existing link.
            RelationsRows desiredFinalRows = RelationsRows.CreateNew();
            foreach (RelationsRow relationsRow in relationsRows)
            {
                RelationsRow newRow = await ValidateLinkAsync(relationsRow, cancellationToken);
                if (newRow != null)
                    desiredFinalRows.Add(newRow);

            }

            RelationsRow[] desiredFinalRowsArray = new RelationsRow[desiredFinalRows.Count];
            desiredFinalRows.CopyTo(desiredFinalRowsArray, 0);
            // SetChildren works out the removals; the URL clean-up below reads RemovedItems, so it
            // has to run after this call.
            SetChildren(desiredFinalRowsArray);

            try
            {

                // A link to a URL record is treated as owning it: when such a link is removed, the
                // URL record itself is deleted as well.
                var urlDeletes = RemovedItems.Where(i => i.DestinationTable == QuadaDor.GetCurrent().Dictionary["URL"].TableNumber).Select(d => S.NewDelete<URLTableInfo>(d.DestinationRecord)).ToArray();
                if (urlDeletes.Any())
                {
                    // Any failure in this clean-up is swallowed, so the link change still stands
                    // even if the URL rows remain.
                    await new BatchSave(urlDeletes).ExecuteNonQueryAsync(cancellationToken);
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// The inverse of AddLinks.
        /// Takes an array of integers of the relation ids to remove.
        /// Ignores relation ids which are not on the entity.
        /// </summary>
        /// <param name="linkIds">An array of relation Ids to remove.</param>
        public virtual void DeleteLinks(params int[] linkIds)
        {
            // Creating a hashtable to lookup the RelationsRow preferably (it might be a fixable bottleneck..)
            RelationsRow[] children = Children;
            // The dictionary makes each lookup constant time. A later row with the same RelationId
            // replaces an earlier one, so only one of them can be removed.
            Dictionary<int, RelationsRow> childrenHashtable = new Dictionary<int, RelationsRow>(children.Length);
            foreach (RelationsRow relationsRow in children)
            {
                childrenHashtable[relationsRow.RelationId] = relationsRow;
            }

            foreach (int linkId in linkIds)
            {
                // Ids that are not among the children are ignored, and so are duplicate ids after
                // the first.
                if (childrenHashtable.ContainsKey(linkId))
                {
                    this.Remove(childrenHashtable[linkId]);
                }
            }


        }


        public void DeleteSimilarLink(RelationsRow relationsRow) => DeleteSimilarLinkAsync(relationsRow).GetAwaiter().GetResult();

        /// <summary>
        /// Deletes the "similar" link.
        /// </summary>
        public async Task DeleteSimilarLinkAsync(RelationsRow relationsRow, CancellationToken cancellationToken = default)
        {
            RelationsRow compatibleRow = await CreateCompatibleSimilarLinkAsync(relationsRow, cancellationToken);
            // A similar link is matched on destination, relation definition and source table; the
            // source record matches when either side holds zero.
            if (FindChildInItems(ref compatibleRow))
            {
                if (compatibleRow.RelationId != 0)
                    DeleteLinks(compatibleRow.RelationId);
                else
                    this.Remove(compatibleRow);
            }
        }


        /// <summary>
        /// Edit the comment of an existing "similar" link. 
        /// If the similar link doesn't exist in this collection, null is returned.
        /// </summary>
        public async Task<RelationsRow> EditSimilarLinkAsync(RelationsRow relationsRow, CancellationToken cancellationToken = default)
        {
            RelationsRow compatibleRow = await CreateCompatibleSimilarLinkAsync(relationsRow, cancellationToken);
            if (FindChildInItems(ref compatibleRow))
            {
                // Only the comment changes; the row returned is the existing child, not the row
                // passed in.
                compatibleRow.Relcomment = relationsRow.Relcomment;
                return compatibleRow;
            }
            return null;
        }


        /// <summary>
        /// Gets all links in this collection.
        /// </summary>
        public RelationsRows GetLinks()
        {
            RelationsRows rows = RelationsRows.CreateNew();
            foreach (RelationsRow relationsRow in Children)
            {
                rows.Add(relationsRow);
            }
            return rows;
        }


        /// <summary>
        /// Copies all links into another helper object.
        /// Use this method if you are transferring contact or person records to another object.
        /// </summary>
        /// <param name="otherLinksHelper">The helper that receives the links.</param>
        public void CopyTo(LinksHelper otherLinksHelper) => CopyToAsync(otherLinksHelper).GetAwaiter().GetResult();

        public async Task CopyToAsync(LinksHelper otherLinksHelper, CancellationToken cancellationToken = default)
        {
            // First, remove all previous links.
            foreach (RelationsRow relationsRow in otherLinksHelper.Children)
            {
                // The target is emptied first, so it ends up with exactly this helper's links and
                // no merge with its old ones.
                otherLinksHelper.Remove(relationsRow);
            }

            // Next, copy all.
            RelationsRow[] rows = Children;
            foreach (RelationsRow relationsRow in rows)
            {
                // AddSimilarLinkAsync drops the source record, so each copied link is attached to
                // the other helper's entity.
                await otherLinksHelper.AddSimilarLinkAsync(relationsRow, cancellationToken);
            }
        }

        #region private    

        private async Task<RelationsRow> ValidateLinkAsync(RelationsRow relationsRow, CancellationToken cancellationToken = default)
        {
            // See if this row was created but not assigned defaults - if so assign them.
            if (relationsRow.IsNew)
            {
                await relationsRow.SetDefaultsAsync(cancellationToken);
            }

            // Validate that the row coming in is a valid row for this entity - this means the source tables must match this type of entity (if it is indicated).
            int sourceTableId = Convert.ToInt32(relationsRow.SourceTable);
            // A source table of zero means not set yet. Any other value must be this entity's
            // table, otherwise the call throws.
            if ((sourceTableId != 0) && (sourceTableId != _sourceTableId))
                throw new SoIllegalOperationException("The link relation row does not belong to this entity. Wrong source entity type", true);

            if (sourceTableId == 0)
            {
                // The source table must also agree.
                relationsRow.SourceTable = _sourceTableId;
            }

            // A link with no destination can't be stored; callers get null here and skip the row.
            if ((relationsRow.DestinationTable == 0) || (relationsRow.DestinationRecord == 0))
            {
                return null;
            }
            return relationsRow;
        }

        #endregion

        #region Methods implementing abstract methods in EntityDetailsHelper

        protected override void OnChildPreIdUpdate(TableRowBase parent, RelationsRow child, bool isRemoved)
        {
            if (!isRemoved)
            {
                int parentKey = (int)parent.InternalPrimaryKeyValue.Value;

                // Refresh the SourceRecord field on the child with the correct key going to the DB.
                child.SourceTable = (short)parent.TableInfo.Definition.TableNumber;

                // A key of zero or below means the parent is not yet saved, so -1 is written as a
                // placeholder until OnChildIdUpdate writes the real key.
                child.SourceRecord = (parentKey > 0) ? parentKey : -1;
            }
        }

        protected override void OnChildIdUpdate(TableRowBase parent, RelationsRow child, bool isRemoved)
        {
            if (!isRemoved)
            {
                int parentKey = (int)parent.InternalPrimaryKeyValue.Value;

                child.SourceTable = (short)parent.TableInfo.Definition.TableNumber;
                child.SourceRecord = parentKey;

            }
        }

        public override bool IsDeleted
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        #endregion


        public override async Task LoadChildItemsAsync(TableRowBase parent, CancellationToken cancellationToken = default)
        {
            int fk = (int)parent.InternalPrimaryKeyValue.Value;
            // An unsaved parent (key 0) has no stored links, so there is nothing to load.
            if (fk == 0)
                return;

            RelationsRows.CustomSearch leftCustomSearch = new RelationsRows.CustomSearch();
            leftCustomSearch.Restriction = leftCustomSearch.TableInfo.SourceTable.Equal(S.Parameter(_sourceTableId, true)).And(leftCustomSearch.TableInfo.SourceRecord.Equal(S.Parameter(fk)));
            // First pass: links where this entity is the source.
            foreach (RelationsRow relationsRow in await RelationsRows.GetFromCustomSearchAsync(leftCustomSearch, cancellationToken))
            {
                Add(relationsRow);
            }

            RelationsRows.CustomSearch rightCustomSearch = new RelationsRows.CustomSearch();
            rightCustomSearch.Restriction = rightCustomSearch.TableInfo.DestinationTable.Equal(S.Parameter(_sourceTableId, true)).And(rightCustomSearch.TableInfo.DestinationRecord.Equal(S.Parameter(fk)));
            foreach (RelationsRow relationsRow in await RelationsRows.GetFromCustomSearchAsync(rightCustomSearch, cancellationToken))
            {
                RelationsRowImplementation relationsRowImpl = (RelationsRowImplementation)relationsRow;
                // Second pass: links stored with this entity as the destination. They are flagged
                // right-to-left so callers can tell the direction is reversed.
                relationsRowImpl.IsRightToLeft = true;
                Add(relationsRow);
            }
        }

        protected override bool IsSameChild(RelationsRow child1, RelationsRow child2)
        {
            if ((child1.DestinationRecord == child2.DestinationRecord) && (child1.DestinationTable == child2.DestinationTable))
                if ((child1.SourceRecord == child2.SourceRecord) || (child1.SourceRecord == 0) || (child2.SourceRecord == 0))
                    if ((child1.SourceTable == child2.SourceTable))
                        if ((child1.ReldefId == child2.ReldefId))
                            return true;
            return false;
        }

        protected override bool hasChanged(RelationsRow child1, RelationsRow child2)
        {
            // Only the comment counts as a change.
            return !string.Equals(child1.Relcomment, child2.Relcomment);
        }
    }
}
