/*
 * Lists two completion choices, No with id 1 and Yes with id 3, as resource keys without tooltips.
 */
namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin( ProviderName )]
    public class AppointmentCompleted : LiteralsOnlyBase
    {
        public AppointmentCompleted()
        {
        }

        public const string ProviderName = "AppointmentCompleted";

        protected override void AddItems()
        {
            RawRootItems.Add( new SoListItem( 1, "[SR_NO]", string.Empty ) );
            RawRootItems.Add( new SoListItem( 3, "[SR_YES]", string.Empty ) );
        }
    }
}
