/*
 * Lists seven fixed appointment type choices with ids 1 to 7. Unlike the neighbouring providers,
 * the names are plain English text rather than bracketed resource keys, and none has a tooltip.
 */
namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin( ProviderName )]
    public class AppointmentTypeProvider : LiteralsOnlyBase
    {
        public AppointmentTypeProvider()
        {
        }

        public const string ProviderName = "AppointmentType";

        protected override void AddItems()
        {
            RawRootItems.Add( new SoListItem( 1, "Has start time", string.Empty ) );
            RawRootItems.Add( new SoListItem( 2, "Has no start time", string.Empty ) );
            RawRootItems.Add( new SoListItem( 3, "Note", string.Empty ) );
            RawRootItems.Add( new SoListItem( 4, "Document", string.Empty ) );
            RawRootItems.Add( new SoListItem( 5, "Saved Report", string.Empty ) );
            RawRootItems.Add( new SoListItem( 6, "Booking has start time", string.Empty ) );
            RawRootItems.Add( new SoListItem( 7, "Booking has no start time", string.Empty ) );                    
        }
    }
}
