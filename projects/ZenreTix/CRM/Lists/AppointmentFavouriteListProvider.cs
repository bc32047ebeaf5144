/*
 * Builds the current user's list of favourite appointments by querying the appointment favourites
 * archive and turning each returned row into a list item. AddItems fills the inherited
 * RawRootItems collection. Restrictions, paging, entities and columns are all set on the archive
 * provider before GetRows is called.
 */
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Databased list provider of appointment favourites
    /// </summary>
    [MDOProviderPlugin("AppointmentFavourite")]
    public class AppointmentFavouriteListProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "AppointmentFavourite";

        protected override void AddItems()
        {
            // Rows are always limited to favourites owned by the signed-in associate.
            List<ArchiveRestrictionInfo> restrictions = new List<ArchiveRestrictionInfo>
            {
                new ArchiveRestrictionInfo("favouriteAssociateId", ArchiveRestrictionInfo.RestrictionOperationEquals, SoContext.CurrentPrincipal.AssociateId) 
            };
            // A blank or whitespace-only search adds no text filter. Any other value is wrapped
            // for a substring LIKE, so "meet" becomes "%meet%".
            if (!string.IsNullOrWhiteSpace(SearchValue))
            {
                restrictions.Add(new ArchiveRestrictionInfo(AppointmentProperties.Text, ArchiveRestrictionInfo.RestrictionOperationLike, string.Format("%{0}%", SearchValue)));
            }

            List<string> properties = new List<string>
            {
                AppointmentProperties.AppointmentId,
                AppointmentProperties.EntityIcon,
                AppointmentProperties.Text
            };

            IArchiveProvider provider = ArchiveProviderFactory.Create("appointmentfavourites");
            provider.SetRestriction(restrictions.ToArray());
            // A page size of int.MaxValue on page 0 fetches every matching row in one call.
            provider.SetPagingInfo(int.MaxValue, 0);
            ((IArchiveProviderHasEntities)provider).SetDesiredEntities(new [] { CalendarRulesEntityNames.Appointment});
            provider.SetDesiredColumns(properties.ToArray());

            foreach (ArchiveRow item in provider.GetRows(string.Empty))
            {
                int selectionId = CultureDataFormatter.ParseEncodedInt(item.ColumnData[AppointmentProperties.AppointmentId].DisplayValue);
                // The id is also embedded in a key string, so id 42 yields "{appointment_id=42}".
                SoListItem selectionListItem = new SoListItem(
                    selectionId,
                    item.ColumnData[AppointmentProperties.Text].DisplayValue,
                    "{appointment_id=" + selectionId + "}",
                    string.Empty);
                selectionListItem.Type = CalendarRulesEntityNames.Appointment;
                RawRootItems.Add(selectionListItem);
            }
        }       
    }
}
