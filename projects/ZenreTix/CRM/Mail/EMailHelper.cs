/*
 * Shapes cached mail envelopes for display and links them and their addresses to CRM records.
 * GetEnvelopeSet and GetSortString page and key envelopes held in a sorted dictionary, and
 * GetMissingIds compares server ids between two envelope sets. PopulateEnvelopesArchivedInfo and
 * ResolveAddresses batch message ids or lower-cased addresses in groups of at most
 * kMaxQueryInCount. They query the foreign key and email tables and write appointment, document,
 * person, contact and associate data back onto the envelopes and address objects in place. All
 * address queries share the select built by ConstructEmailQueryFieldsAndJoins, whose return field
 * order fixes the reader column indexes read by PopulateMailAddress and VerifyMailAddress.
 */
namespace ZenreTix.CRM.Mail
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using CRM;
    using Configuration;
    using Data;
    using Diagnostics;
    using Globalization;
    using Util;
    using ZenreTix.Data;
    using ZenreTix.Diagnostics;

    /// <summary>
    /// Class containing mail helper methods.
    /// </summary>
    public static class EMailHelper
	{
        /// <summary>
        /// Upper bound on the values placed in one IN list. PopulateEnvelopesArchivedInfo and
        /// ResolveAddresses flush a batch when it reaches this size, before adding the next value.
        /// </summary>
        private const Int16 kMaxQueryInCount = 100;

        /// <summary>
        /// Get a number of envelopes out of a sorted list.
        /// </summary>
        /// <param name="sortedEnvelopes">The sorted dictionary representing the list.</param>
        /// <param name="from">Include from this position.</param>
        /// <param name="to">Include up to this position.</param>
        /// <param name="reverse">Iterate in reverse?</param>
        /// <returns>List of envelopes in the range.</returns>
        public static List<MailEnvelope> GetEnvelopeSet(SortedDictionary<string, MailEnvelope> sortedEnvelopes, int from, int to, bool reverse)
        {
            // Positions count from either end of the dictionary. With reverse, positions from..to
            // are taken in ascending key order. Without reverse, the same positions count back
            // from the largest key and come out largest first. Example: for ten entries with from
            // 0 and to 2, reverse gives entries 0, 1, 2 and forward gives 9, 8, 7.
            List<MailEnvelope> result = new List<MailEnvelope>();
            // An end past the last entry is clamped. An empty dictionary therefore makes to -1,
            // and the next check returns an empty list.
            if (to >= sortedEnvelopes.Count)
            {
                to = sortedEnvelopes.Count - 1;
            }
            if (from > to)
            {
                return result;
            }

            int totalNeeded = (to - from) +1;
            int count = 0;

            foreach (KeyValuePair<string, MailEnvelope> keyValue in sortedEnvelopes)
            {
                if (reverse && count < from)
                {
                    count++;
                    continue;
                }
                else if (!reverse && count < sortedEnvelopes.Count - (to + 1))
                {
                    count++;
                    continue;
                }

                // Checked before adding, so the loop stops as soon as the range is full instead of
                // walking the rest.
                if (result.Count == totalNeeded)
                {
                    break;
                }

                if (reverse)
                {
                    result.Add(keyValue.Value);
                }
                else
                {
                    // Inserting at the front turns the ascending walk into largest-first order.
                    result.Insert(0, keyValue.Value);
                }
            }

            return result;
        }

        /// <summary>
        /// Reconcile new IDs and existing IDs, returning what's missing.
        /// </summary>
        /// <param name="first">First (usually cached) set of envelopes.</param>
        /// <param name="second">Second (usually new) set of envelopes.</param>
        /// <returns>List of IDs that were missing in second.</returns>
        public static List<int> GetMissingIds(List<MailEnvelope> first, MailEnvelope[] second)
        {
            // Returns the server ids from first that no envelope in second carries. A null first
            // gives an empty list, and a null second gives every id in first. Remove drops one
            // occurrence per match, so an id listed twice in first and once in second is still
            // returned once.
            List<int> missingIds = new List<int>();
            if (first != null)
            {
                foreach (MailEnvelope envelope in first)
                {
                    missingIds.Add(envelope.ServerId);
                }
                if (second != null)
                {
                    foreach (MailEnvelope envelope in second)
                    {
                        if (missingIds.Contains(envelope.ServerId))
                        {
                            missingIds.Remove(envelope.ServerId);
                        }
                    }
                }
            }

            return missingIds;
        }

        /// <summary>
        /// Gets the sort string (portion of a key) for a given envelope.
        /// </summary>
        /// <param name="sortOrder">Criterion being sorted on.</param>
        /// <param name="env">Envelope to get the string for.</param>
        /// <returns>Sort order string.</returns>
        public static string GetSortString(MailSortCriterion sortOrder, MailEnvelope env)
        {
            // Each key starts with the value being sorted on and ends with the server id.
            // Envelopes with equal values therefore still get distinct keys when their server ids
            // differ.
            string sortString = string.Empty;
            switch (sortOrder)
            {
                case MailSortCriterion.SentDate:
                    sortString = env.Sent.Ticks.ToString("D10") + " " + env.ServerId;
                    break;

                case MailSortCriterion.Subject:
                    sortString = env.Subject + env.ServerId;
                    break;

                case MailSortCriterion.Size:
                    // D10 zero-pads to at least ten digits, so numbers of up to ten digits compare
                    // correctly as strings. Size 512 with server id 17 gives 0000000512 17.
                    sortString = env.Size.ToString("D10") + " " + env.ServerId;
                    break;

                case MailSortCriterion.From:
                    sortString = env.From != null ? env.From.ToString() : string.Empty;
                    sortString +=" " + env.ServerId;
                    break;

                case MailSortCriterion.To:
                    sortString = (env.To != null && env.To.Length > 0) ? env.To[0].ToString() : string.Empty;
                    sortString += env.ServerId;
                    break;

                case MailSortCriterion.Priority:
                    sortString = env.Priority.ToString() + " " + env.ServerId;
                    break;

                case MailSortCriterion.OrdinalPosition:
                    sortString = env.ServerId.ToString();
                    break;

                case MailSortCriterion.Attachment:
                    sortString = env.HasAttachment.ToString() + " " + env.ServerId;
                    break;

                case MailSortCriterion.Status:
                    sortString = env.Flags.ToString() + " " + env.ServerId;
                    break;

                default:
                    // An unrecognised criterion is logged and falls back to the sent-date key.
                    SoLogger.LogError(typeof(EMailHelper).Name, "Unknown sort criterion provided: {sortOrder}", sortOrder.ToString());
                    sortString = env.Sent.Ticks.ToString("D10") + " " + env.ServerId;
                    break;
            }

            return sortString;
        }

        /// <summary>
        /// Populates the envelopes From-address with company and person ID information from
        /// the underlying ZenreTix DB.
        /// </summary>
        /// <param name="envelopes">Envelopes to populate.</param>
        public static void PopulateEnvelopesCompanyPersonInfo(MailEnvelope[] envelopes)
        {
            if (envelopes == null || envelopes.Length < 1)
            {
                return;
            }

            // Only non-null From addresses are collected. ResolveAddresses fills them in place, so
            // the envelopes see the result without any return value.
            List<MailAddress> fromAddresses = new List<MailAddress>();
            foreach (MailEnvelope envelope in envelopes)
            {
                if (envelope.From != null)
                {
                    fromAddresses.Add(envelope.From);
                }
            }
            ResolveAddresses(fromAddresses);
        }

        public static void PopulateEnvelopesArchivedInfo(MailEnvelope[] envelopes)
        {
            if (envelopes == null || envelopes.Length < 1)
            {
                return;
            }

            List<string> messageIds = new List<string>();
            foreach (MailEnvelope envelope in envelopes)
            {
                // LookupForeignKey is cleared on every envelope that has SOInfo, including
                // envelopes without a message id.
                if (envelope.SOInfo != null)
                {
                    envelope.SOInfo.LookupForeignKey = false;
                }

                if (!string.IsNullOrEmpty(envelope.MessageId))
                {
                    // Flushes before adding, so each query holds at most kMaxQueryInCount ids; 250
                    // ids run as batches of 100, 100 and 50.
                    if (messageIds.Count == kMaxQueryInCount)
                    {
                        // Each batch is matched against the whole envelope array, not only against
                        // the envelopes whose ids are in the batch.
                        GetForeignKeyRows(messageIds, envelopes);
                        messageIds.Clear();
                    }
                    messageIds.Add(envelope.MessageId);

                }
            }
            if (messageIds.Count > 0)
            {
                GetForeignKeyRows(messageIds, envelopes);
            }
        }

        private static void GetForeignKeyRows(List<string> messageIds, MailEnvelope[] envelopes)
        {
            // Ids are normalized both for the query and again when rows are matched, so both sides
            // compare in the same form.
            List<string> normalizedMessageIds = new List<string>(messageIds.Count);
            foreach (string messageId in messageIds)
            {
                normalizedMessageIds.Add(MailIdConverter.NormalizeMailId(messageId));
            }

            Data.AppointmentTableInfo appTableInfo = TablesInfo.GetAppointmentTableInfo();
            Data.DocumentTableInfo docTableInfo = TablesInfo.GetDocumentTableInfo();
            int foreignDeviceId = MailSoInfo.ForeignDeviceRow.ForeigndeviceId;


            Rows.ForeignKeyRows.CustomSearch search = new Rows.ForeignKeyRows.CustomSearch();
            // A row must belong to the mail foreign device, have a Message-Id subkey, point at the
            // appointment or document table, and carry one of this batch's normalized ids.
            search.Restriction = search.TableInfo.ForeigndeviceId.Equal(S.Parameter(foreignDeviceId))
                .And(search.TableInfo.Subkey.Like(S.Parameter("Message-Id")))
                .And(search.TableInfo.TableId.In(ZenreTix.Data.SQL.Argument.ToArgumentArray(new int[] { appTableInfo.Definition.TableNumber, docTableInfo.Definition.TableNumber })))
                .And(search.TableInfo.Subvalue.In(ZenreTix.Data.SQL.Argument.ToArgumentArray(normalizedMessageIds.ToArray())));

            CRM.Rows.ForeignKeyRows rows = search.ToForeignKeyRows();
            if (rows != null && rows.Count > 0)
            {
                foreach (CRM.Rows.ForeignKeyRow row in rows)
                {
                    // Rows and envelopes are compared pairwise, so the work grows with the number
                    // of rows times the number of envelopes.
                    foreach (MailEnvelope env in envelopes)
                    {
                        if (MailIdConverter.NormalizeMailId(env.MessageId) == MailIdConverter.NormalizeMailId(row.Subvalue))
                        {
                            if (row.TableId == appTableInfo.Definition.TableNumber)
                            {
                                env.SOInfo.AppointmentId = row.RecordId;
                                break;
                            }
                            else if (row.TableId == docTableInfo.Definition.TableNumber)
                            {
                                env.SOInfo.DocumentId = row.RecordId;
                                break;
                            }
                            // Any match ends the envelope loop, even for a row of neither table.
                            // Each row therefore updates only the first envelope with that message
                            // id.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves mail address strings into address objects populated with association information.
        /// </summary>
        /// <param name="address">The mail address.</param>
        /// <param name="onlyEmail">Only email addresses or not?</param>
        /// <returns>Array of resolved addresses.</returns>
        public static MailAddress[] ResolveAddress(string address, bool onlyEmail = false)
        {
            // Non-empty input opens a connection, which the using block disposes. Each row that
            // passes VerifyMailAddress becomes a new MailAddress from column 0, filled in by
            // PopulateMailAddress.
            List<MailAddress> resolved = new List<MailAddress>();
            if (!string.IsNullOrEmpty(address))
            {
                List<MailAddress> withAssociates = new List<MailAddress>();
                List<MailAddress> withoutAssociates = new List<MailAddress>();
                using (ZenreTix.Data.SoConnection con = ConnectionFactory.GetConnection())
                {
                    con.Open();
                    MailAddress mailAddress = null;
                    ZenreTix.Data.SoDataReader reader = GetAddressReader(con, onlyEmail, address);
                    while (reader.Read())
                    {
                        if (VerifyMailAddress(reader))
                        {
                            mailAddress = new MailAddress(reader.GetString(0));
                            PopulateMailAddress(mailAddress, reader);
                            // Column 11 is person.Retired. Rows with value 1 go to the fallback
                            // list, which is returned only when no other row matched.
                            if (reader.GetInt32(11) == 1) withoutAssociates.Add(mailAddress);
                            else withAssociates.Add(mailAddress);
                       }
                    }
                }

                //Return the addresses that have an associate assigned, otherwise return the addresses where the associate has another role then associate
                if (withAssociates.Count > 0)
                    resolved = withAssociates;
                else if (withoutAssociates.Count > 0)
                    resolved = withoutAssociates;
            }
            // An empty address, or one with no verified rows, yields an empty array.
            return resolved.ToArray();
        }

        /// <summary>
        /// Verify mail address based on database row. In some instances database rows are not valid when fields are missing because of joins.
        /// </summary>
        /// <param name="reader">The reader row.</param>
        /// <returns>True if valid, else false.</returns>
        private static bool VerifyMailAddress(ZenreTix.Data.SoDataReader reader)
        {
            // By the field order in ConstructEmailQueryFieldsAndJoins, column 1 holds the email
            // row's contact id and column 9 the name of the contact joined on it. A row with a
            // non-zero value in column 1 and no name is rejected.
            int personId = reader.GetInt32(1);
            string email = reader.GetString(9);

            if (personId != 0 && string.IsNullOrEmpty(email))
            {
                //In GetEmailQuery query person is left outer joined to email, if emailid=0 no email is retrieved, reset email to null
                //However if the email address is used multiple times and person is not set this results in partial addresses, i.e. just the email address              
                return false;
            }

            int contactId = reader.GetInt32(2);
            personId = reader.GetInt32(6);
            string contact = reader.GetString(8);

            return true;
        }

        /// <summary>
        /// Resolves an array of email ids into address objects populated with association information.
        /// </summary>
        /// <param name="emailIds">The mail ids.</param>
        /// <returns>Populated array of addresses.</returns>
        public static MailAddress[] ResolveAddress(int[] emailIds)
        {
            // Unlike the string overload, every row is kept, with no verification and no retired
            // split. Null or empty ids give an empty array.
            List<MailAddress> resolved = new List<MailAddress>();

            if (!CollectionOps.IsNullOrEmpty(emailIds))
            {
                using (SoConnection con = ConnectionFactory.GetConnection())
                {
                    con.Open();
                    MailAddress mailAddress = null;
                    SoDataReader reader = GetAddressReader(con, emailIds);
                    while (reader.Read())
                    {
                        mailAddress = new MailAddress(reader.GetString(0));
                        PopulateMailAddress(mailAddress, reader);
                        resolved.Add(mailAddress);
                    }
                }
            }

            return resolved.ToArray();
        }

        /// <summary>
        /// Resolves anything address in a mail item.
        /// </summary>
        /// <param name="mailItem">The mail item to resolve addresses in.</param>
        public static void ResolveAddresses(MailItem mailItem)
        {
            if (mailItem == null)
            {
                return;
            }

            try
            {
                // From comes first, then To, Cc and Bcc. Repeated addresses are left for
                // ResolveAddresses to skip.
                List<MailAddress> addressObjects = new List<MailAddress>() { mailItem.Envelope.From };

                addressObjects.AddRange(mailItem.Envelope.To);
                addressObjects.AddRange(mailItem.Cc);
                addressObjects.AddRange(mailItem.Bcc);

                ResolveAddresses(addressObjects);
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so addresses may be left partly resolved with
                // no error reaching the caller.
                SoLogger.LogExceptionError(ex, "");
            }
        }

        /// <summary>
        /// Resolve a list of mail addresses with associate and contact information.
        /// </summary>
        /// <param name="addressObjects"></param>
        public static void ResolveAddresses(List<MailAddress> addressObjects)
        {
            if (addressObjects != null && addressObjects.Count > 0)
            {
                // Deduplication applies only within the current batch, because this list is
                // cleared at each flush.
                List<string> addresses = new List<string>();
                string mailAddress = string.Empty;

                foreach (MailAddress addressObject in addressObjects)
                {
                    // Lower-casing serves deduplication and the query values; PopulateAddressInfo
                    // matches objects case-insensitively in any case.
                    mailAddress = !string.IsNullOrEmpty(addressObject.Address) ? addressObject.Address.ToLower() : string.Empty;
                    if (!string.IsNullOrEmpty(mailAddress) && !addresses.Contains(mailAddress))
                    {
                        // Only the first object with each address in a batch is cleared. The
                        // clearing matters because PopulateAddressInfo fills only objects whose
                        // EmailId is zero, so a stale id would keep old data.
                        if (addressObject.EmailId != 0)
                        {
                            addressObject.EmailId = 0;
                            addressObject.AssociateId = 0;
                            addressObject.ContactId = 0;
                            addressObject.ContactName = null;
                            addressObject.PersonId = 0;
                            addressObject.PersonName = null;
                        }

                        if (addresses.Count == kMaxQueryInCount)
                        {
                            // The full object list goes with every batch, so each query's rows can
                            // reach any object with a matching address.
                            PopulateAddressInfo(addresses, addressObjects);
                            addresses.Clear();
                        }
                        addresses.Add(mailAddress);
                    }
                }

                if (addresses.Count > 0)
                {
                    PopulateAddressInfo(addresses, addressObjects);
                }
            }
        }

        private static void PopulateAddressInfo(List<string> addresses, List<MailAddress> addressObjects)
        {
            // Closed in finally, so the connection is released even when the query or the
            // population step throws.
            SoConnection con = ConnectionFactory.GetConnection();
            con.Open();

            try
            {
                SoDataReader reader = GetAddressReader(con, false, addresses.ToArray());
                String currentAddress = String.Empty;
                
                while (reader.Read())
                {
                    currentAddress = reader.GetString(0);
                    int nPersonId = reader.GetInt32(2);
                    // Once a row leaves EmailId non-zero on an object, later rows for that address
                    // skip it. The ORDER BY in ConstructEmailQueryFieldsAndJoins therefore decides
                    // which row wins. A row that resets EmailId to zero lets the next row try.
                    foreach (MailAddress addressObject in addressObjects)
                    {
                        if ((String.Compare(addressObject.Address, currentAddress, true) == 0) && addressObject.EmailId == 0)
                        {
                            PopulateMailAddress(addressObject, reader);
                        }
                    }
                }
            }

            finally
            {
                con.Close();
            }
        }

        private static void PopulateMailAddress(MailAddress addressObject, ZenreTix.Data.SoDataReader reader)
        {
            if (addressObject != null && reader != null)
            {
                // Column indexes follow the field order in ConstructEmailQueryFieldsAndJoins: 2 is
                // the email's person id, 3 to 5 the name parts, 6 and 8 the person's contact id
                // and name, 9 the email's contact name, 10 the email id and 12 the associate id.
                addressObject.EmailId = reader.GetInt32(10);
                addressObject.PersonId = reader.GetInt32(2);
                if (addressObject.PersonId != 0)
                {
                    addressObject.PersonName = PersonNameFormatter.GetFullName(reader.GetString(3), reader.GetString(4), reader.GetString(5));

                    //If no persons found, reset it
                    if (String.IsNullOrEmpty(addressObject.PersonName))
                    {
                        // A person with no name is treated as unusable. Person and email ids are
                        // cleared so that a later row for the same address can fill the object.
                        addressObject.PersonId = 0;
                        addressObject.EmailId = 0;
                    }
                    else
                    {
                        addressObject.ContactId = reader.GetInt32(6);
                        addressObject.ContactName = reader.GetString(8);
                        addressObject.AssociateId = reader.GetInt32(12);
                    }
                }
                else
                {
                    // Without a person, the email's own contact name and contact id are used. A
                    // missing name clears EmailId so another row may fill the object.
                    addressObject.ContactName = reader.GetString(9);
                    if (!string.IsNullOrEmpty(addressObject.ContactName))
                    {
                        addressObject.ContactId = reader.GetInt32(1);
                    }
                    else
                    {
                        addressObject.EmailId = 0;
                    }
                }
            }
        }

        private static SoDataReader GetAddressReader(SoConnection con, bool onlyEmail, params string[] addresses)
        {
            ZenreTix.Data.SQL.Select q = GetEMailQuery(onlyEmail, addresses);
            ZenreTix.Data.SoCommand com = con.CreateCommand();
            com.SqlCommand = q;
            return com.ExecuteReader();
        }

        private static SoDataReader GetAddressReader(SoConnection con, params int[] emailIds)
        {
            ZenreTix.Data.SQL.Select q = GetEMailQuery(emailIds);
            ZenreTix.Data.SoCommand com = con.CreateCommand();
            com.SqlCommand = q;
            return com.ExecuteReader();
        }

        private static ZenreTix.Data.SQL.Select GetEMailQuery(bool onlyEmail = false, params string[] addresses)
        {
            Data.EmailTableInfo email = TablesInfo.GetEmailTableInfo();

            ZenreTix.Data.SQL.Select query = S.NewSelect();

            // A single address uses equality and several use an IN list. Null addresses leave the
            // query unrestricted.
            if (addresses != null && addresses.Length == 1)
            {
                query.Restriction = email.EmailAddress.Equal(S.Parameter(addresses[0]));
            }
            else if (addresses != null)
            {
                query.Restriction = email.EmailAddress.In(ZenreTix.Data.SQL.Argument.ToArgumentArray(addresses));
            }

            if (onlyEmail)
            {
                // onlyEmail limits rows to the Email type of the email table.
                query.RestrictionAnd(email.Type.Equal(S.Parameter(EmailType.Email))); 
            }
            
            ConstructEmailQueryFieldsAndJoins(email, query);

            return query;
        }

        private static ZenreTix.Data.SQL.Select GetEMailQuery(params int[] emailIds)
        {
            Data.EmailTableInfo email = TablesInfo.GetEmailTableInfo();

            ZenreTix.Data.SQL.Select query = S.NewSelect();

            // Only ResolveAddress checks and passes a non-empty array here; an empty array would
            // leave the query unrestricted.
            if (!CollectionOps.IsNullOrEmpty(emailIds))
            {
                query.Restriction = email.EmailId.In(ZenreTix.Data.SQL.Argument.ToArgumentArray(emailIds));
            }

            ConstructEmailQueryFieldsAndJoins(email, query);

            return query;
        }

        private static void ConstructEmailQueryFieldsAndJoins(Data.EmailTableInfo email, ZenreTix.Data.SQL.Select query)
        {
            Data.PersonTableInfo person = TablesInfo.GetPersonTableInfo();
            // Left outer joins keep email rows that have no person, contact or associate, so those
            // columns can come back empty.
            query.JoinRestriction.LeftOuterJoin(email.PersonId.Equal(person.PersonId));
            query.ReturnFields.Add(email.EmailAddress);
            query.ReturnFields.Add(email.ContactId);
            query.ReturnFields.Add(email.PersonId);
            query.ReturnFields.Add(person.Firstname);
            query.ReturnFields.Add(person.MiddleName);
            query.ReturnFields.Add(person.Lastname);
            query.ReturnFields.Add(person.ContactId);
            query.ReturnFields.Add(person.AssociateId);

            // The contact table is joined twice through separate table infos: once on the person's
            // contact (column 8) and once on the email's own contact (column 9).
            Data.ContactTableInfo persContact = TablesInfo.GetContactTableInfo();
            query.JoinRestriction.LeftOuterJoin(person.ContactId.Equal(persContact.ContactId));
            query.ReturnFields.Add(persContact.Name);

            Data.ContactTableInfo mailContact = TablesInfo.GetContactTableInfo();
            query.JoinRestriction.LeftOuterJoin(email.ContactId.Equal(mailContact.ContactId));
            query.ReturnFields.Add(mailContact.Name);

            query.ReturnFields.Add(email.EmailId);
            query.ReturnFields.Add(person.Retired);


            Data.AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
            query.JoinRestriction.LeftOuterJoin(person.PersonId.Equal(associate.PersonId));
            query.ReturnFields.Add(associate.AssociateId);

            // Rows come grouped by address, then ordered by associate id descending, retired
            // ascending and person id descending. PopulateAddressInfo relies on this order to pick
            // the winning row for each address.
            query.OrderBy.Add(email.EmailAddress, "ASC");
            query.OrderBy.Add(associate.AssociateId, "DESC");
            query.OrderBy.Add(person.Retired, "ASC");
            query.OrderBy.Add(email.PersonId, "DESC");
        }

        /// <summary>
        /// Calls HtmlHelper.GetPlainHTMLBody
        /// </summary>
        public static string GetPlainHTMLBody(string source)
        {
            return HtmlHelper.GetPlainHTMLBody(source);
        }
    }
}
