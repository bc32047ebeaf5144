using System;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.FeatureToggles;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Abstract base class for all SuperSearch extenders that query on mailings
    /// </summary>
    /// <remarks>Subclass derived from this class to investigate different MailingAddr information</remarks>
    public abstract class MailingsAddrExtenderBase : TableExtenderBase<SShipmentAddrTableInfo>
    {
        #region standard column info objects.
        /// <summary>
        /// The mailingAddr Id column
        /// </summary>
        protected ArchiveColumnInfo _colMailingAddrId = new ArchiveColumnInfo("mailingAddrId", "!!!Mailing addr Id", "!!!Mailing addr Id Tooltip", "int", true, true, "8c", "int");

        /// <summary>
        /// The mailing status column
        /// </summary>
        protected ArchiveColumnInfo _colStatus = new ArchiveColumnInfo("status", "[SR_ARCHIVE_RECIPIENT_STATUS]", "[SR_ARCHIVE_RECIPIENT_STATUS_TOOLTIP]", "string", false, true, "10%", "listAny", "ShipmentAddrStatusProvider");

        /// <summary>
        /// The send-date column
        /// </summary>
        protected ArchiveColumnInfo _colDate = new ArchiveColumnInfo("date", "[SR_ACTIVITYARCHIVE_STARTDATE]", "[SR_ACTIVITYARCHIVE_STARTDATE_TOOLTIP]", "date", true, true, "10c", "date");

        /// <summary>
        /// The Company Id column
        /// </summary>
        protected ArchiveColumnInfo _colContactId = new ArchiveColumnInfo("contactId", "[SR_CONTACT_ID]", "[SR_CONTACT_ID_TOOLTIP]", "int", true, true, "8c", "int");

        /// <summary>
        /// The Person Id column
        /// </summary>
        protected ArchiveColumnInfo _colPersonId = new ArchiveColumnInfo("personId", "[SR_PERSON_ID]", "[SR_PERSON_ID_TOOLTIP]", "int", true, true, "10%", "int");
        #endregion

        /// <summary>
        /// Used by derived extenders to perform simpler code without traditional querying
        /// </summary>
        protected MailingsAddrExtenderBase()
        {            
            // Only the recipient fields of this table are mapped here; company and person details
            // come from sub-extenders, and those are added only when the chats, forms and mailings
            // selections toggle is on.
            SetIconHint("Mailings");
            if (FeatureToggle.IsOn<SelectionsOfChatsFormsMailings>())
            {
                AddAndInitializeExtensionProvider<MailingAddrContactExtender>(new MailingAddrContactExtender(), "contact", "[SR_SINGULAR_COMPANY]");
                AddAndInitializeExtensionProvider<MailingAddrPersonExtender>(new MailingAddrPersonExtender(), "person", "[SR_SINGULAR_CONTACT]");
            }
        }

        /// <summary>
        /// Mapp the core columns
        /// </summary>
        protected override void InnerModifyQuery()
        {
            // Mailing address id and send date are mapped as plain fields, while status goes
            // through the ShipmentAddrStatusProvider list so that it shows a list name rather than
            // a raw number.
            MapSimpleReturnField(_ourTable.PrimaryKeyField, _colMailingAddrId);
            MapSimpleListReturnField(_ourTable.Status, "ShipmentAddrStatusProvider", _colStatus);
            MapSimpleReturnField(_ourTable.SendingTime, _colDate);
            MapSimpleReturnField(_ourTable.ContactId, _colContactId);
            MapSimpleReturnField(_ourTable.CustomerId, _colPersonId);

            // A restriction on company id also keeps only rows whose contact id is above zero, so
            // recipients that have no company are dropped from any search that filters on that
            // column.
            if (WantColumnForRestriction(_colContactId))
                RootQuery.Query.RestrictionAnd(_ourTable.ContactId.GreaterThan(S.Parameter(0)));
            // Same rule for person id: when restricting on it, only recipients whose customer id
            // is above zero are kept.
            if (WantColumnForRestriction(_colPersonId))
                RootQuery.Query.RestrictionAnd(_ourTable.CustomerId.GreaterThan(S.Parameter(0)));

            // Newest sends come first, with the address id as a tiebreak so the order stays
            // stable; slot int.MaxValue should sort this after any order-by that comes earlier.
            if (WantColumnForOutput(_colDate))
            {
                OrderBy orderBy = new OrderBy(_ourTable.SendingTime, OrderBySortType.Descending);
                orderBy.Add(_ourTable.SShipmentAddrId);
                OrderBySlots.AddOrderByFields(int.MaxValue, orderBy);
            }

            // Always return the mailing address Ids to link to
            RootQuery.Query.ReturnFields.Add(_ourTable.SShipmentAddrId);
        }

        /// <summary>
        /// Intercept the InnerPopulateRowFromReader method to fill the date column
        /// and set linkHints to be returned in the datagrid.
        /// </summary>
        /// <param name="reader">The SoDataReader to read data from</param>
        /// <param name="row">The row object that is going to be sent back to the client</param>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The base maps the simple fields first; the date written below overlaps it and adds a
            // date-only display, a date-time display and the raw value.
            base.InnerPopulateRowFromReader(reader, row);

            if (WantColumnForOutput(_colDate))
            {
                // This cast expects a non-null sending time; a null value from the reader would
                // make it throw.
                DateTime d = (DateTime)_ourTable.SendingTime[reader];
                AddDbInfo(row.AddOverlappingColumn(_colDate.Name,
                    CultureDataFormatter.EncodeDate(d),
                    CultureDataFormatter.EncodeDateTime(d))
                  .SetRawValue(d), _ourTable.SendingTime);
            }

            // The address id is always added as a link hint, whatever columns were asked for,
            // because a parent mailing row reads it back under the same "shipmentaddr_id" key.
            row.AddLinkHint(string.Format("shipmentaddr_id={0}", _ourTable.SShipmentAddrId[reader]));
        }
    }
}
