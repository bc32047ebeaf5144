/*
 * Builds preview-mailing summaries from the shipment tables. GetPreviewMailingHeader reads one
 * shipment with its message, registering person and shipment type, then adds per-status delivery
 * totals and a distinct-clicker count. GetPreviewMailing reads one recipient row with its
 * shipment, message, person and contact, then adds that person's first open time and link-click
 * count. Both take the first row of a keyed select and return null when there is none, so their
 * follow-up queries run only for an existing record. ComputePersonFullName is shared by both to
 * format the name from the person columns of the current record.
 */
using System;
using System.Linq;
using System.ServiceModel;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using static ZenreTix.Data.S;

using ZenreTix.Data.SQL;
using ZenreTix.CRM.Logging;

using ZenreTix.FeatureToggles;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class PreviewMailingImplementation
    {
               
        public static PreviewMailingHeader GetPreviewMailingHeader(int shipmentId)
        {
            // These table-info objects are joined into the query below, and their column indexers
            // later read values from each record r, so the same instances serve both roles.
            var stti = TablesInfo.GetShipmentTypeTableInfo();
            var associateTableInfo = TablesInfo.GetAssociateTableInfo();
            var personTableInfo = TablesInfo.GetPersonTableInfo();

            // Selects the shipment with this id; AddJoin returns the message table info, kept as
            // mti to read message columns from each record.
            var query = NewSelect<SShipmentTableInfo>(shipmentId);
            var mti = query.JoinRestriction.AddJoin(query.Table.MessageId_InnerJoin_SMessage);

            // Left outer joins keep the shipment row even when no associate, person or shipment
            // type matches; those columns then come back empty.
            query.JoinRestriction.LeftOuterJoin(query.Table.RegisteredAssociateId.Equal(associateTableInfo.AssociateId));
            query.JoinRestriction.LeftOuterJoin(associateTableInfo.PersonId.Equal(personTableInfo.PersonId));
            query.JoinRestriction.LeftOuterJoin(query.Table.ShipmenttypeId.Equal(stti.ShipmentTypeId));

            var sti = query.Table;
            // Only the columns listed here can be read from r in the projection, and
            // FirstOrDefault keeps only the first mapped record.
            var shipment = query.Records(sti.Description, sti.FromAddr, sti.StartDate, sti.Status, stti.Name,
                    mti.SMessageId, mti.Subject, mti.DocumentMessage, personTableInfo.PersonId, personTableInfo.Firstname,
                    personTableInfo.MiddleName, personTableInfo.Lastname)
                .Select(r =>
                {
                    // PersonId comes from the person table reached through the associate, not from
                    // the shipment's RegisteredAssociateId.
                    var personId = personTableInfo.PersonId[r];
                    var personFullName = ComputePersonFullName(personTableInfo, r);

                    return new PreviewMailingHeader
                    {
                        ShipmentId = shipmentId,

                        PersonId = personId,
                        PersonFullName = personFullName,
                        Status = query.Table.Status[r],

                        DocumentMessageId = mti.DocumentMessage[r],
                        FromAddress = sti.FromAddr[r],
                        MessageId = mti.SMessageId[r],
                        MessageSubject = mti.Subject[r],

                        StartDate = sti.StartDate[r],
                        ShipmentDescription = sti.Description[r],
                        ShipmentType = stti.Name[r]
                    };
                })
                .FirstOrDefault();

            // No matching shipment means no header and no count queries.
            if (shipment == null)
                return null;

            // Only recipient rows whose status is above Sent (delivered) are counted, grouped by status,
            // so one query yields every per-status total.
            var statusQuery = NewSelect<SShipmentAddrTableInfo>(t => t.ShipmentId.Equal(shipment.ShipmentId) & t.Status.GreaterThan(ShipmentAddrStatus.Sent));
            // Grouping by status makes each record one status with its row count.
            statusQuery.GroupBy.Grouping.Add(statusQuery.Table.Status);

            // Column 1 is the count, so the dictionary maps each status present to its number of
            // recipient rows.
            var statusMap = statusQuery.Records(statusQuery.Table.Status, FieldExpression.Count(statusQuery.Table.Status)).ToDictionary(r => statusQuery.Table.Status[r], r => r.GetInt32(1));
            // TryGetValue leaves r at 0 for an absent status, so a status with no rows counts as 0
            // instead of throwing.
            Func<ShipmentAddrStatus, int> statusGetter = (key) => { int r; statusMap.TryGetValue(key, out r); return r; };

            //number of transactions per status
            int opened = statusGetter(ShipmentAddrStatus.Opened);
            int softBounced = statusGetter(ShipmentAddrStatus.SoftBounced);
            int hardBounced = statusGetter(ShipmentAddrStatus.Bounced);

            // NumSent adds only these five statuses; another status in statusMap is left out.
            // Example: 2 postponed, 1 soft-bounced, 1 bounced, 5 opened and 0 forced give NumSent
            // = 9.
            shipment.NumSent = 0;
            shipment.NumSent += statusGetter(ShipmentAddrStatus.DeliveryPostponed);
            shipment.NumSent += softBounced;
            shipment.NumSent += hardBounced;
            shipment.NumSent += opened;
            shipment.NumSent += statusGetter(ShipmentAddrStatus.ForcedCountAsDelivered);

            // Opened, bounced and click figures are set only when something counted as sent;
            // otherwise they keep their initial values.
            if (shipment.NumSent > 0)
            {
                shipment.NumOpened = opened;
                // With 1 soft and 1 hard bounce, NumBounced is 2.
                shipment.NumBounced = softBounced + hardBounced;

                // Only Link-type rows for this shipment are counted, not Image rows.
                var liQuery = NewSelect<SLinkCustomerTableInfo>(t => t.ShipmentId.Equal(shipmentId) & t.LinkType.Equal(ShipmentLinkType.Link));

                // Distinct CustomerId means a customer who clicked several times counts once;
                // FirstOrDefault yields 0 if no record comes back.
                var ret = liQuery.Records(FieldExpression.Count(FieldExpression.Distinct(liQuery.Table.CustomerId))).Select(r => r.GetInt32(0)).FirstOrDefault();
                shipment.NumClicks = ret;
            }

            return shipment;
        }

        public static PreviewMailing GetPreviewMailing(int shipmentAddrId)
        {
            var stti = TablesInfo.GetShipmentTypeTableInfo();
            var personTableInfo = TablesInfo.GetPersonTableInfo();
            var contactTableInfo = TablesInfo.GetContactTableInfo();

            // Selects the recipient row by its id; shipment and message are joined through
            // AddJoin, while type, person and contact are left outer joins so a missing one still
            // returns the row.
            var query = NewSelect<SShipmentAddrTableInfo>(shipmentAddrId);
            var sti = query.JoinRestriction.AddJoin(query.Table.ShipmentId_InnerJoin_SShipment);
            var mti = query.JoinRestriction.AddJoin(sti.MessageId_InnerJoin_SMessage);

            query.JoinRestriction.LeftOuterJoin(sti.ShipmenttypeId.Equal(stti.ShipmentTypeId));
            // The recipient's CustomerId is matched against PersonId to fetch the name columns.
            query.JoinRestriction.LeftOuterJoin(query.Table.CustomerId.Equal(personTableInfo.PersonId));
            query.JoinRestriction.LeftOuterJoin(query.Table.ContactId.Equal(contactTableInfo.ContactId));

            var shipment = query.Records(
                    sti.SShipmentId, sti.Description, sti.FromAddr,
                    query.Table.Status, query.Table.CustomerId, query.Table.ContactId,
                    mti.SMessageId, mti.Subject, mti.DocumentMessage,
                    stti.Name, query.Table.SendingTime, personTableInfo.Firstname, personTableInfo.MiddleName, personTableInfo.Lastname, contactTableInfo.Name)
                .Select(r =>
                {
                    // PersonId is the recipient's CustomerId, so it is set even when no person row
                    // matched.
                    var personId = query.Table.CustomerId[r];
                    var personFullName = ComputePersonFullName(personTableInfo, r);
                    
                    return new PreviewMailing
                    {
                        Status = query.Table.Status[r],
                        PersonId = personId,
                        ContactId = query.Table.ContactId[r],
                        ContactName = contactTableInfo.Name[r],
                        DocumentMessageId = mti.DocumentMessage[r],
                        FromAddress = sti.FromAddr[r],
                        MessageId = mti.SMessageId[r],
                        MessageSubject = mti.Subject[r],
                        PersonFullName = personFullName,
                        SendingTime = r.Table.SendingTime[r],
                        ShipmentDescription = sti.Description[r],
                        ShipmentId = sti.SShipmentId[r],
                        ShipmentType = stti.Name[r]
                    };
                })
                .FirstOrDefault();

            if (shipment == null)
                return null;

            //only data for the person is relevant here, as this is for preview Mailings
            if (shipment.PersonId > 0)
            {

                // Link rows for this shipment and this person only, grouped so each record is one
                // link type.
                var liQuery = NewSelect<SLinkCustomerTableInfo>(t => t.ShipmentId.Equal(shipment.ShipmentId) & t.CustomerId.Equal(shipment.PersonId));
                liQuery.GroupBy.Grouping.Add(liQuery.Table.LinkType);

                // Each link type maps to its Pressed count and its earliest Pressed time.
                var linkDict = liQuery.Records(t => new Argument[] { t.LinkType, FieldExpression.Count(t.Pressed), FieldExpression.Min(t.Pressed) }).ToDictionary(r => liQuery.Table.LinkType[r], r => new { Count = r.GetInt32(1), First = r.Reader.GetDateTime(2) });

                // The Link entry holds clicks and the Image entry holds opens; an absent type
                // leaves the variable null.
                linkDict.TryGetValue(ShipmentLinkType.Link, out var clicks);
                linkDict.TryGetValue(ShipmentLinkType.Image, out var opened);

                // Opened is the earliest Image press.
                if (opened != null)
                    shipment.Opened = opened.First;

                if (clicks != null)
                {
                    var opened2 = clicks.First;

                    shipment.LinkClicks = clicks.Count;
                    
                    // With no Image press recorded, Opened falls back to the earliest link click.
                    if (shipment.Opened == default)
                        shipment.Opened = opened2;
                    
                }
            }
                

            return shipment;
        }

        /// <summary>
        /// Reads the three name columns from record r and leaves their formatting to
        /// PersonNameFormatter.GetFullName.
        /// </summary>
        private static string ComputePersonFullName(PersonTableInfo pti, ISoDataRecord r)
        {
            var firstName = pti.Firstname[r];
            var middleName = pti.MiddleName[r];
            var lastName = pti.Lastname[r];
            return PersonNameFormatter.GetFullName(firstName, middleName, lastName);
        }
    }
}
