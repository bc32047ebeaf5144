/*
 * Maps sales between the CRM row layer and the SaleEntity carrier that service callers use, and
 * adds sale-guide, stakeholder and validation helpers. The nested SaleEntityDataContainer wraps
 * one CRM.Entities.Sale and exposes its related ids and rows. It hands a value out only when the
 * current field rights allow reading it, and it writes one only when they allow writing.
 * PopulateCarrierFromDataContainer copies container to carrier field by field through rights
 * checks. PopulateDataContainerFromCarrier goes the other way and is driven by Save,
 * ValidateSaleEntity and AddSaleStakeholders. Stakeholder rows are saved apart from the sale row:
 * after the sale save for a new sale, and before it for an existing one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix;


namespace ZenreTix.CRM.Services.Implementation.BL
{
    
    /// <summary>
    /// Each public method creates or loads its own SaleEntityDataContainer for the call, and the
    /// class holds no instance fields, so nothing is shared between calls.
    /// </summary>
    public class SaleEntityImplementation : EntityImplementation<SaleEntity>
    {
        /// <summary>
        /// Value key for a stakeholder made of person, contact and role ids. AddSaleStakeholders
        /// uses it as a dictionary key to tell whether an incoming stakeholder matches one already
        /// on the sale.
        /// </summary>
        public class UniqueStakeholderId
        {
            /// <summary>
            /// Separator placed between the three ids in the hash string, so that different splits
            /// of the same digits give different strings.
            /// </summary>
            const String multiIdDelimiter = "§";

            int _personId;
            int _contactId;
            int _roleId;

            public int PersonId
            {
                get { return _personId; }
                set { _personId = value; }
            }

            public int ContactId
            {
                get { return _contactId; }
                set { _contactId = value; }

            }

            public int RoleId
            {
                get { return _roleId; }
                set { _roleId = value; }
            }

            public UniqueStakeholderId(int personId, int contactId, int roleId)
            {
                PersonId = personId;
                ContactId = contactId;
                RoleId = roleId;
            }

            /// <summary>
            /// Both operators defer to Equals called on the left operand.
            /// </summary>
            public static bool operator ==(UniqueStakeholderId a, UniqueStakeholderId b)
            {
                return a.Equals(b);
            }

            public static bool operator !=(UniqueStakeholderId a, UniqueStakeholderId b)
            {
                return !a.Equals(b);
            }

            /// <summary>
            /// In either branch the result is true exactly when PersonId, ContactId and RoleId all
            /// match. So (0,10,2) equals (0,10,2), while (4,10,2) does not equal (4,10,3).
            /// GetHashCode hashes the same three values, so it agrees with this.
            /// </summary>
            public override bool Equals(object obj)
            {
                UniqueStakeholderId other = obj as UniqueStakeholderId;
                if (this.PersonId != 0 && other.PersonId != 0)
                {
                    return this.PersonId == other.PersonId && this.ContactId == other.ContactId
                    && this.RoleId == other.RoleId;
                }
                else
                {
                    if (this.PersonId != other.PersonId)
                        return false;
                    else
                        return this.ContactId == other.ContactId
                        && this.RoleId == other.RoleId;
                }
            }
            /// <summary>
            /// Hashes the ids joined by the delimiter. For example (1,23,4) gives 1§23§4 and
            /// (12,3,4) gives 12§3§4, so the two do not collide by concatenation, and equal triples
            /// always give equal hashes as dictionary keys require.
            /// </summary>
            public override int GetHashCode()
            {
                return (PersonId.ToString() + multiIdDelimiter + ContactId.ToString() + multiIdDelimiter + RoleId.ToString()).GetHashCode();
            }
        }

        // Plugin provider view
        public override SaleEntity CreateDefault()
        {
            // Builds a carrier from a new, unsaved container with every default applied. Nothing
            // is written to the database here.
            SaleEntityDataContainer container = SaleEntityDataContainer.GetNewDataContainer(DefaulterStrategy.AllDefaults);
            SaleEntity carrier = new SaleEntity();
            PopulateCarrierFromDataContainer(carrier, container);

            return carrier;
        }

        /// <summary>
        /// A SaleId of 0 means insert: a blank container is filled from the carrier. Any other id
        /// reloads the stored sale and lays the carrier's values over it. The returned carrier is
        /// read back from the saved container, so it carries stored values such as the new SaleId,
        /// or it is null when the caller may not read the sale.
        /// </summary>
        public override SaleEntity Save(SaleEntity saleEntity)
        {
            SaleEntityDataContainer container;
            if (saleEntity.SaleId == 0)
            {
                container = SaleEntityDataContainer.GetNewDataContainer(DefaulterStrategy.BlankValues);
            }
            else
            {
                container = SaleEntityDataContainer.GetDataContainerFromId(saleEntity.SaleId);
            }

            PopulateDataContainerFromCarrier(container, saleEntity);
            if (saleEntity.SaleId == 0)
            {
                // Runs after the carrier values are copied in, so this defaulting step sees what
                // the caller sent instead of a blank row.
                container.SetDefaults(DefaulterStrategy.CannotBeBlank);
            }
            // SaleEntityDataContainer.Save also fills in a missing currency before saving the
            // wrapped sale.
            container.Save();
            if (saleEntity.SaleId == 0)
            {
                // A new sale has its id only now, so its stakeholders are saved after the sale.
                SetSaleStakeholdersOnDataContainer(container, saleEntity);
            }

            // Read rights are checked only after the save, so a caller who may write but not read
            // the sale gets null even though the save succeeded.
            if (!container.MainRow.Sentries.TableRight(container.MainRow.TableInfo).CanDo(ETableRight.Read))
            {
                return null;
            }

            // The argument may already have been changed by PrePopulateDataContainerFromCarrier
            // and by the stakeholder save. The result is a separate object read back from the
            // container.
            saleEntity = new SaleEntity();
            PopulateCarrierFromDataContainer(saleEntity, container);
            return saleEntity;
        }

        // Plugin provider view
        public override void Delete(int saleEntityId)
        {
            // Deletion goes through the container, which removes any quote attached to the sale
            // before deleting the sale itself.
            SaleEntityDataContainer container = SaleEntityDataContainer.GetDataContainerFromId(saleEntityId);
            container.Delete();
        }

        /// <summary>
        /// Returns null for id 0, for an id with no stored sale (the loaded row is still new), and
        /// when the caller lacks table read rights. Otherwise it returns a fully populated carrier.
        /// </summary>
        public SaleEntity GetFromId(int saleEntityId)
        {
            if (saleEntityId == 0)
                return null;

            SaleEntityDataContainer container = SaleEntityDataContainer.GetDataContainerFromId(saleEntityId);
            if (container == null || container.MainRow == null || container.MainRow.IsNew || !container.MainRow.Sentries.CanTableDo(container.MainRow.TableInfo, ETableRight.Read))
            {
                return null;
            }

            SaleEntity carrier = new SaleEntity();
            PopulateCarrierFromDataContainer(carrier, container);

            return carrier;
        }

        // Sale specific
        public void PopulateCarrierFromDataContainer(SaleEntity carrier, SaleEntityDataContainer dataContainer)
        {
            // Fills every carrier property from the container. Plain columns are copied only where
            // HandleFieldRights returns true for read. Related records go through the container
            // getters, which return 0 or null for an unreadable field. Each related record also
            // records a FieldProperty on the carrier under its property name.
            PrePopulateCarrierFromDataContainer(carrier, dataContainer);

            // TableRight covers the whole sale table and is separate from the per-field checks
            // below.
            carrier.TableRight = dataContainer.MainRow.Sentries.TableRight(dataContainer.MainRow.TableInfo);

            // Each block copies one column only when HandleFieldRights passes for read. When it
            // does not, the carrier property is left as it was.
            if (HandleFieldRights("Saledate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Saledate, typeof(DateTime), EFieldRight.Read, true))
            {
                carrier.Saledate = dataContainer.MainRow.Saledate;
            }

            if (HandleFieldRights("Amount", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Amount, typeof(double), EFieldRight.Read, true))
            {
                carrier.Amount = dataContainer.MainRow.Amount;
            }

            if (HandleFieldRights("SaleId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.SaleId, typeof(int), EFieldRight.Read, true))
            {
                carrier.SaleId = dataContainer.MainRow.SaleId;
            }

            if (HandleFieldRights("Earning", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Earning, typeof(double), EFieldRight.Read, true))
            {
                carrier.Earning = dataContainer.MainRow.Earning;
            }

            if (HandleFieldRights("EarningPercent", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.EarningPercent, typeof(double), EFieldRight.Read, true))
            {
                carrier.EarningPercent = dataContainer.MainRow.EarningPercent;
            }

            if (HandleFieldRights("Heading", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Heading, typeof(String), EFieldRight.Read, true))
            {
                carrier.Heading = dataContainer.MainRow.Heading;
            }

            // The carrier's Number comes from the Number1 column.
            if (HandleFieldRights("Number", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Number1, typeof(String), EFieldRight.Read, true))
            {
                carrier.Number = dataContainer.MainRow.Number1;
            }

            if (HandleFieldRights("Probability", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Probability, typeof(Int16), EFieldRight.Read, true))
            {
                carrier.Probability = dataContainer.MainRow.Probability;
            }

            // CreatedDate and UpdatedDate come from the Registered and Updated columns.
            if (HandleFieldRights("CreatedDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Registered, typeof(DateTime), EFieldRight.Read, true))
            {
                carrier.CreatedDate = dataContainer.MainRow.Registered;
            }

            if (HandleFieldRights("UpdatedDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Updated, typeof(DateTime), EFieldRight.Read, true))
            {
                carrier.UpdatedDate = dataContainer.MainRow.Updated;
            }

            if (HandleFieldRights("NextDueDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.NextDueDate, typeof(DateTime), EFieldRight.Read, true))
            {
                carrier.NextDueDate = dataContainer.MainRow.NextDueDate;
            }

            if (HandleFieldRights("ReopenDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.ReopenDate, typeof(DateTime), EFieldRight.Read, true))
            {
                carrier.ReopenDate = dataContainer.MainRow.ReopenDate;
            }
            if (HandleFieldRights("ActiveErpLinks", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.ActiveErpLinks, typeof(Int32), EFieldRight.Read, true))
            {
                carrier.ActiveErpLinks = dataContainer.MainRow.ActiveErpLinks;
            }

            // - Subtables (Appointment, Associate etc.)
            FieldProperty fieldProperty = null;
            // GetAppointmentId returns 0 when the field is unreadable, which takes the null branch
            // just like a sale with no appointment. The FieldProperty still describes the field's
            // rights either way.
            int appointmentId = dataContainer.GetAppointmentId(out fieldProperty);
            if (appointmentId != 0)
            {
                carrier.Appointment = AppointmentImplementation.GetAppointment(appointmentId);
            }
            else
            {
                carrier.Appointment = null;
            }
            // The FieldProperty from the container is tagged with the carrier type before it is
            // recorded under the Appointment key.
            fieldProperty.FieldType = typeof(Appointment);
            AddFieldProperty("Appointment", carrier, fieldProperty);

            FieldProperty associateFieldProperty = null;
            // GetAssociate returns the associate row without a read check, so the associate is not
            // hidden here; only its FieldProperty carries the rights.
            carrier.Associate = Util.CarrierUtility.GetAssociate(dataContainer.GetAssociate(out associateFieldProperty));
            associateFieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("Associate", carrier, associateFieldProperty);

            FieldProperty updatedByFieldProperty = null;
            // Updated-by and created-by follow the associate pattern, with no read check in the
            // container getter.
            carrier.UpdatedBy = Util.CarrierUtility.GetAssociate(dataContainer.GetUpdatedBy(out updatedByFieldProperty));
            updatedByFieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("UpdatedBy", carrier, updatedByFieldProperty);

            FieldProperty createdByFieldProperty = null;
            carrier.CreatedBy = Util.CarrierUtility.GetAssociate(dataContainer.GetCreatedBy(out createdByFieldProperty));
            createdByFieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("CreatedBy", carrier, createdByFieldProperty);


            FieldProperty contactFieldProperty = null;
            // Same pattern as the appointment: an unreadable field and an empty contact id both
            // give a null Contact.
            int contactId = dataContainer.GetContactId(out contactFieldProperty);
            if (contactId != 0)
            {
                carrier.Contact = ContactImplementation.GetContact(contactId);
            }
            else
            {
                carrier.Contact = null;
            }
            contactFieldProperty.FieldType = typeof(Contact);
            AddFieldProperty("Contact", carrier, contactFieldProperty);


            FieldProperty projectFieldProperty = null;
            // A project id of 0, whether stored or caused by missing read rights, gives a null
            // Project.
            int projectId = dataContainer.GetProjectId(out projectFieldProperty);
            if (projectId != 0)
            {
                carrier.Project = ProjectImplementation.GetProject(projectId);
            }
            else
            {
                carrier.Project = null;
            }
            projectFieldProperty.FieldType = typeof(Project);
            AddFieldProperty("Project", carrier, projectFieldProperty);

            // The sale text row may be absent. Then neither the rights check nor the copy runs,
            // and SaleText keeps its previous value.
            if (dataContainer.SaleText != null && HandleFieldRights("SaleText", carrier, dataContainer.SaleText.Sentries, dataContainer.SaleText.TextTableInfo.Text, typeof(String), EFieldRight.Read, true))
            {
                if (dataContainer.SaleText != null)
                {
                    carrier.SaleText = dataContainer.SaleText.Text;
                }
                else
                {
                    carrier.SaleText = "";
                }
            }

            FieldProperty personFieldProperty = null;
            // Person follows the same pattern: an unreadable field or id 0 gives null.
            int personId = dataContainer.GetPersonId(out personFieldProperty);
            if (personId != 0)
            {
                carrier.Person = PersonImplementation.GetPerson(personId);
            }
            else
            {
                carrier.Person = null;
            }
            personFieldProperty.FieldType = typeof(Person);
            AddFieldProperty("Person", carrier, personFieldProperty);

            FieldProperty currencyFieldProperty = null;
            // Each list-type reference (currency, competitor, credited, rating, reason, source,
            // and further down sale type and the sold and stalled reasons) is converted by that
            // type's PopulateFromHDB. The input row is null when the field is not readable.
            carrier.Currency = CurrencyImplementation.PopulateFromHDB(dataContainer.GetCurrency(out currencyFieldProperty));
            currencyFieldProperty.FieldType = typeof(Currency);
            AddFieldProperty("Currency", carrier, currencyFieldProperty);

            FieldProperty competitorFieldProperty = null;
            carrier.Competitor = CompetitorImplementation.PopulateFromHDB(dataContainer.GetCompetitor(out competitorFieldProperty));
            competitorFieldProperty.FieldType = typeof(Competitor);
            AddFieldProperty("Competitor", carrier, competitorFieldProperty);

            FieldProperty creditedFieldProperty = null;
            carrier.Credited = CreditedImplementation.PopulateFromHDB(dataContainer.GetCredited(out creditedFieldProperty));
            creditedFieldProperty.FieldType = typeof(Credited);
            AddFieldProperty("Credited", carrier, creditedFieldProperty);

            FieldProperty ratingFieldProperty = null;
            // Rating comes from the row behind the ProbabilityIdx column, not from the Probability
            // number copied above.
            carrier.Rating = RatingImplementation.PopulateFromHDB(dataContainer.GetRating(out ratingFieldProperty));
            ratingFieldProperty.FieldType = typeof(Rating);
            AddFieldProperty("Rating", carrier, ratingFieldProperty);

            FieldProperty reasonFieldProperty = null;
            carrier.Reason = ReasonImplementation.PopulateFromHDB(dataContainer.GetReason(out reasonFieldProperty));
            reasonFieldProperty.FieldType = typeof(Reason);
            AddFieldProperty("Reason", carrier, reasonFieldProperty);

            FieldProperty sourceFieldProperty = null;
            carrier.Source = SourceImplementation.PopulateFromHDB(dataContainer.GetSource(out sourceFieldProperty));
            sourceFieldProperty.FieldType = typeof(Source);
            AddFieldProperty("Source", carrier, sourceFieldProperty);

            // subcarriers (hardcoded data)
            if (HandleFieldRights("Status", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Status, typeof(SaleStatus), EFieldRight.Read, true))
            {
                // Status passes through unchanged, while Done is mapped to ActivityStatus by
                // Util.Utility.
                carrier.Status = ConvertShortToSaleStatus(dataContainer.MainRow.Status);
            }

            if (HandleFieldRights("Completed", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Done, typeof(ActivityStatus), EFieldRight.Read, true))
            {
                carrier.Completed = ConvertShortToActivityStatus(dataContainer.MainRow.Done);
            }

            // special subcarriers 
            FieldProperty activeLinksFieldProperty = null;
            // ActiveLinks and Links each get a FieldProperty built from the rights on the
            // ActiveLinks column.
            carrier.ActiveLinks = GetActiveLinksFromDataContainer(dataContainer, carrier, out activeLinksFieldProperty);
            AddFieldProperty("ActiveLinks", carrier, activeLinksFieldProperty);

            FieldProperty linksFieldProperty = null;
            carrier.Links = GetLinksFromDataContainer(dataContainer, carrier, out linksFieldProperty);
            AddFieldProperty("Links", carrier, linksFieldProperty);

            // The post-it text follows the same rule as the sale text: if the row is absent, the
            // carrier value is left untouched.
            if (dataContainer.Postit != null && HandleFieldRights("Postit", carrier, dataContainer.Postit.Sentries, dataContainer.Postit.TextTableInfo.Text, typeof(String), EFieldRight.Read, true))
            {
                if (dataContainer.Postit != null)
                {
                    carrier.Postit = dataContainer.Postit.Text;
                }
                else
                {
                    carrier.Postit = "";
                }
            }

            FieldProperty saleTypeFieldProperty = null;
            carrier.SaleType = SaleTypeImplementation.PopulateFromHDB(dataContainer.GetSaleType(out saleTypeFieldProperty));
            saleTypeFieldProperty.FieldType = typeof(SaleType);
            AddFieldProperty("SaleType", carrier, saleTypeFieldProperty);

            FieldProperty reasonSoldFieldProperty = null;
            carrier.ReasonSold = ReasonSoldImplementation.PopulateFromHDB(dataContainer.GetReasonSold(out reasonSoldFieldProperty));
            reasonSoldFieldProperty.FieldType = typeof(ReasonSold);
            AddFieldProperty("ReasonSold", carrier, reasonSoldFieldProperty);

            FieldProperty reasonStalledFieldProperty = null;
            carrier.ReasonStalled = ReasonStalledImplementation.PopulateFromHDB(dataContainer.GetReasonStalled(out reasonStalledFieldProperty));
            reasonStalledFieldProperty.FieldType = typeof(ReasonStalled);
            AddFieldProperty("ReasonStalled", carrier, reasonStalledFieldProperty);

            FieldProperty saleStakeholdersProperty = null;
            // Stakeholders are fetched from their own table by the sale's id, not from rows held
            // in the container.
            carrier.SaleStakeholders = GetSaleStakeholdersFromDataContainer(dataContainer, carrier, out saleStakeholdersProperty);
            AddFieldProperty("SaleStakeholders", carrier, saleStakeholdersProperty);

            // Existing dictionaries are cleared rather than replaced, so a reused carrier keeps no
            // keys from an earlier read.
            carrier.UserDefinedFields = carrier.UserDefinedFields ?? new StringDictionary();
            carrier.UserDefinedFields.Clear();
            if (dataContainer.UdefHelper != null)
            {
                foreach (string progId in dataContainer.UdefHelper.ProgIds)
                {
                    // Values are stored as strings through ConvertSpecificTypeToString. The same
                    // rights are recorded under both the UserDefinedFields. and CustomFields.
                    // prefixes, so either name finds them.
                    carrier.UserDefinedFields.Add(progId, dataContainer.UdefHelper.ConvertSpecificTypeToString(progId, dataContainer.UdefHelper[progId]));

                    FieldRight right = dataContainer.UdefHelper.GetFieldRight(progId);
                    if (right != null)
                    {
                        AddFieldProperty("UserDefinedFields." + progId, carrier, GetFieldProperty(right, typeof(string)));
                        AddFieldProperty("CustomFields." + progId, carrier, GetFieldProperty(right, typeof(string)));
                    }
                }
            }

            carrier.ExtraFields = carrier.ExtraFields ?? new StringDictionary();
            carrier.ExtraFields.Clear();
            if (dataContainer.ExtraFields != null)
            {
                foreach (string extraField in dataContainer.ExtraFields.Names)
                {
                    // Encode gives each extra field its string form. When GetExtraInfo yields both
                    // a display key and its text, that pair is added as a further entry beside the
                    // field.
                    carrier.ExtraFields.Add(extraField, dataContainer.ExtraFields.Encode(extraField));

                    var (display, displayText) = dataContainer.ExtraFields.GetExtraInfo(extraField);
                    if (display != null && displayText != null)
                        carrier.ExtraFields.Add(display, displayText);

                    FieldRight right = dataContainer.ExtraFields.GetFieldRight(extraField);
                    if (right != null)
                    {
                        AddFieldProperty("CustomFields." + extraField, carrier, GetFieldProperty(right, typeof(string)));
                    }
                }
            }

            // CustomFields is built last because its display-text lookup reads the ExtraFields and
            // UserDefinedFields filled above.
            carrier.CustomFields = carrier.CustomFields ?? new StringDictionary();
            carrier.CustomFields.Clear();
            if (dataContainer.CustomFields != null)
            {
                foreach (string customField in dataContainer.CustomFields.Names)
                {
                    // Names containing :DisplayText are skipped as source keys, because display
                    // text is added under such keys below. For a field x, the result can hold x,
                    // x:org (only when the name lacks :Display) and x:DisplayText.
                    if (!customField.Contains(":DisplayText"))
                    {
                        string value = dataContainer.CustomFields.Encode(customField);
                        carrier.CustomFields.Add(customField, value);

                        if (!customField.Contains(":Display"))
                            carrier.CustomFields.Add(customField + ":org", value);

                        // get display text
                        string displayTagName = customField + ":DisplayText";
                        string displayText;
                        // ExtraFields is searched first, so its display text wins over one found
                        // in UserDefinedFields.
                        carrier.ExtraFields.TryGetValue(displayTagName, out displayText);
                        if (displayText == null)
                            carrier.UserDefinedFields.TryGetValue(displayTagName, out displayText);
                        if (displayText != null)
                            carrier.CustomFields.Add(displayTagName, displayText);

                        // also add envelope fields (envelope fields have no info properties and will return nulls)
                        var (display, displayText2) = dataContainer.CustomFields.GetExtraInfo(customField);
                        if (display != null && displayText2 != null)
                            carrier.CustomFields.Add(display, displayText2);
                    }
                }
            }


            // Common stuff
            EntityImplementation<SaleEntity>.PopulateVisibleForOnCarrier(carrier, dataContainer.VisibleForHelper);

            // Publish settings are copied onto the carrier as the final step.
            PostPopulateCarrierFromDataContainer(carrier, dataContainer);
        }


        public void PopulateDataContainerFromCarrier(SaleEntityDataContainer dataContainer, SaleEntity carrier)
        {
            // Copies carrier values into the container without saving it. For a new sale,
            // PrePopulateDataContainerFromCarrier first fills in associate, sale type and
            // visibility on the carrier itself. Columns are written only when HandleFieldRights
            // passes for update. A reference id is written only when the carrier object is
            // non-null and the container's write check passes, so a null reference on the carrier
            // never clears a stored link.
            PrePopulateDataContainerFromCarrier(dataContainer, carrier);

            if (HandleFieldRights("Sale", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Saledate, typeof(DateTime), EFieldRight.Update, false))
            {
                dataContainer.MainRow.Saledate = carrier.Saledate;
            }

            if (HandleFieldRights("Sale", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Amount, typeof(double), EFieldRight.Update, false))
            {
                dataContainer.MainRow.Amount = carrier.Amount;
            }

            if (HandleFieldRights("Sale", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Earning, typeof(double), EFieldRight.Update, false))
            {
                dataContainer.MainRow.Earning = carrier.Earning;
            }

            if (HandleFieldRights("Sale", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.EarningPercent, typeof(double), EFieldRight.Update, false))
            {
                dataContainer.MainRow.EarningPercent = carrier.EarningPercent;
            }
            if (HandleFieldRights("Sale", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Heading, typeof(String), EFieldRight.Update, false))
            {
                dataContainer.MainRow.Heading = carrier.Heading;
            }
            if (HandleFieldRights("Sale", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Number1, typeof(String), EFieldRight.Update, false))
            {
                dataContainer.MainRow.Number1 = carrier.Number;
            }
            if (HandleFieldRights("Sale", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Probability, typeof(Int16), EFieldRight.Update, false))
            {
                dataContainer.MainRow.Probability = carrier.Probability;
            }
            // CreatedDate and UpdatedDate are written back to Registered and Updated only when
            // those columns may be updated.
            if (HandleFieldRights("Sale", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Registered, typeof(DateTime), EFieldRight.Update, false))
            {
                dataContainer.MainRow.Registered = carrier.CreatedDate;
            }

            if (HandleFieldRights("Sale", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.Updated, typeof(DateTime), EFieldRight.Update, false))
            {
                dataContainer.MainRow.Updated = carrier.UpdatedDate;
            }

            if (HandleFieldRights("Sale", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.NextDueDate, typeof(DateTime), EFieldRight.Update, false))
            {
                dataContainer.MainRow.NextDueDate = carrier.NextDueDate;
            }

            if (HandleFieldRights("Sale", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.ReopenDate, typeof(DateTime), EFieldRight.Update, false))
            {
                dataContainer.MainRow.ReopenDate = carrier.ReopenDate;
            }

            if (HandleFieldRights("Sale", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.SaleTableInfo.ActiveErpLinks, typeof(Int32), EFieldRight.Update, false))
            {
                dataContainer.MainRow.ActiveErpLinks = carrier.ActiveErpLinks;
            }

            // - Subtables (Appointment, Associate etc.)
            if (carrier.Appointment != null)
            {
                // The container setter checks write rights itself and skips the assignment, with
                // no error, when they are missing.
                dataContainer.SetAppointmentId(carrier.Appointment.AppointmentId);
            }

            if (carrier.Associate != null)
            {
                dataContainer.SetAssociateId(carrier.Associate.AssociateId);
            }

            if (carrier.UpdatedBy != null)
            {
                // SetUpdatedById and SetCreatedById have empty bodies, so these two calls change
                // nothing.
                dataContainer.SetUpdatedById(carrier.UpdatedBy.AssociateId);
            }

            if (carrier.CreatedBy != null)
            {
                dataContainer.SetCreatedById(carrier.CreatedBy.AssociateId);
            }

            if (carrier.Contact != null)
            {
                dataContainer.SetContactId(carrier.Contact.ContactId);
            }

            if (carrier.Project != null)
            {
                dataContainer.SetProjectId(carrier.Project.ProjectId);
            }

            // The text is assigned without a null check on the carrier value, so a null SaleText
            // is passed straight to the text row.
            if (dataContainer.SaleText != null)
                dataContainer.SaleText.Text = carrier.SaleText;

            if (carrier.Person != null)
            {
                dataContainer.SetPersonId(carrier.Person.PersonId);
            }

            if (carrier.Currency != null)
            {
                dataContainer.SetCurrencyIdx(carrier.Currency.Id);
            }

            if (carrier.Competitor != null)
            {
                dataContainer.SetCompetitorIdx(carrier.Competitor.Id);
            }

            if (carrier.Credited != null)
            {
                dataContainer.SetCreditedIdx(carrier.Credited.Id);
            }

            if (carrier.Rating != null)
            {
                dataContainer.SetRatingIdx(carrier.Rating.Id);
            }

            if (carrier.Reason != null)
            {
                dataContainer.SetReasonIdx(carrier.Reason.Id);
            }

            if (carrier.Source != null)
            {
                dataContainer.SetSourceIdx(carrier.Source.Id);
            }

            // Hardcoded data
            dataContainer.MainRow.Status = ConvertSaleStatusToShort(carrier.Status);
            // Status and Done are assigned without a field-rights check, unlike the columns above.
            dataContainer.MainRow.Done = ConvertActivityStatusToShort(carrier.Completed);

            // special subcarriers
            SetActiveLinksOnDataContainer(dataContainer, carrier);
            // SetLinksOnDataContainer skips a null Links array, while ActiveLinks is always
            // written.
            SetLinksOnDataContainer(dataContainer, carrier);

            if (dataContainer.Postit != null)
                dataContainer.Postit.Text = carrier.Postit;

            if (carrier.SaleType != null)
            {
                dataContainer.SetSaleTypeIdx(carrier.SaleType.Id);
            }

            if (carrier.ReasonSold != null)
            {
                dataContainer.SetReasonSoldIdx(carrier.ReasonSold.Id);
            }

            if (carrier.ReasonStalled != null)
            {
                dataContainer.SetReasonStalledIdx(carrier.ReasonStalled.Id);
            }

            // For an existing sale, stakeholder rows are saved here, before the sale itself is saved,
            // and may throw when the caller lacks table rights. A new sale saves them in Save.
            if (carrier.SaleId != 0)
                SetSaleStakeholdersOnDataContainer(dataContainer, carrier);

            if (dataContainer.UdefHelper != null)
            {
                carrier.UserDefinedFields = carrier.UserDefinedFields ?? new StringDictionary();
                // Only keys known to both the carrier and the container are written. Unknown
                // carrier keys are ignored, and container fields missing from the carrier keep
                // their values.
                foreach (string progId in carrier.UserDefinedFields.Keys.Intersect(dataContainer.UdefHelper.ProgIds))
                {
                    dataContainer.UdefHelper[progId] = carrier.UserDefinedFields[progId];
                }
            }

            if (dataContainer.ExtraFields != null)
            {
                carrier.ExtraFields = carrier.ExtraFields ?? new StringDictionary();
                foreach (string extraField in carrier.ExtraFields.Keys.Intersect(dataContainer.ExtraFields.Names))
                {
                    dataContainer.ExtraFields.Parse(extraField, carrier.ExtraFields[extraField]);
                }
            }

            if (dataContainer.CustomFields != null)
            {
                carrier.CustomFields = carrier.CustomFields ?? new StringDictionary();
                foreach (string customField in carrier.CustomFields.Keys.Intersect(dataContainer.CustomFields.Names))
                {
                    // Parse is given the whole carrier dictionary and the field name, not a single
                    // value.
                    dataContainer.CustomFields.Parse(carrier.CustomFields, customField);
                }
            }

            // Common
            EntityImplementation<SaleEntity>.PopulateVisibleForOnDataContainer(dataContainer.VisibleForHelper, carrier);

            // Foreign keys and publish data are applied to the row as the final step.
            PostPopulateDataContainerFromCarrier(dataContainer, carrier);
        }

        /// <summary>
        /// Merges incoming stakeholders into the sale's current list and saves the sale; nothing is
        /// removed. Entries are matched by UniqueStakeholderId. A matched entry takes the incoming
        /// comment only when that comment is non-empty, and a new triple is appended. Example:
        /// existing (5,10,2) plus incoming (5,10,2,"note") and (6,10,2) gives two entries, the
        /// first now carrying the note.
        /// </summary>
        public void AddSaleStakeholders(int saleId, SaleStakeholder[] stakeholders)
        {
            SaleEntity sale = this.GetFromId(saleId);
            Dictionary<UniqueStakeholderId, SaleStakeholder> existing = new Dictionary<UniqueStakeholderId, SaleStakeholder>();
            UniqueStakeholderId id;
            foreach (SaleStakeholder stakeholder in sale.SaleStakeholders)
            {
                id = new UniqueStakeholderId(stakeholder.PersonId, stakeholder.ContactId, stakeholder.StakeholderRoleId);
                // Duplicates already on the sale collapse into one entry, and the first one seen
                // is kept.
                if (!existing.ContainsKey(id))
                {
                    existing.Add(id, stakeholder);
                }
            }

            foreach (SaleStakeholder stakeholder in stakeholders)
            {
                id = new UniqueStakeholderId(stakeholder.PersonId, stakeholder.ContactId, stakeholder.StakeholderRoleId);
                SaleStakeholder toUpdate;
                bool exists = existing.TryGetValue(id, out toUpdate);
                if (!exists)
                {
                    existing.Add(id, stakeholder);
                }
                else
                {
                    if (!string.IsNullOrEmpty(stakeholder.Comment))
                    {
                        toUpdate.Comment = stakeholder.Comment;
                    }
                    if (stakeholder.StakeholderRoleId != 0)
                    {
                        toUpdate.StakeholderRoleId = stakeholder.StakeholderRoleId;
                    }
                }
            }
            // The merged list replaces the carrier's stakeholders. Because the sale already has an
            // id, Save writes them through PopulateDataContainerFromCarrier before saving the sale
            // row.
            var newStakeholderList = new SaleStakeholder[existing.Count];
            existing.Values.CopyTo(newStakeholderList, 0);
            sale.SaleStakeholders = newStakeholderList;
            sale = Save(sale);
        }

        /// <summary>
        /// Loads each stakeholder row by its id and deletes it, one call per id, in array order.
        /// </summary>
        public void DeleteSaleStakeholders(int[] stakeholderIds)
        {
            foreach (int stakeholderId in stakeholderIds)
            {
                SaleStakeholderRow row = SaleStakeholderRow.GetFromIdxSaleStakeholderId(stakeholderId);
                row.Delete();
            }
        }

        // Hardcoded to mimic .NET client GetProbabilityFromStage
        public int GetProbabilityFromStage(int stageId)
        {
            // Reads the probability stored for the given stage id from the current probability
            // cache.
            return ZenreTix.CRM.Cache.ProbCache.GetCurrent().GetProbFromId(stageId).Probability;
        }

        // Hardcoded to mimic .NET client HasGuide
        public bool HasGuide(int saleId)
        {
            // HasGuide is read from the sale's type row and converted with Convert.ToBoolean.
            return Convert.ToBoolean(SaleEntityImplementation.GetSaleType(saleId).HasGuide);
        }
        /// <summary>
        /// Finds the sale type row in one query by inner-joining the sale table on SaleTypeId and
        /// restricting to the given SaleId.
        /// </summary>
        private static SaleTypeRow GetSaleType(int saleId)
        {
            CRM.Data.SaleTableInfo saleTable = TablesInfo.GetSaleTableInfo();
            SaleTypeRow.CustomSearch search = new SaleTypeRow.CustomSearch();
            search.JoinRestriction.InnerJoin(search.TableInfo.SaleTypeId.Equal(saleTable.SaleTypeId));
            search.Restriction = saleTable.SaleId.Equal(S.Parameter(saleId));
            return SaleTypeRow.GetFromCustomSearch(search);
        }
        // hardcoded to mimic .net client
        public bool HasGuideActivities(int saleId)
        {
            // Looks for an appointment on the sale whose SuggestedAppointmentId is non-zero. A row
            // returned as new means no match, which gives false.
            AppointmentRow.CustomSearch search = new AppointmentRow.CustomSearch();

            search.Restriction = search.TableInfo.SaleId.Equal(S.Parameter(saleId));
            search.Restriction = search.Restriction.And(search.TableInfo.SuggestedAppointmentId.UnEqual(S.Parameter(0)));
            AppointmentRow appointment = AppointmentRow.GetFromCustomSearch(search);
            return !appointment.IsNew;
        }

        // hardcoded to mimic .net client HasStakeholders   
        public bool HasStakeholderSetting(int saleId)
        {
            return Convert.ToBoolean(SaleEntityImplementation.GetSaleType(saleId).HasStakeholders);
        }

        public DateTime GetNextDueDate(int saleId)
        {
            // Blocks on the async calculation through SafeBlock and returns only the date part,
            // dropping the time of day.
            return ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => SaleGuideUtility.CalculateNextDueDateAsync(saleId)).Date;
        }

        public void BatchUpdateNextDueDate()
        {
            // Passes two null arguments to BatchUpdateNextDueDateAsync and blocks until the batch
            // finishes.
            ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => SaleGuideUtility.BatchUpdateNextDueDateAsync(null, null));
        }

        public bool OfferAutoNextStageOnApppointmentCompleted(int appointmentId)
        {
            // Blocks on the async check for the given appointment and returns its result.
            return ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => SaleGuideUtility.OfferAutoNextStageOnApppointmentCompletedAsync(appointmentId));
        }

        public int GetNextSaleStage(int saleId, bool includeCurrentStage)
        {
            // Blocks on the async stage lookup and returns the stage id it yields.
            return ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => SaleGuideUtility.GetNextSaleStageAsync(saleId, includeCurrentStage));
        }

        /// <summary>
        /// A blank number is valid only if the Number1 field allows blanks. When the field must be
        /// unique, the lookup passes if no sale has that number or the match is the sale being
        /// checked. For example, number A1 stored on sale 7 is valid for sale 7 but not for sale 5.
        /// Without the uniqueness rule, any non-blank number is valid.
        /// </summary>
        public bool IsNumberValid(int saleId, String number)
        {
            // Hardcoded
            SaleRow.CustomSearch search = new SaleRow.CustomSearch();
            FieldInfo numberFieldInfo = search.TableInfo.Number1;
            if (String.IsNullOrEmpty(number))
                return RefCounts.AllowBlank(numberFieldInfo);

            if (RefCounts.Unique(numberFieldInfo))
            {
                search.Restriction = numberFieldInfo.Equal(S.Parameter(number));
                SaleRow matchingSale = SaleRow.GetFromCustomSearch(search);
                if (matchingSale.IsNew || matchingSale.SaleId == saleId)
                    return true;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds the same container Save would and returns the sale's validation messages without
        /// saving the sale row. For an existing sale, PopulateDataContainerFromCarrier still saves
        /// stakeholder rows during this call.
        /// </summary>
        public StringDictionary ValidateSaleEntity(SaleEntity entity)
        {
            SaleEntityDataContainer container;
            if (entity.SaleId == 0)
            {
                container = SaleEntityDataContainer.GetNewDataContainer(DefaulterStrategy.BlankValues);
            }
            else
            {
                container = SaleEntityDataContainer.GetDataContainerFromId(entity.SaleId);
            }

            PopulateDataContainerFromCarrier(container, entity);
            return new StringDictionary(container.Sale.Validate());
        }


        // Special column helper methods
        private int GetActiveLinksFromDataContainer(SaleEntityDataContainer dataContainer, SaleEntity carrier, out FieldProperty fieldProperty)
        {
            // The count is converted to int, which throws OverflowException for a stored value
            // above Int32.MaxValue.
            fieldProperty = LinksRightsHelper.GetLinksProperty(dataContainer.Sentries.FieldRight(dataContainer.Sale.TableInfo.ActiveLinks));
            return Convert.ToInt32(dataContainer.Sale.ActiveLinks);
        }

        private void SetActiveLinksOnDataContainer(SaleEntityDataContainer dataContainer, SaleEntity carrier)
        {
            // Convert.ToUInt32 throws OverflowException when the carrier holds a negative count.
            dataContainer.Sale.ActiveLinks = Convert.ToUInt32(carrier.ActiveLinks);
        }

        private Link[] GetLinksFromDataContainer(SaleEntityDataContainer dataContainer, SaleEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = LinksRightsHelper.GetLinksProperty(dataContainer.Sentries.FieldRight(dataContainer.Sale.TableInfo.ActiveLinks));
            // The rows from LinksHelper are turned into Link carriers by LinkListImplementation.
            return LinkListImplementation.PopulateFromRows(dataContainer.Sale.LinksHelper.GetLinks());
        }

        private void SetLinksOnDataContainer(SaleEntityDataContainer dataContainer, SaleEntity carrier)
        {
            // A null Links array leaves the stored links untouched, while an empty array is passed
            // on to SetLinks.
            if (carrier.Links == null)
                return;
            dataContainer.Sale.LinksHelper.SetLinks(LinkImplementation.SetLinksOnDataContainer(carrier.Links));
        }

        /// <summary>
        /// Writes each carrier stakeholder as its own row and saves it immediately, outside the
        /// container's save. The carrier objects are changed in place: SaleId is set, and a missing
        /// ContactId is filled in.
        /// </summary>
        private void SetSaleStakeholdersOnDataContainer(SaleEntityDataContainer dataContainer, SaleEntity carrier)
        {
            if (carrier.SaleStakeholders != null)
            {
                foreach (SaleStakeholder sk in carrier.SaleStakeholders)
                {
                    // A person given without a contact gets the contact from the person's row, so
                    // the stored row carries both ids.
                    if (sk.PersonId != 0 && sk.ContactId == 0)
                        sk.ContactId = PersonRow.GetFromIdxPersonId(sk.PersonId).ContactId;

                    // Every stakeholder is tied to the SaleId of the container's sale row.
                    sk.SaleId = dataContainer.MainRow.SaleId;
                    SaleStakeholderRow row = sk.ToRow();

                    // A new row needs Insert rights and an existing one needs Update rights.
                    ETableRight right = ETableRight.Update;

                    if (row.IsNew)
                        right = ETableRight.Insert;

                    // Check if user have access to write this field. Set fieldvalue only if no errors is thrown..
                    if (!row.Sentries.CanTableDo(row.TableInfo, right))
                    {
                        // If the field is same as db value, no actual update is done (= ignore)
                        if (row.IsDirty)
                        {
                            throw new SoSentryException("Insuficcient rights to perform " + Enum.GetName(typeof(ETableRight), right).ToLower() + " in stakeholder table");
                        }
                    }

                    // A row lacking the right but with no changed values still reaches Save. An
                    // exception part way through the loop leaves the rows saved before it in
                    // place.
                    row.Save();
                }
            }
        }

        private SaleStakeholder[] GetSaleStakeholdersFromDataContainer(SaleEntityDataContainer dataContainer, SaleEntity carrier, out FieldProperty fieldProperty)
        {
            // The FieldProperty describes the stakeholder subtable as a whole and is tagged with
            // the array type.
            fieldProperty = dataContainer.GetSubTableFieldProperty();
            fieldProperty.FieldType = typeof(SaleStakeholder[]);
            return SaleStakeholderListImplementation.GetSaleStakeholders(dataContainer.Sale.SaleId);
        }

        /////////
        // HardcodedConversionRoutines
        /////////
        private SaleStatus ConvertShortToSaleStatus(SaleStatus value)
        {
            // Status is already held as SaleStatus, so both directions return the value unchanged.
            return value;
        }

        private SaleStatus ConvertSaleStatusToShort(SaleStatus value)
        {
            return value;
        }

        private ZenreTix.Data.ActivityStatus ConvertShortToActivityStatus(SaleDone value)
        {
            // The Done column holds SaleDone, and Util.Utility maps it to and from ActivityStatus.
            return Util.Utility.ConvertToActivityStatus(value);
        }

        private SaleDone ConvertActivityStatusToShort(ActivityStatus value)
        {
            return Util.Utility.ConvertToSaleDone(value);
        }

        private void PrePopulateDataContainerFromCarrier(SaleEntityDataContainer dataContainer, SaleEntity carrier)
        {
            // Only new sales (SaleId 0) get defaults, and they are written onto the carrier
            // itself. A missing associate becomes the current user, a missing sale type becomes
            // the default from MDODefaulter, and missing visibility becomes visible to all.
            if (carrier != null && (carrier.SaleId == 0))
            {
                if (carrier.Associate == null)
                {
                    carrier.Associate = new Associate { AssociateId = SoContext.CurrentPrincipal.AssociateId };
                }

                if (carrier.SaleType == null)
                {
                    int saleTypeIdx = ZenreTix.CRM.Entities.Private.MDODefaulter.GetDefaultMDOValue(ZenreTix.CRM.Rows.MDOType.SaleType);
                    carrier.SaleType = new SaleType { Id = saleTypeIdx };
                }

                if (carrier.VisibleFor == null)
                {
                    carrier.VisibleFor = new[] { new VisibleFor { Visibility = ZenreTix.Data.Visibility.All } };
                }
            }
        }
        private void PostPopulateCarrierFromDataContainer(SaleEntity carrier, SaleEntityDataContainer dataContainer)
        {
            // Reading publish settings uses the sale's publish helper.
            EntityImplementation<SaleEntity>.PopulatePublishFromContainer(dataContainer.Sale.PublishHelper, carrier);
        }

        private void PostPopulateDataContainerFromCarrier(SaleEntityDataContainer dataContainer, SaleEntity carrier)
        {
            // Foreign keys are set on the main row before publish data is copied to the sale's
            // publish helper.
            EntityImplementation<SaleEntity>.SetForeignKeyOnContainer(dataContainer.MainRow, carrier);
            EntityImplementation<SaleEntity>.PopulatePublishFromCarrier(dataContainer.Sale.PublishHelper, carrier);
        }

        /// <summary>
        /// Wraps a CRM.Entities.Sale and hands its row to the base DataContainer as MainRow.
        /// Getters read through GetFieldProperty and read rights, and setters check write rights
        /// through Sentries.
        /// </summary>
        public class SaleEntityDataContainer : DataContainer<SaleRow>
        {
            CRM.Entities.Sale _sale;

            /// <summary>
            /// Instances come only from GetNewDataContainer or GetDataContainerFromId.
            /// </summary>
            private SaleEntityDataContainer(CRM.Entities.Sale sale) : base(sale.Row)
            {
                _sale = sale;
            }
            public override void SetDefaults(DefaulterStrategy strategy)
            {
                _sale.SetDefaults(strategy);
            }

            public static SaleEntityDataContainer GetNewDataContainer(bool setDefaults)
            {
                // true maps to AllDefaults and false to NullValues.
                return GetNewDataContainer(setDefaults ? DefaulterStrategy.AllDefaults : DefaulterStrategy.NullValues);
            }

            public static SaleEntityDataContainer GetNewDataContainer(DefaulterStrategy strategy)
            {
                CRM.Entities.Sale sale = CRM.Entities.Sale.CreateNew();
                // The new sale is defaulted before it is wrapped, so the container starts from the
                // defaulted row.
                sale.SetDefaults(strategy);
                return new SaleEntityDataContainer(sale);
            }

            public static SaleEntityDataContainer GetDataContainerFromId(int saleId)
            {
                // Loads the sale through its id index. For an id with no stored sale the row is
                // new, which GetFromId detects through MainRow.IsNew.
                return new SaleEntityDataContainer(new CRM.Entities.Sale.IdxSaleId(saleId).ToSale());
            }
            public CRM.Entities.Sale Sale
            {
                get { return _sale; }
            }

            public override void Save()
            {
                // There is a trigger that requires the currencyId to be set
                if (_sale.Currency == null || _sale.Currency.IsNew)
                    _sale.Currency = CurrencyRow.GetFromIdxCurrencyId(CRM.Rows.Util.CurrencyConversionHelper.BaseCurrency.CurrencyId);

                this._sale.Save();
            }

            public override void Delete()
            {
                // Any quote attached to the sale is deleted before the sale itself.
                CRM.Sale.QuoteManager qm = CRM.Sale.QuoteManager.FromSaleId(_sale.SaleId);
                if (qm.HasQuote)
                    qm.DeleteQuote(qm.QuoteId);

                _sale.Delete();
            }

            /// <summary>
            /// The getters below share one pattern: the FieldProperty is set in every case, but the
            /// value is returned only when the field can be read, otherwise 0 or null.
            /// </summary>
            public int GetAppointmentId(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SaleTableInfo.AppointmentId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return MainRow.AppointmentId;
                return 0;
            }

            /// <summary>
            /// The setters below share one pattern: the value is assigned only when the field can
            /// be written, otherwise the call does nothing and raises no error.
            /// </summary>
            public void SetAppointmentId(int appointmentId)
            {
                if (Sentries.FieldRight(MainRow.SaleTableInfo.AppointmentId).CanDoAll(EFieldRight.Write))
                    MainRow.AppointmentId = appointmentId;
            }

            public AssociateRow GetAssociate(out FieldProperty fieldProperty)
            {
                // No read check here: the associate row is returned whatever the field rights are.
                fieldProperty = GetFieldProperty(MainRow.SaleTableInfo.AssociateId);
                return _sale.Associate;
            }

            public void SetAssociateId(int associateId)
            {
                if (Sentries.FieldRight(MainRow.SaleTableInfo.AssociateId).CanDoAll(EFieldRight.Write))
                    MainRow.AssociateId = associateId;
            }

            public AssociateRow GetUpdatedBy(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SaleTableInfo.UpdatedAssociateId);
                return _sale.UpdatedAssociate;
            }

            public void SetUpdatedById(int updatedById)
            {
                // Editing this field is not allowed.
            }

            public AssociateRow GetCreatedBy(out FieldProperty fieldProperty)
            {
                // Created-by is likewise returned without a read check.
                fieldProperty = GetFieldProperty(MainRow.SaleTableInfo.RegisteredAssociateId);
                return _sale.CreatedAssociate;
            }

            public void SetCreatedById(int createdById)
            {
                // Editing this field is not allowed.
            }


            public int GetContactId(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SaleTableInfo.ContactId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return MainRow.ContactId;
                return 0;
            }

            public void SetContactId(int contactId)
            {
                if (Sentries.FieldRight(MainRow.SaleTableInfo.ContactId).CanDoAll(EFieldRight.Write))
                    MainRow.ContactId = contactId;
            }

            public int GetProjectId(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SaleTableInfo.ProjectId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return MainRow.ProjectId;
                return 0;
            }

            /// <summary>
            /// PopulateCarrierFromDataContainer uses this instance getter. It is separate from the
            /// outer class's private static GetSaleType(int).
            /// </summary>
            public SaleTypeRow GetSaleType(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SaleTableInfo.SaleTypeId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return _sale.SaleType;
                return null;
            }

            public void SetSaleTypeIdx(int saleTypeIdx)
            {
                if (Sentries.FieldRight(MainRow.SaleTableInfo.SaleTypeId).CanDoAll(EFieldRight.Write))
                    MainRow.SaleTypeId = saleTypeIdx;
            }

            public void SetProjectId(int projectId)
            {
                if (Sentries.FieldRight(MainRow.SaleTableInfo.ProjectId).CanDoAll(EFieldRight.Write))
                    MainRow.ProjectId = projectId;
            }

            /// <summary>
            /// The sale text and post-it rows are exposed as the entity holds them, and the carrier
            /// mapping checks them for null before use.
            /// </summary>
            public TextRow SaleText
            {
                get { return _sale.SaleText; }
            }

            public TextRow Postit
            {
                get { return _sale.Postit; }
            }

            public int GetPersonId(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SaleTableInfo.PersonId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return MainRow.PersonId;
                return 0;
            }

            public void SetPersonId(int personId)
            {
                if (Sentries.FieldRight(MainRow.SaleTableInfo.PersonId).CanDoAll(EFieldRight.Write))
                    MainRow.PersonId = personId;
            }

            public CurrencyRow GetCurrency(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SaleTableInfo.CurrencyId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return _sale.Currency;
                return null;
            }

            public void SetCurrencyIdx(int currencyIdx)
            {
                if (Sentries.FieldRight(MainRow.SaleTableInfo.CurrencyId).CanDoAll(EFieldRight.Write))
                    MainRow.CurrencyId = currencyIdx;
            }

            public ComptrRow GetCompetitor(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SaleTableInfo.ComptrId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return _sale.Competitor;
                return null;
            }

            public void SetCompetitorIdx(int competitorIdx)
            {
                if (Sentries.FieldRight(MainRow.SaleTableInfo.ComptrId).CanDoAll(EFieldRight.Write))
                    MainRow.ComptrId = competitorIdx;
            }

            public CreditedRow GetCredited(out FieldProperty fieldProperty)
            {

                fieldProperty = GetFieldProperty(MainRow.SaleTableInfo.CreditedId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return _sale.Credited;
                return null;
            }

            public void SetCreditedIdx(int creditedIdx)
            {
                if (Sentries.FieldRight(MainRow.SaleTableInfo.CreditedId).CanDoAll(EFieldRight.Write))
                    MainRow.CreditedId = creditedIdx;
            }


            public ProbRow GetRating(out FieldProperty fieldProperty)
            {
                // Rating reads the ProbabilityIdx field and the probability row behind it.
                fieldProperty = GetFieldProperty(MainRow.SaleTableInfo.ProbabilityIdx);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return _sale.ProbabilityRow;
                return null;
            }

            public void SetRatingIdx(int ratingIdx)
            {
                if (Sentries.FieldRight(MainRow.SaleTableInfo.Probability).CanDoAll(EFieldRight.Write))
                    MainRow.ProbabilityIdx = ratingIdx;
            }

            public ReasonRow GetReason(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SaleTableInfo.ReasonId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return _sale.Reason;
                return null;
            }

            public void SetReasonIdx(int reasonIdx)
            {
                if (Sentries.FieldRight(MainRow.SaleTableInfo.ReasonId).CanDoAll(EFieldRight.Write))
                    MainRow.ReasonId = reasonIdx;
            }

            public ReasonSoldRow GetReasonSold(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SaleTableInfo.ReasonSoldId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return _sale.ReasonSold;
                return null;
            }

            public void SetReasonSoldIdx(int reasonSoldIdx)
            {
                if (Sentries.FieldRight(MainRow.SaleTableInfo.ReasonSoldId).CanDoAll(EFieldRight.Write))
                    MainRow.ReasonSoldId = reasonSoldIdx;
            }

            public ReasonStalledRow GetReasonStalled(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SaleTableInfo.ReasonStalledId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return _sale.ReasonStalled;
                return null;
            }

            public void SetReasonStalledIdx(int reasonStalledIdx)
            {
                if (Sentries.FieldRight(MainRow.SaleTableInfo.ReasonStalledId).CanDoAll(EFieldRight.Write))
                    MainRow.ReasonStalledId = reasonStalledIdx;
            }

            public SourceRow GetSource(out FieldProperty fieldProperty)
            {
                fieldProperty = GetFieldProperty(MainRow.SaleTableInfo.SourceId);
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return _sale.SourceRow;
                return null;
            }

            public void SetSourceIdx(int sourceIdx)
            {
                if (Sentries.FieldRight(MainRow.SaleTableInfo.SourceId).CanDoAll(EFieldRight.Write))
                    MainRow.SourceId = sourceIdx;
            }

            // Universal fields helpers
            public CRM.Entities.EntityUdefHelper UdefHelper
            {
                // The universal-field helpers come straight from the sale entity, and the carrier
                // mapping checks each one for null before use.
                get { return _sale.UdefHelper; }
            }

            public CRM.Entities.EntityExtraFieldsHelper ExtraFields
            {
                get { return _sale.ExtraFields; }
            }

            public CRM.Entities.EntityCustomFieldsHelper CustomFields
            {
                get { return _sale.CustomFields; }
            }

            public CRM.Entities.EntityVisibleForHelper VisibleForHelper
            {
                get { return _sale.VisibleForHelper; }
            }
        }
    }
}
