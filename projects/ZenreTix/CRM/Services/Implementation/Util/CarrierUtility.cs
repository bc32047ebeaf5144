using System;
using System.Data;
using System.Collections.Generic;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Query;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.CRM.Services.Implementation.Globalization;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Data.SQL.Manager;
using ZenreTix.Exceptions;
using System.Collections;
using System.Linq;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    public class CarrierUtility
    {
        /// <summary>
        /// Creates Associate carrier object from AssociateRow and populates it with the corresponding data
        /// </summary>
        /// <param name="associateRow">AssociateRow - Used to populate the associate carrier's properties </param>
        /// <returns></returns>
        public static Associate GetAssociate(AssociateRow associateRow)
        {
            return AssociateImplementation.PopulateFromHDB(associateRow);
        }

        /// <summary>
        /// Returns associateRow for input Associate carrier unless input carrier is null
        /// </summary>
        /// <param name="carrier">Associate Carrier</param>
        /// <returns></returns>
        public static AssociateRow GetAssociateRow(Associate carrier, AssociateRow oldValue)
        {
            if (carrier != null)
            {
                // A lookup from the cache happens only when the associate changed. Otherwise the
                // row passed in is returned as is.
                if (oldValue == null || carrier.AssociateId != oldValue.AssociateId)
                    return ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(AssociateCache.GetCurrent().GetAssociate(carrier.AssociateId));
                else
                    return oldValue;
            }

            return null;
        }

        public static EntityElement GetEmail(EmailRow row)
        {
            EntityElement pe = new EntityElement();
            pe.Value = row.EmailAddress;
            pe.StrippedValue = row.EmailAddress;

            // For this e-mail type the protocol is shown in the description slot. UpdateEmailRows
            // writes it back the same way.
            if (row.Type == EmailType.Chat)
                pe.Description = row.Protocol;
            else
                pe.Description = row.Description;

            return pe;
        }


        public static EntityElement[] GetEmails(EmailRows rows)
        {
            List<EntityElement> emailCarrierList = new List<EntityElement>();

            foreach (EmailRow row in rows)
            {
                if (row.IsMarkedForDelete)
                    continue;

                emailCarrierList.Add(GetEmail(row));
            }

            return emailCarrierList.ToArray();
        }

        public static void UpdateEmailRows(EntityElement[] emails, EmailRows rows, bool bSaveChanges = false, EmailType emailType = EmailType.Email)
        {
            if (emails == null)
                return;

            if (rows == null)
                return;

            Dictionary<string, EntityElement> emailDictionary = new Dictionary<string, EntityElement>(emails.Length, StringComparer.CurrentCultureIgnoreCase);

            foreach (EntityElement email in emails)
            {
                // The trimmed value is written back to the input element. The loop below looks up
                // the dictionary by email.Value, so the stored value has to match the trimmed key.
                var normalizedKey = email.Value?.Trim();
                email.Value = normalizedKey;
                if (!string.IsNullOrEmpty(normalizedKey) && !emailDictionary.ContainsKey(normalizedKey))
                    emailDictionary[normalizedKey] = email;
            }

            // Recycling rows by re-using them to the emails in the collection instead of deleting and adding new rows
            // All the recycled rows are in the dictionary and at the same time to the rows-list.
            // In the end the rows in the "rows"-collection that aren't in the dictionary is marked for delete.
            var emailRowDictionary = new Dictionary<string, EmailRow>(rows.Count, StringComparer.CurrentCultureIgnoreCase);
            // Sized from the existing rows because the rows hold no duplicates by key, so this
            // list never needs to grow past the row count.
            var extraRows = new List<EmailRow>(rows.Count); // Base this list on the rows (not the emails), if there are dups in the input, there will be no dups in rows, so.

            // Mark all rows for delete but save the rows in correct group, singles(dictionary) or duplicates(list)
            foreach (EmailRow row in rows) {
                // Every row starts out marked for delete. Only rows reassigned to an input e-mail
                // below get cleared, so a row that nothing claims is deleted.
                row.IsMarkedForDelete = true;  // Default to true, but countermand on assigning to emails
                var normalizedKey = row.EmailAddress?.Trim();
                // A row joins the dictionary only when its trimmed address is new to the
                // dictionary and also appears among the requested e-mails. A second row with the
                // same address, or a row whose address is no longer wanted, goes to the extras and
                // may be reused for a different address.
                if (!string.IsNullOrEmpty(normalizedKey) && !emailRowDictionary.ContainsKey(normalizedKey) && emailDictionary.ContainsKey(normalizedKey))
                    emailRowDictionary[normalizedKey] = row;  // Add a single-value request, so we only do a 1/1 remap
                else
                    extraRows.Add(row);  // Add elements with duplicates - on either key.
            }

            int rank = 1;
            foreach (EntityElement email in emails) {
                if (email.Value!=null) {
                    EmailRow row = null;
                    // A lookup here has to match what was stored in the dictionary, and the
                    // dictionary only holds keys that are neither null nor empty. An empty Value
                    // therefore falls through to the extras or to a new row, and it still takes a
                    // rank.
                    if (emailRowDictionary.ContainsKey(email.Value)) { // Recycle a matching row first
                        row = emailRowDictionary[email.Value];
                        row.IsMarkedForDelete = false;
                        // Removing the entry makes a repeated address in the input take an extra
                        // or new row on its second occurrence, instead of claiming the same row
                        // twice.
                        emailRowDictionary.Remove(email.Value);
                    } else if (extraRows.Count>0) {   // Then recycle from extras
                        row = extraRows[0];
                        row.IsMarkedForDelete = false;

                        // these values must be reset, or they will preserve "bad names" like bounce count
                        row.BounceCount = 0;
                        row.LastBounce = DateTime.MinValue;
                        row.LastSent = DateTime.MinValue;
                        extraRows.RemoveAt(0);
                        row.EmailAddress = email.Value;
                    }
                    else {
                        row = rows.AddNew();
                        row.EmailAddress = email.Value;
                    }
                    
                    if (emailType == EmailType.Chat)
                        row.Protocol = email.Description;
                    else
                        row.Description = email.Description;

                    // Ranks are 1-based and follow input order, skipping null values. For example,
                    // three inputs with the middle one null get ranks 1 and 2. The cast to short
                    // overflows past 32767 entries.
                    row.Rank = (short) rank;
                    rank++;
                }
            }

            // Sorting puts kept rows first, ordered by rank, and rows marked for delete last.
            rows.Sort(new EmailRowsSorter());

            if (bSaveChanges)
                rows.Save();
        }

        /// <summary>
        /// Orders rows by IsMarkedForDelete first: false sorts before true, so kept rows come ahead
        /// of deleted ones. Ties are then broken by Rank. Both arguments must be EmailRow, because
        /// a failed 'as' cast leaves null and causes a NullReferenceException.
        /// </summary>
        class EmailRowsSorter : IComparer
        {
            #region IComparer Members

            public int Compare(object x, object y)
            {
                EmailRow e1 = x as EmailRow;
                EmailRow e2 = y as EmailRow;

                if (e1.IsMarkedForDelete != e2.IsMarkedForDelete)
                    return e1.IsMarkedForDelete.CompareTo(e2.IsMarkedForDelete);

                return e1.Rank.CompareTo(e2.Rank);
            }

            #endregion
        }

        public static void UpdateDocumentLinkRowsForSale(Document[] documents, int saleId)
        {
            UpdateDocumentLinkRows(documents, saleId, 0);
        }

        public static void UpdateDocumentLinkRowsForAppointment(Document[] documents, int appointmentId)
        {
            UpdateDocumentLinkRows(documents, 0, appointmentId);
        }

        public static void UpdateDocumentLinkRowsForPerson(Document[] documents)
        {
            UpdateDocumentLinkRows(documents, 0, 0);
        }

        /// <summary>
        /// Makes the relations from the sale or appointment to documents match the given array. It
        /// deletes relations whose document is no longer listed and adds relations for listed
        /// documents that have none. When saleId is non-zero it wins over appointmentId. With both
        /// ids zero, the query uses the appointment relation definition with source record 0.
        /// </summary>
        private static void UpdateDocumentLinkRows(Document[] documents, int saleId, int appointmentId)
        {
            RelationsTableInfo relationsTableInfo = TablesInfo.GetRelationsTableInfo();

            if (documents == null)
                throw new SoException("Array of document is required", true);

            ArrayList nonZeroDocumentIdList = new ArrayList();

            foreach (Document document in documents)
            {
                // Documents with id 0 are not treated as kept, so they never protect an existing
                // relation from deletion. They are still compared in the insert loop further down.
                if (document.DocumentId != 0)
                    nonZeroDocumentIdList.Add(document);
            }

            int sourceTable = 0;
            int sourceRecord = 0;
            int relDefId = 0;

            if (saleId != 0)
            {
                // when it is a sale, the table is 13 = sale
                relDefId = QuadaDor.GetCurrent().SaleDocumentRelationDefinitionId;
                sourceTable = 13;
                sourceRecord = saleId;
            }
            else
            {
                // when it is an appointment, the table is 9 = appointment
                relDefId = QuadaDor.GetCurrent().AppointmentDocumentRelationDefinitionId;
                sourceTable = 9;
                sourceRecord = appointmentId;
            }

            Select sql = S.NewSelect();
            sql.ReturnFields.Add(relationsTableInfo.RelationId, relationsTableInfo.DestinationRecord);

            sql.Restriction = relationsTableInfo.ReldefId.Equal(S.Parameter(relDefId))
                .And(relationsTableInfo.SourceTable.Equal(S.Parameter(sourceTable))
                .And(relationsTableInfo.SourceRecord.Equal(S.Parameter(sourceRecord))));

            SoConnection con = null;

            try
            {
                using (con = ConnectionFactory.GetConnection())
                {
                    con.Open();
                    SoCommand command = con.CreateCommand();
                    command.SqlCommand = sql;
                    Hashtable relyIdDestinationIdMap = new Hashtable();
                    using (SoDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Keyed by destination document id, with the relation id wrapped as a
                            // query parameter so the values can go straight into the IN
                            // restriction below. Hashtable.Add throws if two relations point to
                            // the same document, and the catch block then turns that into a
                            // SoException.
                            relyIdDestinationIdMap.Add(reader.GetInt32(1), // Destination Record id
                                                       S.Parameter(reader.GetInt32(0))); // Relation id
                        }
                    }
                    // The clone becomes the delete set. The original map still has to answer
                    // "already linked?" in the insert loop.
                    Hashtable tempRelationIdMap = (Hashtable)relyIdDestinationIdMap.Clone(); // use a clone


                    foreach (Document document in nonZeroDocumentIdList)
                    {
                        // Keys are boxed ints, so Remove only matches an int DocumentId. That
                        // matches the type of the keys added from GetInt32.
                        tempRelationIdMap.Remove(document.DocumentId); // Will execute remove even if key not present.
                    }

                    if (tempRelationIdMap.Count > 0)
                    {
                        RelationsRows.CreateNew();
                        RelationsRows.CustomSearch relRowSearch = new RelationsRows.CustomSearch();
                        // creates an array command value in a variable - existing relations (IDs) where destination document id is now longer in list of selected documents
                        var tempArgs = new Argument[tempRelationIdMap.Count];
                        tempRelationIdMap.Values.CopyTo(tempArgs, 0);

                        // One delete statement for every relation id left over. If the document
                        // list is large, the number of IN arguments grows with the count of
                        // removed links.
                        relRowSearch.Restriction = relRowSearch.TableInfo.RelationId.In(tempArgs);
                        RelationsRows.GetFromCustomSearchAsync(relRowSearch).GetAwaiter().GetResult().DeleteAsync().GetAwaiter().GetResult();
                    }


                    foreach (Document document in documents)
                    {
                        // Only documents with no existing relation get a new row, so calling this
                        // again with the same array inserts nothing. A document id repeated within
                        // the array is inserted once per occurrence.
                        if (!relyIdDestinationIdMap.Contains(document.DocumentId))
                        {
                            RelationsRow newRelation = RelationsRow.CreateNew();
                            newRelation.SetDefaults();
                            newRelation.DestinationRecord = document.DocumentId;
                            newRelation.SourceTable = (short)sourceTable;
                            newRelation.SourceRecord = sourceRecord;
                            newRelation.ReldefId = relDefId;

                            newRelation.Save();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure here, including a lookup conflict or a database error, comes back
                // out as a SoException with the original exception kept as the inner one.
                throw new SoException("Error updating document relations", ex);
            }
        }


        public static EntityElement GetPhone(PhoneRow row, int toCountryId)
        {
            return PhoneLocalizer.GetPhoneNumber(toCountryId, row.Phone, row.Description);
        }

        public static EntityElement[] GetPhones(PhoneRows rows, int toCountryId)
        {
            List<EntityElement> phoneCarrierList = new List<EntityElement>();

            foreach (PhoneRow row in rows)
            {
                if (row.IsMarkedForDelete)
                    continue;

                phoneCarrierList.Add(GetPhone(row, toCountryId));
            }

            return phoneCarrierList.ToArray();
        }

        public static void UpdatePhoneRows(EntityElement[] phones, PhoneRows rows, int toCountryId, bool bSaveChanges = false)
        {
            if (phones == null)
                return;

            if (rows == null)
                return;

            ArrayList nonEmptyPhoneList = new ArrayList();

            foreach (EntityElement phone in phones)
            {
                // A value made only of the country dialing prefix, or only of blanks, counts as
                // empty and is dropped.
                if (phone.Value != null && phone.Value.Trim() != "" && phone.Value.Trim() != PhoneFormatter.GetPrefix(toCountryId).Trim())
                {
                    nonEmptyPhoneList.Add(phone);
                }
            }
            // Adjusts the row count to match the kept phones, then overwrites rows by position.
            // Earlier row contents are not matched to the new values.
            RowHelper.ForceTableRowsCount(rows, nonEmptyPhoneList.Count);

            // recreate rows
            int i = 0;
            foreach (EntityElement phone in nonEmptyPhoneList)
            {
                rows[i].Phone = PhoneFormatter.FormatNumberForDatabase(toCountryId, phone.Value);
                rows[i].Description = phone.Description;
                i++;
            }
            if (bSaveChanges)
                rows.Save();
        }

        public static void UpdateCompanyDomainRows(string[] domains, CompanyDomainRows cdRows, int contactId, bool bSaveChanges = false)
        {
            var strings = new List<string>();
            if (domains != null)
            {
                foreach (var domainName in domains)
                {
                    if (!string.IsNullOrEmpty(domainName))
                    {
                        var trimmed = domainName.Trim();
                        // Domains are compared after trimming and are case-sensitive here, because
                        // List.Contains uses the default string comparison.
                        if (!string.IsNullOrEmpty(trimmed) && !strings.Contains(trimmed))
                        {
                            strings.Add(trimmed);
                        }
                    }
                }
            }
            RowHelper.ForceTableRowsCount(cdRows, strings.Count);

            var i = 0;
            foreach (var domain in strings)
            {
                cdRows[i].DomainName = domain;
                // The pre-increment means Rank is 1-based. For example, the first domain gets Rank
                // 1 and the second gets Rank 2.
                cdRows[i].Rank = ++i;
            }

            if (bSaveChanges)
                cdRows.Save();
        }

        public static EntityElement GetUrl(URLRow row)
        {
            EntityElement urlcarrier = new EntityElement
            {
                Description = row.Description,
                Value = row.UrlAddress
            };

            urlcarrier.StrippedValue = urlcarrier.Value;

            return urlcarrier;
        }

        public static EntityElement[] GetUrls(URLRows rows)
        {
            List<EntityElement> urlcarrierList = new List<EntityElement>();

            foreach (URLRow row in rows)
            {
                if (row.IsMarkedForDelete)
                    continue;

                urlcarrierList.Add(GetUrl(row));
            }
            return urlcarrierList.ToArray();
        }

        private static void RemoveUnwantedRows(TableRowsBase rows)
        {
            List<TableRowBase> rowsToRemove = new List<TableRowBase>();

            foreach (TableRowBase localRow in rows)
            {
                if (localRow.IsMarkedForDelete)
                    rowsToRemove.Add(localRow);
            }

            foreach (TableRowBase removable in rowsToRemove)
            {
                rows.Remove(removable);
            }
        }

        public static void UpdateUrlRows(EntityElement[] urls, URLRows rows, bool bSaveChanges = false)
        {
            if (urls == null)
                return;

            if (rows == null)
                return;

            ArrayList nonEmptyUrlList = new ArrayList();

            foreach (EntityElement url in urls)
            {
                // An entry is kept when it has either an address or a description, so a link
                // carrying only a description is still saved.
                if ((url.Value != null && url.Value != "") ||
                    (url.Description != null && url.Description != ""))
                    nonEmptyUrlList.Add(url);
            }


            RowHelper.ForceTableRowsCount(rows, nonEmptyUrlList.Count);
            int i = 0;

            foreach (EntityElement url in nonEmptyUrlList)
            {
                rows[i].UrlAddress = url.Value;
                // The index moves forward only after both fields of the current row have been set.
                rows[i++].Description = url.Description;
            }
            if (bSaveChanges)
                rows.Save();
        }

        public static string GetText(int textId)
        {
            // Ids of zero or below mean there is no text, and the database is not read.
            if (textId > 0)
            {
                TextRow textRow = TextRow.GetFromIdxTextId(textId);
                return textRow.Text;
            }

            return string.Empty;
        }

        public static void UpdateProjectMemberRows(ProjectMember[] projectMembers, ProjectMemberCollection rows, bool bSaveChanges)
        {
            if (projectMembers == null)
                return;

            if (rows == null)
                return;

            // Lazy query: it runs on enumeration inside the batch loop. It picks only members
            // whose ContactId is not yet known, so their contact can be filled in from the person
            // table.
            var pmsWithKeys = from pm in projectMembers
                              where pm != null && pm.ContactId <= 0
                              select pm.PersonId;

            Dictionary<int, int> personContacts = new Dictionary<int, int>();

            // Batches of 5000 keep each IN list within the SQL limit on listed ids.
            // personContacts.Add throws if the same PersonId appears in more than one batch.
            foreach (var batch in pmsWithKeys.Batch(5000)) //sql limit of ids in "in" statement
            {
                foreach (var persRecord in S.NewSelect<PersonTableInfo>(batch)
                        .Records(t => new[] { t.PersonId, t.ContactId }))
                {
                    personContacts.Add(persRecord.Table.PersonId[persRecord], persRecord.Table.ContactId[persRecord]);
                }
            }

            // Walks backwards so that removing an item does not shift the index of rows that have
            // not been visited yet. Rows that are new are skipped because they have no stored
            // person to check.
            for (var i = rows.Count - 1; i >= 0; i--)
            {
                if (rows[i].IsNew)
                    continue;

                if (rows[i].Person.IsNew || rows[i].Person.IsDeleted) //removes projectmembers that persons has been deleted and no longer can be found in db.
                    rows.Remove(rows[i]);
            }

            ArrayList nonEmptyMemberList = new ArrayList();

            foreach (ProjectMember projMem in projectMembers)
            {
                // Null entries and entries whose PersonId is zero or below are left out and do not
                // take a row.
                if (projMem == null || projMem.PersonId <= 0)
                    continue;

                int contactId = 0;
                if (personContacts.TryGetValue(projMem.PersonId, out contactId))
                {
                    // A contact found in the lookup overwrites the ContactId on the caller's
                    // object. Members not found keep the ContactId they came in with.
                    projMem.ContactId = contactId;
                }

                nonEmptyMemberList.Add(projMem);
            }

            RowHelper.ForceTableRowsCount(rows, nonEmptyMemberList.Count);
            int i2 = 0;

            foreach (ProjectMember projMem in nonEmptyMemberList)
            {
                rows[i2].Row.PersonId = projMem.PersonId;
                rows[i2].Row.ContactId = projMem.ContactId;
                rows[i2].Row.MtypeIdx = projMem.ProjectMemberTypeId;
                // The text record is written only when there is a comment or a linked text already
                // exists, so empty comments do not create text rows. An existing text is cleared
                // to "" when the comment is null.
                if (!String.IsNullOrEmpty(projMem.Comment) || rows[i2].Row.TextId != 0)
                    rows[i2].Text.Text = projMem.Comment != null ? projMem.Comment : "";
                i2++;
            }

            if (bSaveChanges)
                rows.Save();
        }

        [Obsolete("Use the EntityVisibleForHelper on the entity", true)]
        public static void UpdateVisibleForRow(ZenreTix.CRM.Entities.Appointment row)
        {
            if (row == null)
                throw new SoException("Instance of 'AppointmentRow' is required", true);

            VisibleForRow visibleForRow = VisibleForRow.CreateNew();

            visibleForRow.ForAll = 1;

            visibleForRow.RecordId = row.AppointmentId;
            visibleForRow.TableId = (short)row.TableInfo.Definition.TableNumber;

            visibleForRow.Save();
        }

        /// <summary>
        /// Populates carrier.FieldProperties with fieldRight and some field meta data for all
        /// properties with the same name in carrier and row,logic query depend on this method to
        /// populate the appropriate field right
        /// 
        /// This carrier and field name will then automatically be turned into a Xml entity that lists
        /// all properties and their rights
        /// </summary>
        /// <param name="carrier"></param>
        /// <param name="row"></param>
        public static void SetCarrierFieldRights(Carrier carrier, TableRowBase row)
        {
            foreach (System.Reflection.PropertyInfo propertyInfo in carrier.GetType().GetProperties())
            {
                FieldInfo fieldInfo = row.TableInfo.FindField(propertyInfo.Name);
                if (fieldInfo != null)
                {
                    // Always requests Write and always populates the carrier. The returned
                    // permission flag is ignored here.
                    HandleFieldRights(propertyInfo.Name, carrier, row.Sentries, fieldInfo, propertyInfo.PropertyType, EFieldRight.Write, true);
                }
            }
        }

        /// <summary>
        /// Populate this Carrier with the field rights of this row (if populateCarrier !false)
        /// Return the field right to the caller
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="carrier">Entity to populate field rights on</param>
        /// <param name="sentries"></param>
        /// <param name="field"></param>
        /// <param name="fieldType"></param>
        /// <param name="requestedRight">What right we want to check for</param>
        /// <param name="populateCarrier">If this carrier should be populated with the current full row's fieldright</param>
        public static bool HandleFieldRights(string fieldName, Carrier carrier, SentryCollection sentries, FieldInfo field, Type fieldType, EFieldRight requestedRight, bool populateCarrier)
        {
            FieldRight fieldRight = sentries.FieldRight(field);
            if (populateCarrier)
            {
                // The field length comes from the table definition, not from the carrier property.
                AddFieldProperty(fieldName, carrier, fieldRight, fieldType, field.Definition.Length);
            }
            return fieldRight.CanDoAll(requestedRight);
        }

        /// <summary>
        /// Create a new entry in the field properties list of the carrier
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="carrier"></param>
        /// <param name="fieldRight"></param>
        /// <param name="fieldType"></param>
        /// <param name="fieldLength"></param>
        public static void AddFieldProperty(string fieldName, Carrier carrier, FieldRight fieldRight, Type fieldType, int fieldLength)
        {
            AddFieldProperty(fieldName, carrier, GetFieldProperty(fieldRight, fieldType, fieldLength));
        }

        /// <summary>
        /// Add a field property entry to the carrier
        /// </summary>
        /// <param name="fieldName">The name to put in the field property</param>
        /// <param name="carrier">The carrier to extend</param>
        /// <param name="fieldProperty">The property to add</param>
        public static void AddFieldProperty(string fieldName, Carrier carrier, FieldProperty fieldProperty)
        {
            // A null carrier or an empty name is silently ignored. Any existing entry under the
            // same name is replaced.
            if (carrier != null && !string.IsNullOrEmpty(fieldName))
            {
                carrier.FieldProperties = carrier.FieldProperties ?? new FieldPropertyDictionary();
                carrier.FieldProperties[fieldName] = fieldProperty;
            }
        }

        public static void AddFieldProperty(string carrierFieldName, Carrier c, TableRowBase r, string rowFieldName)
        {
            c.FieldProperties = c.FieldProperties ?? new FieldPropertyDictionary();
            FieldInfo field = r.TableInfo.FindField(rowFieldName);
            // Dictionary Add throws if the carrier already has this name, unlike the indexer
            // overload above. The field must also exist on the row, or field.Definition throws.
            c.FieldProperties.Add
                (
                    carrierFieldName,
                    new FieldProperty(r.Sentries.FieldRight(field),
                              field.Definition.Type,
                              field.Definition.Length)
                );
        }


        /// <summary>
        /// Create a field property from the field right, the type of the carrier and the carrier field name
        /// </summary>
        /// <param name="fieldRight">The right we want to propagate over wcf</param>
        /// <param name="fieldType">The CLR type of the field, used by CRM Wizard to know about .Net field types</param>
        /// <param name="length">The length of the column of database it is the same as was set in ddl</param>
        /// <returns></returns>
        /// 
        public static FieldProperty GetFieldProperty(FieldRight fieldRight, Type fieldType, int length)
        {
            return new FieldProperty(fieldRight, fieldType, length);
        }

        /// <summary>
        /// Populate CustomFields and ExtraFields of the given carrier with all the extra fields of the given row
        /// </summary>
        /// <param name="carrier"></param>
        /// <param name="row"></param>
        public static void SetCustomFieldsForCarrier<TCarrier, TRow>(TCarrier carrier, TRow row)
            where TCarrier : Carrier, IExtraFieldCarrier
            where TRow : TableRowBase, IExtraFieldsHelper
        {
            if (row == null)
                return;

            // Only fields flagged as extra fields in the table definition are exported.
            List<FieldInfo> fields = row.TableInfo.All.Where(f => f.Definition.IsEjournalExtraField).ToList();

            ExtraFieldsHelper extraFieldHelper = row.GetExtraFieldsHelper();

            EntityExtraFieldsHelper entityExtraFieldHelper = new EntityExtraFieldsHelper(row);
            EntityCustomFieldsHelper entityCustomFieldHelper = new EntityCustomFieldsHelper(row, entityExtraFieldHelper, null);

            StringDictionary customFields = new StringDictionary();

            foreach (FieldInfo field in fields)
            {
                var customFieldValue = extraFieldHelper.GetValue(field.Name);
                var encodedValue = entityCustomFieldHelper.Encode(field.Name);
                // Each field is stored twice, under its name and under name + ":org", both holding
                // the encoded value. StringDictionary.Add throws on a duplicate key, and its keys
                // are case-insensitive.
                customFields.Add(field.Name, encodedValue); // {customfieldName, WizardCoded LDE value}
                customFields.Add(field.Name+":org", encodedValue);

                FieldRight fieldRight = entityExtraFieldHelper.GetFieldRight(field.Name);
                Type fieldType = field.Definition.Type;
                int fieldSize = field.Size;

                // Assumes carrier.FieldProperties is not null. Unlike AddFieldProperty, this line
                // does not create the dictionary.
                carrier.FieldProperties.Add(
                "CustomFields." + field.Definition.DbName,
                (new FieldProperty(fieldRight, fieldType, fieldSize)));


                var (label, value) = entityExtraFieldHelper.GetExtraInfo(field.DbName);                

                // The indexer is used instead of Add, so a label equal to an existing key
                // overwrites that value instead of throwing.
                if (label != null)
                    customFields[label] = value; // set the un-wizard code variant

            }

            // The same dictionary instance is shared by both properties, so a change through one
            // is visible through the other.
            carrier.CustomFields = customFields;
            carrier.ExtraFields = customFields;
        }
    }
}
