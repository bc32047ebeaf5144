using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// The suggested appointment of a guide as the sale and project guides read it.
    /// </summary>
    public static class SuggestedAppointmentImplementation
    {
        /// <summary>
        /// Null when no suggested appointment has the id. The associate is the one who registered
        /// the suggestion; callers that offer it give it to another associate.
        /// </summary>
        public static SuggestedAppointment GetSuggestedAppointment(int suggestedAppointmentId)
        {
            SuggestedAppointmentRow row = SuggestedAppointmentRow.GetFromIdxSuggestedAppointmentId(suggestedAppointmentId);
            if (row.IsNew)
                return null;
            return new SuggestedAppointment()
            {
                SuggestedAppointmentId = row.SuggestedAppointmentId,
                Name = row.Name,
                Tooltip = row.Tooltip,
                Rank = row.Rank,
                Deleted = System.Convert.ToBoolean(row.Deleted),
                DaysFuture = row.DaysFuture,
                Duration = row.Duration,
                AutoSuggest = row.AutoSuggest.ToString(),
                Text = row.Text,
                TaskId = row.TaskId,
                SaleTypeStageLinkId = row.SaleTypeStageLinkId,
                ProjectTypeStatusLinkId = row.ProjectTypeStatusLinkId,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Associate = row.RegisteredAssociateId != 0 ? AssociateImplementation.GetAssociate(row.RegisteredAssociateId) : null,
            };
        }
    }
}
