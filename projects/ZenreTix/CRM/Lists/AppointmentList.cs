/*
 * Lists appointments by their text and searches inside that text. GetMainQuery inner-joins
 * appointment to text, so appointments without a text row are not listed, and unless the
 * additional info mentions anyAppointment it returns only rows with mother id 0. OnRead builds one
 * item per row with an appointment_id tooltip hint, and GetRootItems drops items whose Name is
 * empty.
 */
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin( ProviderName )]
    [MDOAdditionalInfo( "anyAppointment", "Return all appointments instead of only mother appointments.", 1 )]
    public class AppointmentListProvider : AnyTableListProviderBase
    {
        public AppointmentListProvider()
        {
        }

        public const string ProviderName = "Appointment";
		
        protected AppointmentTableInfo _appointmentTableInfo;
        protected TextTableInfo _textTableInfo;

        protected override void Init()
        {
            _appointmentTableInfo = TablesInfo.GetAppointmentTableInfo();
            _textTableInfo = TablesInfo.GetTextTableInfo();
        }

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect();
            sql.ReturnFields.Add( _appointmentTableInfo.AppointmentId, _textTableInfo.Text );
            sql.JoinRestriction.InnerJoin( _appointmentTableInfo.TextId.Equal( _textTableInfo.TextId ) );
            // A case-insensitive substring test on AdditionalInfo, so any value that contains
            // anyappointment in any case turns off the mother-id filter.
            if ( AdditionalInfo.ToLower().IndexOf( "anyappointment" ) == -1 )
            {
                sql.RestrictionAnd( _appointmentTableInfo.MotherId.Equal( S.Parameter( 0 ) ) );  //check for info about anyAppointment. ex. MDOProvider Appointment#begin={begin},{end}
            }

            return sql;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // A null or empty value adds no restriction; otherwise the value is matched anywhere
            // in the text as "%value%".
            if (!string.IsNullOrEmpty(searchValue))                                   // For searching on Appointment-text
                sql.RestrictionAnd(_textTableInfo.Text.Like(S.Parameter("%" + searchValue + "%")));
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            int appId = reader.GetInt32( _appointmentTableInfo.AppointmentId );
            string text = reader.GetString( _textTableInfo.Text );
            string extraInfo = "{appointment_id=" + appId.ToString() + "}";
            return new SoListItem( appId, text, extraInfo, ( short )(lastRank + 1), false, string.Empty, 0, string.Empty, string.Empty, string.Empty);
        }

        protected override TableInfo TableInfo
        {
            get
            {
                return _appointmentTableInfo;
            }
        }

        protected override List<ISoListItem> GetRootItems()
        {
            List<ISoListItem> base_items = base.GetRootItems();
            List<ISoListItem> result_items = new List<ISoListItem>();
            foreach ( ISoListItem item in base_items )
                if ( item.Name != string.Empty )
                    result_items.Add( item );
            return result_items;
        }
    }

    /// <summary>
    /// Same as AppointmentListProvider but returns the text-id instead of the appointment-id
    /// </summary>
    [MDOProviderPlugin( ProviderName )]
    internal class AppointmentListTextIdProvider : AppointmentListProvider
    {
        public const string ProviderName = "AppointmentTextId";

        /// <summary>
        /// Adds the text id to the base query so that OnRead can overwrite the item's Id with it;
        /// the extra info still carries the appointment id.
        /// </summary>
        protected override Select GetMainQuery()
        {
            Select sql = base.GetMainQuery();
            sql.ReturnFields.Add( _textTableInfo.TextId );
            return sql;
        }

        protected override ISoListItem OnRead( SoDataReader reader, short lastRank )
        {
            ISoListItem item = base.OnRead( reader, lastRank );
            item.Id = _textTableInfo.TextId[reader];
            return item;
        }
    }

}
