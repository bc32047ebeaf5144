/*
 * Lists three fixed appointment group choices with ids that are not contiguous: appointment 1,
 * phone 5 and task 6, each named by a resource key and without a tooltip.
 */
namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin( ProviderName )]
    public class AppointmentGroupProvider : LiteralsOnlyBase
    {
        public AppointmentGroupProvider()
        {
        }

        public const string ProviderName = "AppointmentGroup";

        protected override void AddItems()
        {
            RawRootItems.Add( new SoListItem( 1, "[SR_COMMON_APPOINTMENT]", string.Empty ) );
            RawRootItems.Add( new SoListItem( 5, "[SR_PHONE]", string.Empty ) );
            RawRootItems.Add( new SoListItem( 6, "[SR_SINGULAR_SELECTION_TASK]", string.Empty ) );
        }
    }
}
