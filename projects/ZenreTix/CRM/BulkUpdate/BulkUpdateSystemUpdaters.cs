/*
 * Applies single bulk-update field instructions to entity models held in memory. Each static
 * adapter takes the model as an object and a FieldValueInfo with an operation type, string values
 * and a key, then parses encoded values through CultureDataFormatter. Extra-field adapters find an
 * ExtraFieldsHelper for the model and store an int under the key. Person adapters cast the model
 * to Person and write row fields, pass text to ProcessStdText and multi-value contact lists to
 * ProcessStdUrls, ProcessStdEmails or ProcessStdPhones. Child rows such as consents and shipment
 * reservations are added, or flagged with IsMarkedForDelete instead of being removed from their
 * collections.
 */
using System;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using Person = ZenreTix.CRM.Entities.Person;

namespace ZenreTix.CRM.BulkUpdate
{
    /// <summary>
    /// Class that can execute bulk update instructions 
    /// </summary>
    public partial class BulkUpdateSystem
    {
        #region Query entity adapters

        /// <summary>
        /// Stores an int extra field on a person model under i_FieldValueInfo.Key. When
        /// GetExtraHelper gives null, the method does nothing. Only the selectOne operation, in any
        /// letter case, reads Values[0]. Every other operation type keeps the starting value 0 and
        /// still writes it, so a clear instruction stores 0 for the key. A selectOne with a null or
        /// empty Values array goes to ThrowInvalidValue.
        /// </summary>
        internal static void ProcessPersonExtraFieldInt32(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ExtraFieldsHelper eh = GetExtraHelper(i_Model);

            if (eh != null)
            {
                int value = 0;

                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                    {
                        // Only the first entry is used. Any further values in the array are
                        // ignored.
                        value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                    }
                    else
                    {
                        ThrowInvalidValue(i_FieldValueInfo);
                    }
                }

                // This write runs for every operation type, not only selectOne, which is why value
                // starts at 0.
                eh.SetValue(i_FieldValueInfo.Key, value);
            }
        }

        /// <summary>
        /// Uses the same steps as ProcessPersonExtraFieldInt32 on a project model: selectOne stores
        /// the parsed first value, and any other operation stores 0.
        /// </summary>
        internal static void ProcessProjectExtraFieldInt32(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ExtraFieldsHelper eh = GetExtraHelper(i_Model);

            if (eh != null)
            {
                int value = 0;

                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                    {
                        value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                    }
                    else
                    {
                        ThrowInvalidValue(i_FieldValueInfo);
                    }
                }

                eh.SetValue(i_FieldValueInfo.Key, value);
            }
        }

        /// <summary>
        /// Uses the same steps as the person variant on a sale model's extra fields.
        /// </summary>
        internal static void ProcessSaleExtraFieldInt32(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ExtraFieldsHelper eh = GetExtraHelper(i_Model);

            if (eh != null)
            {
                int value = 0;

                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                    {
                        value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                    }
                    else
                    {
                        ThrowInvalidValue(i_FieldValueInfo);
                    }
                }

                eh.SetValue(i_FieldValueInfo.Key, value);
            }
        }

        /// <summary>
        /// Uses the same steps as the person variant on a project member model's extra fields.
        /// </summary>
        internal static void ProcessProjectMemberExtraFieldInt32(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ExtraFieldsHelper eh = GetExtraHelper(i_Model);

            if (eh != null)
            {
                int value = 0;

                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                    {
                        value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                    }
                    else
                    {
                        ThrowInvalidValue(i_FieldValueInfo);
                    }
                }

                eh.SetValue(i_FieldValueInfo.Key, value);
            }
        }

        /// <summary>
        /// Uses the same steps as the person variant on a sale member model's extra fields.
        /// </summary>
        internal static void ProcessSaleMemberExtraFieldInt32(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ExtraFieldsHelper eh = GetExtraHelper(i_Model);

            if (eh != null)
            {
                int value = 0;

                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                    {
                        value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                    }
                    else
                    {
                        ThrowInvalidValue(i_FieldValueInfo);
                    }
                }

                eh.SetValue(i_FieldValueInfo.Key, value);
            }
        }

        /// <summary>
        /// Uses the same steps as the person variant on a contract model's extra fields.
        /// </summary>
        internal static void ProcessContractExtraFieldInt32(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ExtraFieldsHelper eh = GetExtraHelper(i_Model);

            if (eh != null)
            {
                int value = 0;

                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                    {
                        value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                    }
                    else
                    {
                        ThrowInvalidValue(i_FieldValueInfo);
                    }
                }

                eh.SetValue(i_FieldValueInfo.Key, value);
            }
        }

        /// <summary>
        /// Uses the same steps as the person variant on an appointment model's extra fields.
        /// </summary>
        internal static void ProcessAppointmentExtraFieldInt32(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ExtraFieldsHelper eh = GetExtraHelper(i_Model);

            if (eh != null)
            {
                int value = 0;

                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                    {
                        value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                    }
                    else
                    {
                        ThrowInvalidValue(i_FieldValueInfo);
                    }
                }

                eh.SetValue(i_FieldValueInfo.Key, value);
            }
        }

        /// <summary>
        /// Uses the same steps as the person variant on a ticket message model's extra fields.
        /// </summary>
        internal static void ProcessTicketMessageExtraFieldInt32(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ExtraFieldsHelper eh = GetExtraHelper(i_Model);

            if (eh != null)
            {
                int value = 0;

                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                    {
                        value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                    }
                    else
                    {
                        ThrowInvalidValue(i_FieldValueInfo);
                    }
                }

                eh.SetValue(i_FieldValueInfo.Key, value);
            }
        }

        /// <summary>
        /// Uses the same steps as the person variant on a ticket model's extra fields.
        /// </summary>
        internal static void ProcessTicketExtraFieldInt32(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ExtraFieldsHelper eh = GetExtraHelper(i_Model);

            if (eh != null)
            {
                int value = 0;

                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                    {
                        value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                    }
                    else
                    {
                        ThrowInvalidValue(i_FieldValueInfo);
                    }
                }

                eh.SetValue(i_FieldValueInfo.Key, value);
            }
        }

        /// <summary>
        /// Uses the same steps as the person variant on an associate model's extra fields.
        /// </summary>
        internal static void ProcessAssociateExtraFieldInt32(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ExtraFieldsHelper eh = GetExtraHelper(i_Model);

            if (eh != null)
            {
                int value = 0;

                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                    {
                        value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                    }
                    else
                    {
                        ThrowInvalidValue(i_FieldValueInfo);
                    }
                }

                eh.SetValue(i_FieldValueInfo.Key, value);
            }
        }

        /// <summary>
        /// Uses the same steps as the person variant on a contact model's extra fields.
        /// </summary>
        internal static void ProcessContactExtraFieldInt32(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ExtraFieldsHelper eh = GetExtraHelper(i_Model);

            if (eh != null)
            {
                int value = 0;

                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                    {
                        value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                    }
                    else
                    {
                        ThrowInvalidValue(i_FieldValueInfo);
                    }
                }

                eh.SetValue(i_FieldValueInfo.Key, value);
            }
        }

        /// <summary>
        /// Uses the same steps as the person variant on a document model's extra fields.
        /// </summary>
        internal static void ProcessDocumentExtraFieldInt32(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ExtraFieldsHelper eh = GetExtraHelper(i_Model);

            if (eh != null)
            {
                int value = 0;

                if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                    {
                        value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                    }
                    else
                    {
                        ThrowInvalidValue(i_FieldValueInfo);
                    }
                }

                eh.SetValue(i_FieldValueInfo.Key, value);
            }
        }

        /// <summary>
        /// Works on any model that GetExtraHelper accepts, but checks for the "set" operation
        /// instead of "selectOne". Any other operation type, such as clear, writes 0 under the key.
        /// </summary>
        internal static void ProcessExtraFieldInt32Set(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ExtraFieldsHelper eh = GetExtraHelper(i_Model);

            if (eh != null)
            {
                int value = 0;

                if ("set".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                    {
                        value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                    }
                    else
                    {
                        ThrowInvalidValue(i_FieldValueInfo);
                    }
                }

                eh.SetValue(i_FieldValueInfo.Key, value);
            }
        }

        /// <summary>
        /// Sets the category index only for a person whose row has ContactId 0. For a person with
        /// ContactId 42, the method returns at once: the row is untouched, Values is not checked
        /// and no error is raised.
        /// </summary>
        internal static void ProcessPersonCategoryInt(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            if (p.Row.ContactId == 0)
            {
                if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                {
                    int value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);

                    // The parsed int goes straight onto the row. Its range is not checked here.
                    p.Row.CategoryIdx = value;
                }
                else
                {
                    ThrowInvalidValue(i_FieldValueInfo);
                }
            }
        }

        /// <summary>
        /// Follows the same rule as ProcessPersonCategoryInt. The business index changes only when
        /// ContactId is 0, and people attached to a contact are skipped without error.
        /// </summary>
        internal static void ProcessPersonBusinessInt(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            if (p.Row.ContactId == 0)
            {
                if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                {
                    int value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);

                    p.Row.BusinessIdx = value;
                }
                else
                {
                    ThrowInvalidValue(i_FieldValueInfo);
                }
            }
        }

        /// <summary>
        /// Follows the same ContactId 0 rule for the associate id. A person linked to a contact
        /// keeps their current associate.
        /// </summary>
        internal static void ProcessPersonAssociateId(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            if (p.Row.ContactId == 0)
            {
                if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                {
                    int value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);

                    p.Row.AssociateId = value;
                }
                else
                {
                    ThrowInvalidValue(i_FieldValueInfo);
                }
            }
        }

        /// <summary>
        /// Unlike ProcessPersonAssociateId, has no ContactId check, so the support associate is set
        /// on every person that has at least one value.
        /// </summary>
        internal static void ProcessPersonSupportAssociateId(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
            {
                int value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);

                ((Person)i_Model).Row.SupportAssociateId = value;
            }
            else
            {
                ThrowInvalidValue(i_FieldValueInfo);
            }
        }

        /// <summary>
        /// Sets the ticket priority from the first value. Values beyond the first are ignored, and
        /// there is no contact check.
        /// </summary>
        internal static void ProcessPersonTicketPriorityId(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
            {
                Person p = (Person)i_Model;
                int value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);

                p.Row.TicketPriorityId = value;
            }
            else
            {
                ThrowInvalidValue(i_FieldValueInfo);
            }
        }

        /// <summary>
        /// Sets the support language from the first value, with the same single-value rule as the
        /// ticket priority adapter.
        /// </summary>
        internal static void ProcessPersonSupportLanguageId(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
            {
                Person p = (Person)i_Model;
                int value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);

                p.Row.SupportLanguageId = value;
            }
            else
            {
                ThrowInvalidValue(i_FieldValueInfo);
            }
        }

        /// <summary>
        /// The -1 start value means "leave unchanged". selectOne replaces it with the parsed value
        /// and clear replaces it with 0. Any other operation leaves -1, and the guard below then
        /// skips the write.
        /// </summary>
        internal static void ProcessPersonPositionIdx(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            int fieldValue = -1;

            if ("selectOne".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
            {
                if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                {
                    fieldValue = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                }
                else
                {
                    ThrowInvalidValue(i_FieldValueInfo);
                }
            }
            else if ("clear".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
            {
                fieldValue = 0;
            }

            // A parsed value below zero also fails this test, so a selectOne that parses to a
            // negative number leaves PositionIdx as it was.
            if (fieldValue >= 0)
            {
                ((Person)i_Model).Row.PositionIdx = fieldValue;
            }
        }

        /// <summary>
        /// ProcessStdText receives the current person number and returns the value to store. How
        /// each operation type changes the text is decided there.
        /// </summary>
        internal static void ProcessPersonPersonNumber(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            string newValue = ProcessStdText(p.PersonNumber, i_FieldValueInfo);

            p.PersonNumber = newValue;
        }

        /// <summary>
        /// Follows the same read, transform and write-back pattern through ProcessStdText for the
        /// title.
        /// </summary>
        internal static void ProcessPersonTitle(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            string newValue = ProcessStdText(p.Title, i_FieldValueInfo);

            p.Title = newValue;
        }

        /// <summary>
        /// Sets the no-mailing flag from the first value and keeps the e-marketing consent in step
        /// with it. The consent is touched only when the stored flag actually changes, so repeating
        /// the current value leaves consent rows as they are.
        /// </summary>
        internal static void ProcessPersonNomailing(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
            {
                int intValue = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);

                Person p = (Person)i_Model;
                // The int is narrowed to short to match the Nomailing property.
                short fieldValue = (short)intValue;

                // The comparison has to come before the assignment on the next line; after it, the
                // two values would always be equal and no consent would be written.
                bool hasChanged = p.Nomailing != fieldValue;
                p.Nomailing = fieldValue;

                // write the changes to the ConsentPerson
                if (hasChanged)
                {
                    ConsentCache cache = ConsentCache.GetCurrent();
                    // The e-marketing purpose id from ConsentCache identifies which consent row
                    // mirrors the no-mailing flag.
                    int emarketingId = cache.EmarketingId;
                    // Any nonzero flag looks up the legal base keyed "WITHDRAWN". A zero flag
                    // looks up the other key. Both are turned into ids by the cache.
                    int legalBase = cache.GetLegalBaseIdFromKey(fieldValue != 0 ? "WITHDRAWN" : "61F");
                    int consentSource = cache.GetConsentSourceIdFromKey("USER");
                    // The stored comment is one of two fixed bracketed tokens, picked by the same
                    // nonzero test as the legal base.
                    string comment = fieldValue != 0 ? "[SR_BULKUPDATE_CONSENT_BY_PERSONNOMAILINGS_ON]" : "[SR_BULKUPDATE_CONSENT_BY_PERSONNOMAILINGS_OFF]";

                    bool exists = false;
                    // Updates only the first consent row with the e-marketing purpose id, because
                    // of the break. Further rows with the same purpose are left alone.
                    foreach (ConsentPersonRow consent in p.ConsentPersons)
                    {
                        if (consent.ConsentPurposeId == emarketingId)
                        {
                            exists = true;
                            consent.LegalBaseId = legalBase;
                            consent.ConsentSourceId = consentSource;
                            consent.Comment = comment;
                            break;
                        }
                    }

                    // When the person has no e-marketing consent row yet, one is created with the
                    // same legal base, source and comment and added to the person's consent
                    // collection.
                    if (!exists)
                    {
                        ConsentPersonRow cpRow = ConsentPersonRow.CreateNew();
                        cpRow.PersonId = p.PersonId;
                        cpRow.ConsentPurposeId = emarketingId;
                        cpRow.LegalBaseId = legalBase;
                        cpRow.ConsentSourceId = consentSource;
                        cpRow.Comment = comment;

                        p.ConsentPersons.Add(cpRow);
                    }
                }
            }
            else
            {
                ThrowInvalidValue(i_FieldValueInfo);
            }
        }

        /// <summary>
        /// Selects each listed interest on the person. Values must not be null, since the loop
        /// reads it directly and there is no ThrowInvalidValue path here.
        /// </summary>
        internal static void ProcessPersonInterests(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            foreach (string value in i_FieldValueInfo.Values)
            {
                int intValue = CultureDataFormatter.ParseEncodedInt(value);

                // SafeBlock wraps the asynchronous selection call. The lambda captures intValue,
                // which is declared inside the loop, so each call sees its own id.
                ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => p.InterestHelper.SetItemSelectionAsync(intValue, true));
                // ActiveInterests is recalculated from p.Interests after every item, and the count
                // is narrowed to short.
                p.ActiveInterests = (short)p.Interests.Count;
            }
        }

        /// <summary>
        /// Deselects each listed interest through the same blocking helper. Values must not be
        /// null.
        /// </summary>
        internal static void ProcessPersonUninterests(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            foreach (string value in i_FieldValueInfo.Values)
            {
                int intValue = CultureDataFormatter.ParseEncodedInt(value);

                ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => p.InterestHelper.SetItemSelectionAsync(intValue, false));
            }

            // Unlike the selecting adapter, the active interest count here is recalculated once,
            // after all items have been processed.
            p.ActiveInterests = (short)p.Interests.Count;
        }

        /// <summary>
        /// Flags reservation rows for deletion. For each parsed shipment type id, the first
        /// reservation row with that ShipmentTypeId is flagged. An id with no matching row is
        /// ignored.
        /// </summary>
        internal static void ProcessPersonCloseShipmentType(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            foreach (string value in i_FieldValueInfo.Values)
            {
                int intValue = CultureDataFormatter.ParseEncodedInt(value);

                ShipmentTypeReservationRow closedShipmentType = null;
                foreach (ShipmentTypeReservationRow dbClosedShipmentType in p.ShipmentTypeReservations)
                {
                    if (dbClosedShipmentType.ShipmentTypeId == intValue)
                    {
                        closedShipmentType = dbClosedShipmentType;
                        break;
                    }
                }
                if (closedShipmentType != null)
                {
                    // The row stays in the collection and is only flagged, so later scans of
                    // ShipmentTypeReservations will still see it.
                    closedShipmentType.IsMarkedForDelete = true;
                }
            }
        }

        /// <summary>
        /// Adds a reservation row for each parsed shipment type id that has no row yet. Existing
        /// rows are left unchanged, so repeating an id causes no error.
        /// </summary>
        internal static void ProcessPersonOpenShipmentType(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            foreach (string value in i_FieldValueInfo.Values)
            {
                int intValue = CultureDataFormatter.ParseEncodedInt(value);

                bool exists = false;
                // This scan does not look at IsMarkedForDelete, so a row already flagged for
                // deletion still counts as existing, and no new row is added for that id.
                foreach (ShipmentTypeReservationRow dbClosedShipmentType in p.ShipmentTypeReservations)
                {
                    if (dbClosedShipmentType.ShipmentTypeId == intValue)
                    {
                        exists = true;
                        break;
                    }
                }

                if (!exists)
                {
                    ShipmentTypeReservationRow closedShipmentType = ShipmentTypeReservationRow.CreateNew();
                    closedShipmentType.ShipmentTypeId = intValue;
                    closedShipmentType.PersonId = p.PersonId;
                    p.ShipmentTypeReservations.Add(closedShipmentType);
                }
            }
        }

        /// <summary>
        /// Edits the person's consent rows by operation type. clear flags every row, remove flags
        /// one row by purpose id, and add updates or creates a row by purpose id. Any other
        /// operation changes nothing.
        /// </summary>
        internal static void ProcessPersonConsent(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            // This comparison is case-sensitive, unlike the other branches. Only the exact string
            // "clear" flags all rows; another casing matches no branch and changes nothing.
            if ("clear".Equals(i_FieldValueInfo.CurrentOperationType))
            {
                foreach (ConsentPersonRow consentPerson in p.ConsentPersons)
                {
                    consentPerson.IsMarkedForDelete = true;
                }
            }
            else
            {
                if ("remove".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                {
                    // remove needs at least five values and reads the purpose id from index 4
                    // only. Indexes 0 to 3 are not used in this branch.
                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 5)
                    {
                        int consentPurposeId = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[4]);
                        // A purpose id of 0 or below leaves all rows unflagged. Otherwise only the
                        // first row with that purpose is flagged, because of the break.
                        if (consentPurposeId > 0)
                        {
                            foreach (ConsentPersonRow consentPerson in p.ConsentPersons)
                            {
                                if (consentPerson.ConsentPurposeId == consentPurposeId)
                                {
                                    consentPerson.IsMarkedForDelete = true;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        ThrowInvalidValue(i_FieldValueInfo);
                    }
                }
                else if ("add".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
                {
                    // add reads purpose id from index 0, legal base from 1 and consent source from
                    // 2, and both of those default to 0 when absent. It reads the comment from
                    // index 3. With exactly two values, the legal base comes from index 1 and the
                    // source is 0.
                    if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                    {
                        int consentPurposeId = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                        // add consent
                        if (consentPurposeId > 0)
                        {
                            int legalBaseId = i_FieldValueInfo.Values.Length >= 2 ? CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[1]) : 0;
                            int consentSourceId = i_FieldValueInfo.Values.Length >= 3 ? CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[2]) : 0;

                            bool exists = false;
                            foreach (ConsentPersonRow consentPerson in p.ConsentPersons)
                            {
                                if (consentPerson.ConsentPurposeId == consentPurposeId)
                                {
                                    exists = true;
                                    consentPerson.LegalBaseId = legalBaseId;
                                    consentPerson.ConsentSourceId = consentSourceId;
                                    // When fewer than four values are given, an existing row keeps
                                    // its current comment instead of having it cleared.
                                    if (i_FieldValueInfo.Values.Length >= 4)
                                    {
                                        consentPerson.Comment = i_FieldValueInfo.Values[3];
                                    }
                                    break;
                                }
                            }

                            // Creates a new row only when no row for the purpose was found. A new
                            // row without a fourth value gets no comment set.
                            if (!exists)
                            {
                                // add new
                                ConsentPersonRow cpRow = ConsentPersonRow.CreateNew();
                                cpRow.PersonId = p.PersonId;
                                cpRow.ConsentPurposeId = consentPurposeId;
                                cpRow.LegalBaseId = legalBaseId;
                                cpRow.ConsentSourceId = consentSourceId;
                                if (i_FieldValueInfo.Values.Length >= 4)
                                {
                                    cpRow.Comment = i_FieldValueInfo.Values[3];
                                }
                                p.ConsentPersons.Add(cpRow);
                            }

                            // update nomailing
                            {
                                // After the row is written, the no-mailing flag follows the
                                // e-marketing consent. It becomes 1 when the legal base id equals
                                // the cache's WithdrawnBase and 0 otherwise. Other purposes leave
                                // Nomailing unchanged.
                                ConsentCache cache = ConsentCache.GetCurrent();
                                if (cache.EmarketingId == consentPurposeId)
                                {
                                    int withdrawnBase = cache.WithdrawnBase;
                                    p.Nomailing = withdrawnBase == legalBaseId ? (short)1 : (short)0;
                                }
                            }
                        }
                    }
                    else
                    {
                        ThrowInvalidValue(i_FieldValueInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Starts from the current flag. check sets the parsed first value and also needs that
        /// entry to be non-null. toggle flips the flag. Any other operation writes the current
        /// value back unchanged.
        /// </summary>
        internal static void ProcessPersonUsepersonaddress(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            short fieldValue = p.Usepersonaddress;

            if ("check".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
            {
                if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1 && i_FieldValueInfo.Values[0] != null)
                {
                    fieldValue = (short)CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                }
                else
                {
                    ThrowInvalidValue(i_FieldValueInfo);
                }
            }
            else if ("toggle".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
            {
                // Only values above zero count as on. A current 1 becomes 0, while a current 0 or
                // a negative value becomes 1.
                fieldValue = fieldValue > 0 ? (short)0 : (short)1;
            }

            p.Usepersonaddress = fieldValue;
        }

        /// <summary>
        /// Sets the retired flag from the parsed first value, narrowed to short. Extra values are
        /// ignored and there is no operation-type check.
        /// </summary>
        internal static void ProcessPersonRetired(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
            {
                int intValue = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                ((Person)i_Model).Retired = (short)intValue;
            }
            else
            {
                ThrowInvalidValue(i_FieldValueInfo);
            }

        }

        /// <summary>
        /// Follows the same ProcessStdText pattern for the Mrmrs text.
        /// </summary>
        internal static void ProcessPersonMrmrs(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            string newValue = ProcessStdText(p.Mrmrs, i_FieldValueInfo);

            p.Mrmrs = newValue;
        }

        /// <summary>
        /// Follows the same ProcessStdText pattern for the salutation.
        /// </summary>
        internal static void ProcessPersonSalutation(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            string newValue = ProcessStdText(p.Salutation, i_FieldValueInfo);

            p.Salutation = newValue;
        }

        /// <summary>
        /// Follows the same ProcessStdText pattern for the first name.
        /// </summary>
        internal static void ProcessPersonFirstname(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            string newValue = ProcessStdText(p.Firstname, i_FieldValueInfo);

            p.Firstname = newValue;
        }

        /// <summary>
        /// Follows the same ProcessStdText pattern for the middle name.
        /// </summary>
        internal static void ProcessPersonMiddleName(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            string newValue = ProcessStdText(p.MiddleName, i_FieldValueInfo);

            p.MiddleName = newValue;
        }

        /// <summary>
        /// Follows the same ProcessStdText pattern for the last name.
        /// </summary>
        internal static void ProcessPersonLastname(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            string newValue = ProcessStdText(p.Lastname, i_FieldValueInfo);

            p.Lastname = newValue;
        }

        /// <summary>
        /// Stores the birth date as three separate parts. All three are read first, so a branch
        /// that sets none of them writes the current parts back unchanged.
        /// </summary>
        internal static void ProcessPersonBirthDay(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            short day = p.DayOfBirth;
            short month = p.MonthOfBirth;
            short year = p.YearOfBirth;

            // clear is tested before Values, so clearing needs no values and sets day, month and
            // year to 0 together.
            if ("clear".Equals(i_FieldValueInfo.CurrentOperationType, StringComparison.InvariantCultureIgnoreCase))
            {
                day = 0;
                month = 0;
                year = 0;
            }
            else if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
            {
                // Any other operation needs one encoded date. Only its day, month and year are
                // kept, and each is narrowed to short.
                DateTime value = CultureDataFormatter.ParseEncodedDate(i_FieldValueInfo.Values[0]);

                day = (short)value.Day;
                month = (short)value.Month;
                year = (short)value.Year;
            }
            else
            {
                ThrowInvalidValue(i_FieldValueInfo);
            }

            // All three parts are written together, so day, month and year always come from the
            // same branch.
            p.DayOfBirth = day;
            p.MonthOfBirth = month;
            p.YearOfBirth = year;
        }

        /// <summary>
        /// Writes the parsed first value to Row.CountryId.
        /// </summary>
        internal static void ProcessPersonOppositeCountryId(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
            {
                int value = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);

                ((Person)i_Model).Row.CountryId = value;
            }
            else
            {
                ThrowInvalidValue(i_FieldValueInfo);
            }
        }

        /// <summary>
        /// Passes the person's URL collection to the shared helper, which receives the whole
        /// instruction. Nothing is returned, so any change happens on the collection that was
        /// passed.
        /// </summary>
        internal static void ProcessPersonUrlMulti(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ProcessStdUrls(((Person)i_Model).Urls, i_FieldValueInfo);
        }

        /// <summary>
        /// Sends the email collection through the shared email helper in the same way.
        /// </summary>
        internal static void ProcessPersonEmailMulti(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ProcessStdEmails(((Person)i_Model).Emails, i_FieldValueInfo);
        }

        /// <summary>
        /// The phone adapters differ only in which collection they pass to ProcessStdPhones; this
        /// one passes the mobile list.
        /// </summary>
        internal static void ProcessPersonPhoneGSMMulti(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ProcessStdPhones(((Person)i_Model).MobilePhones, i_FieldValueInfo);
        }

        internal static void ProcessPersonPhoneOfficeMulti(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ProcessStdPhones(((Person)i_Model).OfficePhones, i_FieldValueInfo);
        }

        internal static void ProcessPersonPhonePrivateMulti(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ProcessStdPhones(((Person)i_Model).PrivatePhones, i_FieldValueInfo);
        }

        internal static void ProcessPersonPhonePagerMulti(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ProcessStdPhones(((Person)i_Model).Pagers, i_FieldValueInfo);
        }

        internal static void ProcessPersonPhoneFaxMulti(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            ProcessStdPhones(((Person)i_Model).Faxes, i_FieldValueInfo);
        }

        /// <summary>
        /// Reads and writes the first address line through p.Address, so the text change lands on
        /// the person's address object.
        /// </summary>
        internal static void ProcessPersonAddress1(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            string newValue = ProcessStdText(p.Address.Address1, i_FieldValueInfo);

            p.Address.Address1 = newValue;
        }

        /// <summary>
        /// Changes the second address line through p.Address in the same way.
        /// </summary>
        internal static void ProcessPersonAddress2(object i_Model, FieldValueInfo i_FieldValueInfo)
        {
            Person p = (Person)i_Model;

            string newValue = ProcessStdText(p.Address.Address2, i_FieldValueInfo);

            p.Address.Address2 = newValue;
        }

        #endregion
    }
}
