/*
 * Converts between suggested appointment rows and their service entities and stores edits. Save
 * checks the admin rights, then loads or creates the row and copies every field across. It then
 * saves the row, flushes the list table cache and returns the row mapped back through GetFromRow,
 * so the caller sees what was stored.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Rows;
using System;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Business logic for suggested appointments: the follow-ups a sale stage or project status
    /// of a guide proposes, each of a task type.
    /// </summary>
    public class SuggestedAppointmentEntityImplementation
    {
        public static SuggestedAppointmentEntity CreateDefault()
        {
            // The new, unsaved row is mapped as it is, so the entity's id is whatever CreateNew
            // leaves on the row.
            return GetFromRow(SuggestedAppointmentRow.CreateNew());
        }

        /// <summary>
        /// Null when no suggested appointment has the id.
        /// </summary>
        public static SuggestedAppointmentEntity GetFromId(int suggestedAppointmentId)
        {
            SuggestedAppointmentRow row = SuggestedAppointmentRow.GetFromIdxSuggestedAppointmentId(suggestedAppointmentId);
            // An unknown id is detected through IsNew on the returned row, not through a null
            // check.
            if (row.IsNew)
                return null;
            return GetFromRow(row);
        }

        /// <summary>
        /// Requires admin-all or admin-lists, like the suggested documents. An id of 0 inserts; the
        /// stored suggestion is returned.
        /// </summary>
        public static SuggestedAppointmentEntity Save(SuggestedAppointmentEntity suggestedAppointmentEntity)
        {
            if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") && !SoContext.CurrentPrincipal.HasFunctionRight("admin-lists"))
                throw new UnauthorizedAccessException("[SR_ACCESS_LEVEL_R]");
            SuggestedAppointmentRow row = suggestedAppointmentEntity.SuggestedAppointmentId == 0
                ? SuggestedAppointmentRow.CreateNew()
                : SuggestedAppointmentRow.GetFromIdxSuggestedAppointmentId(suggestedAppointmentEntity.SuggestedAppointmentId);
            row.Name = suggestedAppointmentEntity.Name;
            row.Tooltip = suggestedAppointmentEntity.Tooltip;
            row.Rank = suggestedAppointmentEntity.Rank;
            // Booleans are stored as 1 or 0. DaysFuture, AutoSuggest and AssignToMember are
            // carried as text, as GetFromRow shows, and Convert.ToInt16 parses that text with the
            // current culture. A non-numeric value therefore throws a FormatException before
            // anything is saved, while a null string gives 0.
            row.Deleted = Convert.ToInt16(suggestedAppointmentEntity.Deleted);
            row.DaysFuture = Convert.ToInt16(suggestedAppointmentEntity.DaysFuture);
            row.Duration = Convert.ToInt16(suggestedAppointmentEntity.Duration);
            row.AutoSuggest = Convert.ToInt16(suggestedAppointmentEntity.AutoSuggest);
            row.IsMilestone = Convert.ToInt16(suggestedAppointmentEntity.IsMilestone);
            row.AssignToMember = Convert.ToInt16(suggestedAppointmentEntity.AssignToMember);
            row.Text = suggestedAppointmentEntity.Text;
            // A null task type or link leaves the id already stored on the row, so these three
            // cannot be cleared by sending null.
            if (suggestedAppointmentEntity.Type != null)
                row.TaskId = suggestedAppointmentEntity.Type.Id;
            if (suggestedAppointmentEntity.SaleTypeStageLink != null)
                row.SaleTypeStageLinkId = suggestedAppointmentEntity.SaleTypeStageLink.SaleTypeStageLinkId;
            if (suggestedAppointmentEntity.ProjectTypeStatusLink != null)
                row.ProjectTypeStatusLinkId = suggestedAppointmentEntity.ProjectTypeStatusLink.ProjectTypeStatusLinkId;
            row.Save();
            // The flush runs only after row.Save() returns; an exception from the save leaves the
            // cache as it was.
            MDOListTableCache.GetCurrent().Flush();
            return GetFromRow(row);
        }

        public static SuggestedAppointmentEntity GetFromRow(SuggestedAppointmentRow row)
        {
            // Null in gives null out. Ids of 0 become a null type or link, with no lookup.
            if (row == null)
                return null;
            return new SuggestedAppointmentEntity()
            {
                SuggestedAppointmentId = row.SuggestedAppointmentId,
                Name = row.Name,
                Tooltip = row.Tooltip,
                Rank = row.Rank,
                Deleted = Convert.ToBoolean(row.Deleted),
                DaysFuture = row.DaysFuture.ToString(),
                Duration = row.Duration,
                AutoSuggest = row.AutoSuggest.ToString(),
                IsMilestone = Convert.ToBoolean(row.IsMilestone),
                AssignToMember = row.AssignToMember.ToString(),
                Text = row.Text,
                Type = row.TaskId != 0 ? TaskImplementation.GetTask(row.TaskId) : null,
                SaleTypeStageLink = row.SaleTypeStageLinkId != 0 ? SaleTypeStageLinkImplementation.GetSaleTypeStageLink(row.SaleTypeStageLinkId) : null,
                ProjectTypeStatusLink = row.ProjectTypeStatusLinkId != 0 ? ProjectTypeStatusLinkImplementation.GetProjectTypeStatusLink(row.ProjectTypeStatusLinkId) : null,
            };
        }
    }
}
