/*
 * Converts between suggested document rows and entities. GetFromRow builds each entity and looks
 * up its template and guide links from their ids, and CreateDefault, GetFromId and Save all return
 * through it. Save checks the caller's function rights, loads or creates the row, copies the
 * carrier's fields onto it, saves it and then flushes the list cache.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Rows;
using System;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Business logic for suggested documents: the documents a sale stage or project status
    /// of a guide proposes, each made from a document template.
    /// </summary>
    public static class SuggestedDocumentEntityImplementation
    {
        public static SuggestedDocumentEntity CreateDefault()
        {
            // The row is new and unsaved, so the entity carries the row's default values.
            return GetFromRow(SuggestedDocumentRow.CreateNew());
        }

        /// <summary>
        /// Null when no suggested document has the id.
        /// </summary>
        public static SuggestedDocumentEntity GetFromId(int suggestedDocumentId)
        {
            SuggestedDocumentRow row = new SuggestedDocumentRow.IdxSuggestedDocumentId(suggestedDocumentId).ToSuggestedDocumentRow();
            // IsNew here means that no stored row matched the id.
            if (row.IsNew)
                return null;
            return GetFromRow(row);
        }

        /// <summary>
        /// Requires admin-all or admin-lists, like the templates the suggestions name. An id of 0
        /// inserts; the stored suggestion is returned.
        /// </summary>
        public static SuggestedDocumentEntity Save(SuggestedDocumentEntity suggestedDocumentEntity)
        {
            if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") && !SoContext.CurrentPrincipal.HasFunctionRight("admin-lists"))
                throw new UnauthorizedAccessException("[SR_ACCESS_LEVEL_R]");
            // A nonzero id loads that stored row, and the assignments below overwrite its fields.
            SuggestedDocumentRow row = suggestedDocumentEntity.SuggestedDocumentId == 0
                ? SuggestedDocumentRow.CreateNew()
                : new SuggestedDocumentRow.IdxSuggestedDocumentId(suggestedDocumentEntity.SuggestedDocumentId).ToSuggestedDocumentRow();
            row.Name = suggestedDocumentEntity.Name;
            row.Tooltip = suggestedDocumentEntity.Tooltip;
            row.Rank = suggestedDocumentEntity.Rank;
            row.Header = suggestedDocumentEntity.Header;
            row.OurRef = suggestedDocumentEntity.OurRef;
            // Convert.ToInt16 stores true as 1 and false as 0, and GetFromRow reads any nonzero
            // value back as true.
            row.Deleted = Convert.ToInt16(suggestedDocumentEntity.Deleted);
            // The template object wins over the bare id when both are given.
            row.DocTmplId = suggestedDocumentEntity.DocTmpl != null ? suggestedDocumentEntity.DocTmpl.DocumentTemplateId : suggestedDocumentEntity.DoctmplId;
            // A null link leaves the row's current link id unchanged, so passing null cannot clear
            // a link that is already stored.
            if (suggestedDocumentEntity.SaleTypeStageLink != null)
                row.SaleTypeStageLinkId = suggestedDocumentEntity.SaleTypeStageLink.SaleTypeStageLinkId;
            if (suggestedDocumentEntity.ProjectTypeStatusLink != null)
                row.ProjectTypeStatusLinkId = suggestedDocumentEntity.ProjectTypeStatusLink.ProjectTypeStatusLinkId;
            row.Save();
            // The cache is flushed only after the row has been saved, so the next cache read
            // reflects the change.
            MDOListTableCache.GetCurrent().Flush();
            // The saved row is reread through GetFromRow, so an insert returns its new id.
            return GetFromRow(row);
        }

        public static SuggestedDocumentEntity GetFromRow(SuggestedDocumentRow row)
        {
            if (row == null)
                return null;
            // A zero link id gives a null object, and each nonzero id costs its own lookup, so one
            // row can lead to up to three calls.
            return new SuggestedDocumentEntity()
            {
                SuggestedDocumentId = row.SuggestedDocumentId,
                Name = row.Name,
                Tooltip = row.Tooltip,
                Rank = row.Rank,
                DoctmplId = row.DocTmplId,
                Header = row.Header,
                OurRef = row.OurRef,
                Deleted = Convert.ToBoolean(row.Deleted),
                DocTmpl = row.DocTmplId != 0 ? DocumentTemplateImplementation.GetDocumentTemplate(row.DocTmplId) : null,
                SaleTypeStageLink = row.SaleTypeStageLinkId != 0 ? SaleTypeStageLinkImplementation.GetSaleTypeStageLink(row.SaleTypeStageLinkId) : null,
                ProjectTypeStatusLink = row.ProjectTypeStatusLinkId != 0 ? ProjectTypeStatusLinkImplementation.GetProjectTypeStatusLink(row.ProjectTypeStatusLinkId) : null,
            };
        }
    }
}
