/*
 * Provides the task list by forcing the table name to "task" whatever the caller passes, and
 * derives each row's icons, color, type name and extra info from the row's columns. GetItemType
 * turns the record_type column into a lowercase TaskType name. The icon hints build on that name
 * and fall back to "appointment" when the type is unknown.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin( "AppointmentTask" )]
    internal class AppointmentTaskProvider : MDOProviderBase
    {
        public AppointmentTaskProvider()
        {
        }

        public override void Construct( string tableName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList )
        {
            base.Construct( "task", additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList );
        }

        public override HistoryInfo HistoryInfo
        {
            get { return new HistoryInfo( "task", "task", 0 ); }
        }

        protected override string GetItemIconHint( ListTableRow row )
        {
            string result = GetItemType( row );
            // An "unknown" type maps to the appointment icon, giving
            // "generic_item;appointmentLarge".
            if ( result == "unknown" )
                result = "appointment";
            return "generic_item;" + result + "Large";
        }

        protected override string GetItemType( ListTableRow row )
        {
            short t = ( short )row.GetValue( "record_type" );
            // record_type must hold a boxed short for the cast to succeed. Enum.Parse on numeric
            // text also accepts numbers with no named member, so 99 gives "99".
            return System.Enum.Parse( typeof( TaskType ), t.ToString() ).ToString().ToLowerInvariant();
        }

        protected override int GetItemColor( ListTableRow row )
        {
            return System.Convert.ToInt32( row.GetValue( "color_index" ) );
        }

        protected override string GetHeadingIconHint( ListTableRow row )
        {
            return "generic_group";
        }

        protected override string GetHistoryIconHint( ListTableRow row )
        {
            // History icons reuse the item hint with the "generic_item;" prefix swapped for
            // "history;".
            return GetItemIconHint( row ).Replace( "generic_item;", "history;" );
        }

        protected override string GetItemExtraInfo( ListTableRow row )
        {
            // Convert.ToString turns a null column into an empty string, so a missing default
            // gives "freebusy=;allday=..." rather than an error.
            return "freebusy=" + System.Convert.ToString( row.GetValue( "defaultFreeBusy" ) )
                + ";allday=" + System.Convert.ToString( row.GetValue( "defaultAlldayEvent" ) )
                + ";ispublished=" + System.Convert.ToString( row.GetValue( "defaultpublishtype" ) );
        }
    }
}
