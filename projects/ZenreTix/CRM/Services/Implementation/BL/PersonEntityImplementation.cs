/*
 * Copies person data in both directions between the PersonEntity carrier and
 * PersonEntityDataContainer. The container wraps a Person entity, and that entity's row serves as
 * the container's main row; table and field rights are checked while most fields are copied. The
 * usual write path is Save: pick a new or a loaded container, copy the carrier in with
 * PopulateDataContainerFromCarrier, save, then build a fresh carrier back through
 * PopulateCarrierFromDataContainer, which also records a FieldProperty for each field it exposes.
 * Around that path sit several helpers: finding or creating a person from name, e-mail and phone
 * clues; e-mail rank and bounce bookkeeping; consent handling kept in step with the NoMailing
 * flag; summary lists from archive queries; temporary key checks; and a background purge of
 * soft-deleted persons. Carrier values depend on a fixed order: defaults for a new person are
 * placed on the carrier before the copy, and NoMailing is settled before consents on both read and
 * write.
 */
using ZenreTix;
using ZenreTix.CRM.Administration;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Entities.Private;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Lists.Multi;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.Globalization; // Localization

using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.CRM.Services.Util;
using ZenreTix.CRM.Webhooks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.License;
using ZenreTix.Plugins;
using ZenreTix.Security;
using ZenreTix.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

using ZenreTix.CD.DSL.Implementation.Consistency;
using CarrierUtility = ZenreTix.CRM.Services.Implementation.Util.CarrierUtility;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    // The entity, not the service carrier of the same name in ZenreTix.CRM.Services.
    using Person = ZenreTix.CRM.Entities.Person;

    /// <summary>
    /// HandleFieldRights, AddFieldProperty, GetFieldProperty, ConvertShortToBool,
    /// SetForeignKeyOnContainer and the carrier pre- and post-populate hooks are called unqualified
    /// and are not defined here, so they come from EntityImplementation. The class declares no
    /// fields of its own. Each call therefore works only on its arguments, the current principal
    /// from SoContext and the shared caches.
    /// </summary>
    public class PersonEntityImplementation : EntityImplementation<PersonEntity>
    {
        /// <summary>
        /// Builds a carrier for a person that does not exist yet. A new Person gets the
        /// EverythingGlobal defaults and is read out through the normal read path, so field
        /// properties and rights are filled in just as for a stored person. Nothing is saved;
        /// handing the result to Save with PersonId still 0 makes it an insert.
        /// </summary>
        public override PersonEntity CreateDefault()
        {
            var personEntityDataContainer = PersonEntityImplementation.PersonEntityDataContainer.GetNewDataContainer(DefaulterStrategy.EverythingGlobal);
            PersonEntity retVal = new PersonEntity();
            this.PopulateCarrierFromDataContainer(retVal, personEntityDataContainer);
            return retVal;
        }

        /// <summary>
        /// Saves a carrier and returns what was stored. A PersonId of 0 creates a new Person with
        /// EverythingContact defaults, and any other id loads the stored one. The carrier is then
        /// copied in under write rights, and only for a new person are the EverythingCustom
        /// defaults applied after that copy. The result is a new carrier read back from the saved
        /// container, or null when the user lacks Select on the person table. Callers must use the
        /// returned object, not the one they passed in.
        /// </summary>
        public override PersonEntity Save(PersonEntity personEntity)
        {
            PersonEntityDataContainer dataContainer;
            if (personEntity.PersonId == 0)
            {
                dataContainer = PersonEntityDataContainer.GetNewDataContainer(DefaulterStrategy.EverythingContact);
            }
            else
            {
                dataContainer = PersonEntityDataContainer.GetDataContainerFromId(personEntity.PersonId);
            }

            PopulateDataContainerFromCarrier(dataContainer, personEntity);

            if (personEntity.PersonId == 0)
            {
                // This step sits after the carrier copy, so the custom-field defaults are applied
                // to the container as the caller's values left it. Existing persons skip the step
                // entirely.
                dataContainer.SetDefaults(DefaulterStrategy.EverythingCustom);
            }

            // PersonEntityDataContainer.Save throws SoException when the person has no Contact, or
            // when first, middle and last name together are empty. Those two checks reach the
            // caller from here.
            dataContainer.Save();
            // The Select right is tested only after the write has happened. Without it the method
            // returns null even though the row has been saved.
            if (!dataContainer.MainRow.Sentries.TableRight(dataContainer.MainRow.TableInfo).CanDo(ETableRight.Select))
                return null;


            // A fresh carrier is filled so that the returned values and field properties all come
            // from the saved container, not from the input object.
            personEntity = new PersonEntity();
            PopulateCarrierFromDataContainer(personEntity, dataContainer);
            return personEntity;
        }

        /// <summary>
        /// Loads the person by id and hands deletion to Person.Delete through the container.
        /// </summary>
        public override void Delete(int personEntityId)
        {
            PersonEntityDataContainer personEntityDataContainer = PersonEntityDataContainer.GetDataContainerFromId(personEntityId);
            personEntityDataContainer.Delete();
        }

        /// <summary>
        /// Restores a person by going straight to the Person entity, without a data container or a
        /// carrier.
        /// </summary>
        public void Undelete(int personEntityId)
        {
            Person p = ZenreTix.CRM.Entities.Person.GetFromIdxPersonId(personEntityId);
            p.Undelete();
        }

        /// <summary>
        /// Returns the person as a carrier, or null in four cases: the id is 0 (no query is made),
        /// no container came back, its main row is still new (which this method treats as not
        /// found), or the current user lacks Select on the person table.
        /// </summary>
        public PersonEntity GetFromId(int personEntityId)
        {
            if (personEntityId == 0) return null;

            PersonEntityDataContainer personEntityDataContainer = PersonEntityDataContainer.GetDataContainerFromId(personEntityId);

            if (personEntityDataContainer == null || personEntityDataContainer.MainRow == null || personEntityDataContainer.MainRow.IsNew || !personEntityDataContainer.MainRow.Sentries.CanTableDo(personEntityDataContainer.MainRow.TableInfo, ETableRight.Select))
                return null;

            PersonEntity retVal = new PersonEntity();
            PopulateCarrierFromDataContainer(retVal, personEntityDataContainer);
            return retVal;
        }

        /// <summary>
        /// Copies a container into a carrier field by field. For plain columns, HandleFieldRights
        /// records the FieldProperty under the carrier's property name and returns whether the
        /// value may be read. Only then is the value copied, so an unreadable field keeps whatever
        /// the carrier already held. Related objects go through helper or container getters that
        /// hand back their own FieldProperty, which is then typed to the carrier member and added.
        /// User-defined and extra fields must be filled before custom fields, because custom
        /// display texts are looked up in them.
        /// </summary>
        public void PopulateCarrierFromDataContainer(PersonEntity carrier, PersonEntityDataContainer dataContainer)
        {
            this.PrePopulateCarrierFromDataContainer(carrier, dataContainer);

            // The table right is stored on the carrier before any field. Callers can then see what
            // the user may do with the person as a whole, apart from the per-field properties
            // added below.
            carrier.TableRight = dataContainer.MainRow.Sentries.TableRight(dataContainer.MainRow.TableInfo);
            //Primary Key property

            if (HandleFieldRights("PersonId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.PersonId, typeof(int), EFieldRight.Read))
            {
                carrier.PersonId = dataContainer.MainRow.PersonId;
            }


            // Automatic Fields

            if (HandleFieldRights("Firstname", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Firstname, typeof(string), EFieldRight.Read))
            {
                carrier.Firstname = dataContainer.MainRow.Firstname;
            }

            if (HandleFieldRights("MiddleName", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.MiddleName, typeof(string), EFieldRight.Read))
            {
                carrier.MiddleName = dataContainer.MainRow.MiddleName;
            }

            if (HandleFieldRights("Lastname", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Lastname, typeof(string), EFieldRight.Read))
            {
                carrier.Lastname = dataContainer.MainRow.Lastname;
            }

            if (HandleFieldRights("Mrmrs", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Mrmrs, typeof(string), EFieldRight.Read))
            {
                carrier.Mrmrs = dataContainer.MainRow.Mrmrs;
            }

            if (HandleFieldRights("Title", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Title, typeof(string), EFieldRight.Read))
            {
                carrier.Title = dataContainer.MainRow.Title;
            }

            // The carrier names UpdatedDate and CreatedDate map to the Updated and Registered
            // columns. The FieldProperty is recorded under the carrier name, while the right
            // itself comes from the column.
            if (HandleFieldRights("UpdatedDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Updated, typeof(DateTime), EFieldRight.Read))
            {
                carrier.UpdatedDate = dataContainer.MainRow.Updated;
            }

            if (HandleFieldRights("CreatedDate", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Registered, typeof(DateTime), EFieldRight.Read))
            {
                carrier.CreatedDate = dataContainer.MainRow.Registered;
            }

            if (HandleFieldRights("PersonNumber", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.PersonNumber, typeof(string), EFieldRight.Read))
            {
                carrier.PersonNumber = dataContainer.MainRow.PersonNumber;
            }

            if (HandleFieldRights("Post3", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Post3, typeof(string), EFieldRight.Read))
            {
                carrier.Post3 = dataContainer.MainRow.Post3;
            }

            if (HandleFieldRights("Post2", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Post2, typeof(string), EFieldRight.Read))
            {
                carrier.Post2 = dataContainer.MainRow.Post2;
            }

            if (HandleFieldRights("Post1", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Post1, typeof(string), EFieldRight.Read))
            {
                carrier.Post1 = dataContainer.MainRow.Post1;
            }

            if (HandleFieldRights("Kanalname", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Kanalname, typeof(string), EFieldRight.Read))
            {
                carrier.Kanalname = dataContainer.MainRow.Kanalname;
            }

            if (HandleFieldRights("Kanafname", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Kanafname, typeof(string), EFieldRight.Read))
            {
                carrier.Kanafname = dataContainer.MainRow.Kanafname;
            }

            if (HandleFieldRights("Salutation", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Salutation, typeof(string), EFieldRight.Read))
            {
                carrier.Salutation = dataContainer.MainRow.Salutation;
            }

            if (HandleFieldRights("DbiAgentId", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.DbiAgentId, typeof(int), EFieldRight.Read))
            {
                carrier.DbiAgentId = dataContainer.MainRow.DbiAgentId;
            }

            if (HandleFieldRights("DbiKey", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.DbiKey, typeof(string), EFieldRight.Read))
            {
                carrier.DbiKey = dataContainer.MainRow.DbiKey;
            }

            if (HandleFieldRights("DbiLastModified", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.DbiLastModified, typeof(DateTime), EFieldRight.Read))
            {
                carrier.DbiLastModified = dataContainer.MainRow.DbiLastModified;
            }

            if (HandleFieldRights("DbiLastSyncronized", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.DbiLastSyncronized, typeof(DateTime), EFieldRight.Read))
            {
                carrier.DbiLastSyncronized = dataContainer.MainRow.DbiLastSyncronized;
            }

            if (HandleFieldRights("SentInfo", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.SentInfo, typeof(short), EFieldRight.Read))
            {
                carrier.SentInfo = dataContainer.MainRow.SentInfo;
            }

            if (HandleFieldRights("ShowContactTickets", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.ShowContactTickets, typeof(short), EFieldRight.Read))
            {
                carrier.ShowContactTickets = dataContainer.MainRow.ShowContactTickets;
            }

            if (HandleFieldRights("Source", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Source, typeof(short), EFieldRight.Read))
            {
                carrier.Source = dataContainer.MainRow.Source;
            }

            if (HandleFieldRights("ActiveErpLinks", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.ActiveErpLinks, typeof(int), EFieldRight.Read))
            {
                carrier.ActiveErpLinks = dataContainer.MainRow.ActiveErpLinks;
            }

            // Custom Fields
            FieldProperty tmpBirthDateFieldProperty = null;
            // BirthDate is assembled from separate day, month and year columns. Its field property
            // is the one for YearOfBirth, typed as DateTime.
            carrier.BirthDate = GetBirthDateFromDataContainer(dataContainer, carrier, out tmpBirthDateFieldProperty);
            AddFieldProperty("BirthDate", carrier, tmpBirthDateFieldProperty);

            FieldProperty tmpCreatedByFieldProperty = null;
            carrier.CreatedBy = CarrierUtility.GetAssociate(dataContainer.GetCreatedBy(out tmpCreatedByFieldProperty));
            // The container hands back the property of the RegisteredAssociateId column. Its type
            // is replaced with Associate so the property describes the carrier member rather than
            // the integer column. The same pattern repeats for the other related objects below.
            tmpCreatedByFieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("CreatedBy", carrier, tmpCreatedByFieldProperty);

            // The Description text row can be absent, so it is tested for null before its sentries
            // are used. Its rights come from the text table, not the person table.
            if (dataContainer.Description != null && HandleFieldRights("Description", carrier, dataContainer.Description.Sentries, dataContainer.Description.TextTableInfo.Text, typeof(string), EFieldRight.Read))
            {
                if (dataContainer.Description != null)
                {
                    carrier.Description = dataContainer.Description.Text;
                }
                else
                {
                    carrier.Description = "";
                }
            }

            FieldProperty isAssociateFP = null;
            // IsAssociate is computed from AssociateCache and has no column of its own, so its
            // field property borrows the PersonId column's rights.
            carrier.IsAssociate = GetIsAssociateFromDataContainer(dataContainer, carrier, out isAssociateFP);
            AddFieldProperty("IsAssociate", carrier, isAssociateFP);

            FieldProperty tmpPositionFieldProperty = null;
            // GetPosition returns null when the PositionIdx column is not readable, so Position is
            // then filled from a null row.
            carrier.Position = PositionImplementation.PopulateFromHDB(dataContainer.GetPosition(out tmpPositionFieldProperty));
            tmpPositionFieldProperty.FieldType = typeof(Position);
            AddFieldProperty("Position", carrier, tmpPositionFieldProperty);

            FieldProperty tmpUpdatedByFieldProperty = null;
            carrier.UpdatedBy = CarrierUtility.GetAssociate(dataContainer.GetUpdatedBy(out tmpUpdatedByFieldProperty));
            tmpUpdatedByFieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("UpdatedBy", carrier, tmpUpdatedByFieldProperty);

            FieldProperty tmpContactFieldProperty = null;
            // A contact id of 0 means either that there is no contact or that ContactId is not
            // readable, because GetContactId returns 0 in both cases. Either way Contact is set to
            // null rather than loaded.
            int contatcId = dataContainer.GetContactId(out tmpContactFieldProperty);
            if (contatcId != 0)
            {
                carrier.Contact = ContactImplementation.GetContact(contatcId);
            }
            else
            {
                carrier.Contact = null;
            }

            tmpContactFieldProperty.FieldType = typeof(Contact);
            AddFieldProperty("Contact", carrier, tmpContactFieldProperty);

            FieldProperty tmpCountryFieldProperty = null;
            // The same rule as for Contact applies: a 0 from GetCountryId, whether stored or
            // caused by a missing read right, leaves Country null.
            int countryId = dataContainer.GetCountryId(out tmpCountryFieldProperty);
            if (countryId != 0)
            {
                carrier.Country = CountryImplementation.GetCountry(countryId);
            }
            else
            {
                carrier.Country = null;
            }

            tmpCountryFieldProperty.FieldType = typeof(Country);
            AddFieldProperty("Country", carrier, tmpCountryFieldProperty);

            FieldProperty tmpInterestsFieldProperty = null;
            carrier.Interests = GetInterestsFromDataContainer(dataContainer, carrier, out tmpInterestsFieldProperty);
            AddFieldProperty("Interests", carrier, tmpInterestsFieldProperty);

            FieldProperty tmpFullName = null;
            // FullName and FormalName are produced by PersonNameFormatter from the person's name
            // parts. Both carry the Lastname column's field property, since neither has a column
            // of its own.
            carrier.FullName = GetFullNameFromDataContainer(dataContainer, carrier, out tmpFullName);
            AddFieldProperty("FullName", carrier, tmpFullName);

            if (HandleFieldRights("NoMailing", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Nomailing, typeof(Boolean), EFieldRight.Read))
            {
                // NoMailing, UsePersonAddress and Retired are stored as short columns and exposed
                // as bool. The conversion happens only when the column is readable.
                carrier.NoMailing = ConvertShortToBool(dataContainer.MainRow.Nomailing);
            }

            if (HandleFieldRights("UsePersonAddress", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Usepersonaddress, typeof(Boolean), EFieldRight.Read))
            {
                carrier.UsePersonAddress = ConvertShortToBool(dataContainer.MainRow.Usepersonaddress);
            }

            if (HandleFieldRights("Retired", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Retired, typeof(Boolean), EFieldRight.Read))
            {
                carrier.Retired = ConvertShortToBool(dataContainer.MainRow.Retired);
            }

            FieldProperty tmpFormalName = null;
            carrier.FormalName = GetFormalNameFromDataContainer(dataContainer, carrier, out tmpFormalName);
            AddFieldProperty("FormalName", carrier, tmpFormalName);

            FieldProperty tmpAddress = null;
            // The address carrier is built from the person's address row.
            // GetAddressFromDataContainer also registers one field property per string column of
            // the address table, under names starting with Address.
            carrier.Address = GetAddressFromDataContainer(dataContainer, carrier, out tmpAddress);
            AddFieldProperty("Address", carrier, tmpAddress);

            FieldProperty tmpCorrespondingAssociateFieldProperty = null;
            // CorrespondingAssociate is filled only when AssociateCache marks this person as an
            // associate. Its field property carries a default FieldRight instead of one from the
            // sentries, and the matching container setter does nothing.
            carrier.CorrespondingAssociate = CarrierUtility.GetAssociate(dataContainer.GetCorrespondingAssociate(out tmpCorrespondingAssociateFieldProperty));
            tmpCorrespondingAssociateFieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("CorrespondingAssociate", carrier, tmpCorrespondingAssociateFieldProperty);

            FieldProperty tmpCategoryFieldProperty = null;
            carrier.Category = CategoryImplementation.PopulateFromHDB(dataContainer.GetCategory(out tmpCategoryFieldProperty));
            tmpCategoryFieldProperty.FieldType = typeof(Category);
            AddFieldProperty("Category", carrier, tmpCategoryFieldProperty);

            FieldProperty tmpBusinessFieldProperty = null;
            carrier.Business = BusinessImplementation.PopulateFromHDB(dataContainer.GetBusiness(out tmpBusinessFieldProperty));
            tmpBusinessFieldProperty.FieldType = typeof(Business);
            AddFieldProperty("Business", carrier, tmpBusinessFieldProperty);

            FieldProperty tmpAssociateFieldProperty = null;
            carrier.Associate = CarrierUtility.GetAssociate(dataContainer.GetAssociate(out tmpAssociateFieldProperty));
            tmpAssociateFieldProperty.FieldType = typeof(ZenreTix.CRM.Services.Associate);
            AddFieldProperty("Associate", carrier, tmpAssociateFieldProperty);

            FieldProperty tmpActiveInterestsFieldProperty = null;
            carrier.ActiveInterests = GetActiveInterestsFromDataContainer(dataContainer, carrier, out tmpActiveInterestsFieldProperty);
            AddFieldProperty("ActiveInterests", carrier, tmpActiveInterestsFieldProperty);

            FieldProperty tmpSupportAssociateFieldProperty = null;
            carrier.SupportAssociate = CarrierUtility.GetAssociate(dataContainer.GetSupportAssociate(out tmpSupportAssociateFieldProperty));
            tmpSupportAssociateFieldProperty.FieldType = typeof(Associate);
            AddFieldProperty("SupportAssociate", carrier, tmpSupportAssociateFieldProperty);

            FieldProperty tmpTicketPriorityFieldProperty = null;
            carrier.TicketPriority = TicketPriorityImplementation.PopulateFromHDB(dataContainer.GetTicketPriority(out tmpTicketPriorityFieldProperty));
            tmpTicketPriorityFieldProperty.FieldType = typeof(TicketPriority);
            AddFieldProperty("TicketPriority", carrier, tmpTicketPriorityFieldProperty);

            FieldProperty tmpCustomerLanguageFieldProperty = null;
            carrier.CustomerLanguage = CustomerLanguageImplementation.PopulateFromHDB(dataContainer.GetCustomerLanguage(out tmpCustomerLanguageFieldProperty));
            tmpCustomerLanguageFieldProperty.FieldType = typeof(CustomerLanguage);
            AddFieldProperty("CustomerLanguage", carrier, tmpCustomerLanguageFieldProperty);

            FieldProperty tmpUserInfoFieldProperty = null;
            // The id used for UserInfo is the associate id that AssociateCache links to the
            // person, not a column on the person row. A value of 0 leaves UserInfo null.
            int userInfoId = dataContainer.GetUserInfoId(out tmpUserInfoFieldProperty);
            if (userInfoId != 0)
            {
                carrier.UserInfo = UserInfoImplementation.GetUserInfo(userInfoId);
            }
            else
            {
                carrier.UserInfo = null;
            }
            tmpUserInfoFieldProperty.FieldType = typeof(UserInfo);
            AddFieldProperty("UserInfo", carrier, tmpUserInfoFieldProperty);

            FieldProperty tmpShipmentTypesFieldProperty = null;
            // ShipmentTypes lists every non-deleted shipment type, with Selected true wherever the
            // person has no reservation row for that type.
            carrier.ShipmentTypes = GetShipmentTypesFromDataContainer(dataContainer, carrier, out tmpShipmentTypesFieldProperty);
            AddFieldProperty("ShipmentTypes", carrier, tmpShipmentTypesFieldProperty);


            FieldProperty tmpConsentFieldProperty = null;
            // Consents are read after NoMailing on purpose. GetConsentsFromDataContainer sets
            // carrier.NoMailing to true when a withdrawn e-marketing consent exists; running it
            // before the column copy above would let the column value overwrite that.
            carrier.Consents = GetConsentsFromDataContainer(dataContainer, carrier, out tmpConsentFieldProperty);
            AddFieldProperty("Consents", carrier, tmpConsentFieldProperty);

            FieldProperty tmpBounceEmailsFieldProperty = null;
            // BounceEmails collects addresses from the person's e-mail, chat and internet-phone
            // rows whose bounce count has reached the Mail/EmailBounceThreshold preference.
            carrier.BounceEmails = GetBounceEmailsFromDataContainer(dataContainer, carrier, out tmpBounceEmailsFieldProperty);
            AddFieldProperty("BounceEmails", carrier, tmpBounceEmailsFieldProperty);


            FieldProperty tmpActiveStatusMonitorIdFieldProperty = null;
            // ActiveStatusMonitorId always carries a field property built from EFieldRight.Read,
            // whatever the sentries say.
            carrier.ActiveStatusMonitorId = GetActiveStatusMonitorIdFromDataContainer(dataContainer, carrier, out tmpActiveStatusMonitorIdFieldProperty);
            AddFieldProperty("ActiveStatusMonitorId", carrier, tmpActiveStatusMonitorIdFieldProperty);

            // ------------------------------------------------------------------------
            // ------------------------ User defined & Extra fields ----------- --------
            if (carrier.UserDefinedFields == null)
                carrier.UserDefinedFields = new StringDictionary();
            // Each of the three dictionaries is created if missing and cleared before filling. A
            // carrier filled twice therefore does not keep keys from the first pass.
            carrier.UserDefinedFields.Clear();
            if (dataContainer.UdefHelper != null)
            {
                foreach (string prog in dataContainer.UdefHelper.ProgIds)
                {
                    // The helper turns each user-defined value into its string form before it is
                    // stored. Rights are added only when the helper returns a FieldRight for that
                    // prog id.
                    carrier.UserDefinedFields.Add(prog, dataContainer.UdefHelper.ConvertSpecificTypeToString(prog, dataContainer.UdefHelper[prog]));
                    FieldRight fieldRight = dataContainer.UdefHelper.GetFieldRight(prog);
                    if (fieldRight != null)
                    {
                        // The same right is registered twice, under UserDefinedFields.<prog> and
                        // under CustomFields.<prog>, so a lookup by either name finds it.
                        AddFieldProperty("UserDefinedFields." + prog, carrier, GetFieldProperty(fieldRight, typeof(string), -1));
                        AddFieldProperty("CustomFields." + prog, carrier, GetFieldProperty(fieldRight, typeof(string), -1)); // gets around backwards compatibility in HandleFieldRights
                    }
                }
            }
            if (carrier.ExtraFields == null)
                carrier.ExtraFields = new StringDictionary();
            carrier.ExtraFields.Clear();
            if (dataContainer.ExtraFields != null)
            {
                foreach (string name in dataContainer.ExtraFields.Names)
                {
                    // Extra field values are stored encoded. When the helper also returns both a
                    // user text and a second name, an extra entry maps that user text to it in the
                    // same dictionary as the field entries.
                    carrier.ExtraFields.Add(name, dataContainer.ExtraFields.Encode(name));
                    (string userText, string sosname) = dataContainer.ExtraFields.GetExtraInfo(name);
                    if (userText != null && sosname != null)
                    {
                        carrier.ExtraFields.Add(userText, sosname);
                    }
                    FieldRight fieldRight = dataContainer.ExtraFields.GetFieldRight(name);
                    if (fieldRight != null)
                    {
                        AddFieldProperty("CustomFields." + name, carrier, GetFieldProperty(fieldRight, typeof(string), -1));
                    }
                }
            }
            if (carrier.CustomFields == null)
                carrier.CustomFields = new StringDictionary();
            carrier.CustomFields.Clear();
            if (dataContainer.CustomFields != null)
            {
                foreach (string name in dataContainer.CustomFields.Names)
                {
                    // Names containing :DisplayText are skipped because those entries are rebuilt
                    // below from ExtraFields and UserDefinedFields. This is why those two
                    // dictionaries are filled first.
                    if (!name.Contains(":DisplayText"))
                    {
                        string encodedValue = dataContainer.CustomFields.Encode(name);
                        carrier.CustomFields.Add(name, encodedValue); // encoded value with ":Display", raw value without for LookUp fields. Same as in CustomFieldsHandler and other defs
                        // Names without :Display also get an :org copy of the encoded value. For a
                        // field named x_ref the loop adds x_ref and x_ref:org, plus
                        // x_ref:DisplayText when ExtraFields or UserDefinedFields hold that key. A
                        // name such as x_ref:Display gets no :org entry.
                        if (!name.Contains(":Display"))  // all lookup usecases covered, even if org field is missing
                            carrier.CustomFields.Add(name + ":org", encodedValue);
                        string lookupKey = name + ":DisplayText";
                        string displayText;
                        // ExtraFields is searched first, and UserDefinedFields only when
                        // ExtraFields had no display text. When both define the key, the
                        // extra-field text wins.
                        carrier.ExtraFields.TryGetValue(lookupKey, out displayText);
                        if (displayText == null)
                        {
                            carrier.UserDefinedFields.TryGetValue(lookupKey, out displayText);
                        }
                        if (displayText != null)
                        {
                            carrier.CustomFields.Add(lookupKey, displayText);
                        }
                        (string userText, string sosname) = dataContainer.CustomFields.GetExtraInfo(name);
                        if (userText != null && sosname != null)
                        {
                            carrier.CustomFields.Add(userText, sosname);
                        }
                    }
                }
            }
            // ^^^
            // ------------------------------------------------------------------------

            FieldProperty tmpEmailsFieldProperty = null;
            // Phone lists are formatted with the container's CountryId, which falls back to the
            // contact's country when the person row has none. The e-mail, URL, chat and
            // internet-phone lists take no country.
            carrier.Emails = CarrierUtility.GetEmails(dataContainer.GetEmails(out tmpEmailsFieldProperty));
            tmpEmailsFieldProperty.FieldType = typeof(EntityElement[]);
            AddFieldProperty("Emails", carrier, tmpEmailsFieldProperty);

            FieldProperty tmpPrivatePhonesFieldProperty = null;
            carrier.PrivatePhones = CarrierUtility.GetPhones(dataContainer.GetPrivatePhones(out tmpPrivatePhonesFieldProperty), dataContainer.CountryId);
            tmpPrivatePhonesFieldProperty.FieldType = typeof(EntityElement[]);
            AddFieldProperty("PrivatePhones", carrier, tmpPrivatePhonesFieldProperty);

            FieldProperty tmpFaxesFieldProperty = null;
            carrier.Faxes = CarrierUtility.GetPhones(dataContainer.GetFaxes(out tmpFaxesFieldProperty), dataContainer.CountryId);
            tmpFaxesFieldProperty.FieldType = typeof(EntityElement[]);
            AddFieldProperty("Faxes", carrier, tmpFaxesFieldProperty);

            FieldProperty tmpMobilePhonesFieldProperty = null;
            carrier.MobilePhones = CarrierUtility.GetPhones(dataContainer.GetMobilePhones(out tmpMobilePhonesFieldProperty), dataContainer.CountryId);
            tmpMobilePhonesFieldProperty.FieldType = typeof(EntityElement[]);
            AddFieldProperty("MobilePhones", carrier, tmpMobilePhonesFieldProperty);

            FieldProperty tmpOfficePhonesFieldProperty = null;
            carrier.OfficePhones = CarrierUtility.GetPhones(dataContainer.GetOfficePhones(out tmpOfficePhonesFieldProperty), dataContainer.CountryId);
            tmpOfficePhonesFieldProperty.FieldType = typeof(EntityElement[]);
            AddFieldProperty("OfficePhones", carrier, tmpOfficePhonesFieldProperty);

            FieldProperty tmpOtherPhonesFieldProperty = null;
            carrier.OtherPhones = CarrierUtility.GetPhones(dataContainer.GetOtherPhones(out tmpOtherPhonesFieldProperty), dataContainer.CountryId);
            tmpOtherPhonesFieldProperty.FieldType = typeof(EntityElement[]);
            AddFieldProperty("OtherPhones", carrier, tmpOtherPhonesFieldProperty);

            FieldProperty tmpUrlsFieldProperty = null;
            carrier.Urls = CarrierUtility.GetUrls(dataContainer.GetUrls(out tmpUrlsFieldProperty));
            tmpUrlsFieldProperty.FieldType = typeof(EntityElement[]);
            AddFieldProperty("Urls", carrier, tmpUrlsFieldProperty);

            FieldProperty tmpChatEmailsFieldProperty = null;
            carrier.ChatEmails = CarrierUtility.GetEmails(dataContainer.GetChatEmails(out tmpChatEmailsFieldProperty));
            tmpChatEmailsFieldProperty.FieldType = typeof(EntityElement[]);
            AddFieldProperty("ChatEmails", carrier, tmpChatEmailsFieldProperty);

            FieldProperty tmpInternetPhonesFieldProperty = null;
            // Internet phones are stored as e-mail rows, so they go through the e-mail converter
            // and not the phone one.
            carrier.InternetPhones = CarrierUtility.GetEmails(dataContainer.GetInternetPhones(out tmpInternetPhonesFieldProperty));
            tmpInternetPhonesFieldProperty.FieldType = typeof(EntityElement[]);
            AddFieldProperty("InternetPhones", carrier, tmpInternetPhonesFieldProperty);

            // The base hook runs after every field has been set, so it sees the fully filled
            // carrier.
            this.PostPopulateCarrierFromDataContainer(carrier, dataContainer);
        }

        /// <summary>
        /// Copies a carrier into a container, the reverse of PopulateCarrierFromDataContainer.
        /// Plain columns are written only when HandleFieldRights grants the write right. Related
        /// objects are written only when the carrier holds them, so a null Position, Category or
        /// similar leaves the stored value in place. The setters for CreatedBy, UpdatedBy,
        /// CorrespondingAssociate and UserInfo do nothing. The carrier itself can change:
        /// new-person defaults, an empty Address, empty Consents and empty dictionaries may be
        /// filled in on it.
        /// </summary>
        public void PopulateDataContainerFromCarrier(PersonEntityDataContainer dataContainer, PersonEntity carrier)
        {
            PrePopulateDataContainerFromCarrier(dataContainer, carrier);

            //Automatic Fields

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Firstname, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Firstname = carrier.Firstname;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.MiddleName, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.MiddleName = carrier.MiddleName;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Lastname, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Lastname = carrier.Lastname;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Mrmrs, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Mrmrs = carrier.Mrmrs;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Title, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Title = carrier.Title;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Updated, typeof(DateTime), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Updated = carrier.UpdatedDate;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Registered, typeof(DateTime), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Registered = carrier.CreatedDate;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.PersonNumber, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.PersonNumber = carrier.PersonNumber;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Post3, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Post3 = carrier.Post3;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Post2, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Post2 = carrier.Post2;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Post1, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Post1 = carrier.Post1;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Kanalname, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Kanalname = carrier.Kanalname;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Kanafname, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Kanafname = carrier.Kanafname;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Salutation, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Salutation = carrier.Salutation;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.DbiAgentId, typeof(int), EFieldRight.Write, false))
            {
                dataContainer.MainRow.DbiAgentId = carrier.DbiAgentId;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.DbiKey, typeof(string), EFieldRight.Write, false))
            {
                dataContainer.MainRow.DbiKey = carrier.DbiKey;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.DbiLastModified, typeof(DateTime), EFieldRight.Write, false))
            {
                dataContainer.MainRow.DbiLastModified = carrier.DbiLastModified;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.DbiLastSyncronized, typeof(DateTime), EFieldRight.Write, false))
            {
                dataContainer.MainRow.DbiLastSyncronized = carrier.DbiLastSyncronized;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.SentInfo, typeof(short), EFieldRight.Write, false))
            {
                dataContainer.MainRow.SentInfo = carrier.SentInfo;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.ShowContactTickets, typeof(short), EFieldRight.Write, false))
            {
                dataContainer.MainRow.ShowContactTickets = carrier.ShowContactTickets;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.Source, typeof(short), EFieldRight.Write, false))
            {
                dataContainer.MainRow.Source = carrier.Source;
            }

            if (HandleFieldRights("Person", carrier, dataContainer.MainRow.Sentries, dataContainer.MainRow.PersonTableInfo.ActiveErpLinks, typeof(int), EFieldRight.Write, false))
            {
                dataContainer.MainRow.ActiveErpLinks = carrier.ActiveErpLinks;
            }

            //Custom Fields

            SetBirthDateOnDataContainer(dataContainer, carrier);

            if (carrier.CreatedBy != null)
                dataContainer.SetCreatedById(carrier.CreatedBy.AssociateId);

            if (dataContainer.Description != null)
            {
                // Text is written only when the person already has a Description text row. If that
                // row is null, the carrier's Description is not stored.
                dataContainer.Description.Text = carrier.Description;
            }


            // The setters for IsAssociate, FullName, FormalName, ActiveInterests, BounceEmails and
            // ActiveStatusMonitorId do nothing, so changes to these carrier values are not stored.
            SetIsAssociateOnDataContainer(dataContainer, carrier);

            if (carrier.Position != null)
                dataContainer.SetPositionIdx(carrier.Position.Id);

            if (carrier.UpdatedBy != null)
                dataContainer.SetUpdatedById(carrier.UpdatedBy.AssociateId);

            if (carrier.Contact != null)
                dataContainer.SetContactId(carrier.Contact.ContactId);

            if (carrier.Country != null)
                dataContainer.SetCountryId(carrier.Country.CountryId);

            SetInterestsOnDataContainer(dataContainer, carrier);
            SetFullNameOnDataContainer(dataContainer, carrier);

            // Unlike the columns above, these three flags are copied with no HandleFieldRights
            // test. Whatever the carrier holds, including a default false, replaces the stored
            // value.
            dataContainer.MainRow.Nomailing = ConvertBoolToShort(carrier.NoMailing);
            dataContainer.MainRow.Usepersonaddress = ConvertBoolToShort(carrier.UsePersonAddress);
            dataContainer.MainRow.Retired = ConvertBoolToShort(carrier.Retired);
            SetFormalNameOnDataContainer(dataContainer, carrier);
            SetAddressOnDataContainer(dataContainer, carrier);
            if (carrier.CorrespondingAssociate != null)
                dataContainer.SetCorrespondingAssociateId(carrier.CorrespondingAssociate.AssociateId);

            if (carrier.Category != null)
                dataContainer.SetCategoryIdx(carrier.Category.Id);

            if (carrier.Business != null)
                dataContainer.SetBusinessIdx(carrier.Business.Id);

            if (carrier.Associate != null)
                dataContainer.SetAssociateId(carrier.Associate.AssociateId);

            SetActiveInterestsOnDataContainer(dataContainer, carrier);

            if (carrier.SupportAssociate != null)
                dataContainer.SetSupportAssociateId(carrier.SupportAssociate.AssociateId);

            if (carrier.TicketPriority != null)
                dataContainer.SetTicketPriorityIdx(carrier.TicketPriority.Id);

            if (carrier.CustomerLanguage != null)
                dataContainer.SetCustomerLanguageIdx(carrier.CustomerLanguage.Id);

            if (carrier.UserInfo != null)
                dataContainer.SetUserInfoId(carrier.UserInfo.UserInfoId);

            SetShipmentTypesOnDataContainer(dataContainer, carrier);

            // Consents are handled after NoMailing has been copied, because
            // SetConsentsOnDataContainer compares the person's Nomailing value with the
            // e-marketing consent rows and may change either of them.
            SetConsentsOnDataContainer(dataContainer, carrier);

            SetBounceEmailsOnDataContainer(dataContainer, carrier);

            SetActiveStatusMonitorIdOnDataContainer(dataContainer, carrier);

            if (dataContainer.UdefHelper != null)
            {
                carrier.UserDefinedFields = carrier.UserDefinedFields ?? new StringDictionary();
                // Only keys present both on the carrier and among the helper's prog ids are
                // written. Unknown carrier keys are ignored, and fields the carrier omits keep
                // their stored value.
                foreach (string prog in carrier.UserDefinedFields.Keys.Intersect(dataContainer.UdefHelper.ProgIds))
                {
                    dataContainer.UdefHelper[prog] = carrier.UserDefinedFields[prog];
                }
            }
            if (dataContainer.ExtraFields != null)
            {
                carrier.ExtraFields = carrier.ExtraFields ?? new StringDictionary();
                // The same intersection rule applies to extra fields; each value is parsed back
                // from its string form by the helper.
                foreach (string name in carrier.ExtraFields.Keys.Intersect(dataContainer.ExtraFields.Names))
                {
                    dataContainer.ExtraFields.Parse(name, carrier.ExtraFields[name]);
                }
            }
            if (dataContainer.CustomFields != null)
            {
                carrier.CustomFields = carrier.CustomFields ?? new StringDictionary();
                foreach (string name in carrier.CustomFields.Keys.Intersect(dataContainer.CustomFields.Names))
                {
                    // Each custom field is parsed with the whole carrier dictionary and the field
                    // name, so the helper also receives the related entries, such as the :org and
                    // :DisplayText keys written by the read path.
                    dataContainer.CustomFields.Parse(carrier.CustomFields, name);
                }
            }

            FieldProperty tmpEmailsFieldProperty = null;
            EmailRows tmpInternalEmails = dataContainer.GetEmails(out tmpEmailsFieldProperty);
            // Each row list is rewritten from the carrier only when its field property's right
            // passes CanDoAll. The e-mail, chat and internet-phone updates each pass the EmailType
            // matching their list, and the phone updates use the container's CountryId.
            if (tmpEmailsFieldProperty.FieldRight.CanDoAll(EFieldRight.Read | EFieldRight.Read))
                CarrierUtility.UpdateEmailRows(carrier.Emails, tmpInternalEmails, false, EmailType.Email);

            FieldProperty tmpPrivatePhonesFieldProperty = null;
            PhoneRows tmpPrivatePhones = dataContainer.GetPrivatePhones(out tmpPrivatePhonesFieldProperty);
            if (tmpPrivatePhonesFieldProperty.FieldRight.CanDoAll(EFieldRight.Read | EFieldRight.Read))
                CarrierUtility.UpdatePhoneRows(carrier.PrivatePhones, tmpPrivatePhones, dataContainer.CountryId);

            FieldProperty tmpFaxesFieldProperty = null;
            PhoneRows tmpFaxes = dataContainer.GetFaxes(out tmpFaxesFieldProperty);
            if (tmpFaxesFieldProperty.FieldRight.CanDoAll(EFieldRight.Read | EFieldRight.Read))
                CarrierUtility.UpdatePhoneRows(carrier.Faxes, tmpFaxes, dataContainer.CountryId);

            FieldProperty tmpMobilePhonesFieldProperty = null;
            PhoneRows tmpMobilePhones = dataContainer.GetMobilePhones(out tmpMobilePhonesFieldProperty);
            if (tmpMobilePhonesFieldProperty.FieldRight.CanDoAll(EFieldRight.Read | EFieldRight.Read))
                CarrierUtility.UpdatePhoneRows(carrier.MobilePhones, tmpMobilePhones, dataContainer.CountryId);

            FieldProperty tmpOfficePhonesFieldProperty = null;
            PhoneRows tmpOfficePhones = dataContainer.GetOfficePhones(out tmpOfficePhonesFieldProperty);
            if (tmpOfficePhonesFieldProperty.FieldRight.CanDoAll(EFieldRight.Read | EFieldRight.Read))
                CarrierUtility.UpdatePhoneRows(carrier.OfficePhones, tmpOfficePhones, dataContainer.CountryId);

            FieldProperty tmpOtherPhonesFieldProperty = null;
            PhoneRows tmpOtherPhones = dataContainer.GetOtherPhones(out tmpOtherPhonesFieldProperty);
            if (tmpOtherPhonesFieldProperty.FieldRight.CanDoAll(EFieldRight.Read | EFieldRight.Read))
                CarrierUtility.UpdatePhoneRows(carrier.OtherPhones, tmpOtherPhones, dataContainer.CountryId);

            FieldProperty tmpUrlsFieldProperty = null;
            URLRows tmpUrls = dataContainer.GetUrls(out tmpUrlsFieldProperty);
            if (tmpUrlsFieldProperty.FieldRight.CanDoAll(EFieldRight.Read | EFieldRight.Read))
                CarrierUtility.UpdateUrlRows(carrier.Urls, tmpUrls);

            FieldProperty tmpChatEmailsFieldProperty = null;
            EmailRows tmpChatEmails = dataContainer.GetChatEmails(out tmpChatEmailsFieldProperty);
            if (tmpChatEmailsFieldProperty.FieldRight.CanDoAll(EFieldRight.Read | EFieldRight.Read))
                CarrierUtility.UpdateEmailRows(carrier.ChatEmails, tmpChatEmails, false, EmailType.ChatEmail);

            FieldProperty tmpInternetPhonesFieldProperty = null;
            EmailRows tmpInternetPhones = dataContainer.GetInternetPhones(out tmpInternetPhonesFieldProperty);
            if (tmpInternetPhonesFieldProperty.FieldRight.CanDoAll(EFieldRight.Read | EFieldRight.Read))
                CarrierUtility.UpdateEmailRows(carrier.InternetPhones, tmpInternetPhones, false, EmailType.InternetPhone);

            // SetForeignKeyOnContainer runs last, after every field has been written to the main
            // row.
            PostPopulateDataContainerFromCarrier(dataContainer, carrier);
        }

        /// <summary>
        /// Works like CreateDefault, but the new Person receives defaults for the given contact
        /// through SetDefaults(contactId, strategy). ResolvePersonFromInfo uses it to create a
        /// person under a known contact.
        /// </summary>
        public PersonEntity CreateDefaultByContactId(int contactId)
        {
            var personEntityDataContainer = PersonEntityDataContainer.GetNewDataContainer(DefaulterStrategy.EverythingGlobal, contactId);
            PersonEntity retVal = new PersonEntity();
            PopulateCarrierFromDataContainer(retVal, personEntityDataContainer);
            return retVal;
        }

        /// <summary>
        /// Creates a default person for a given credential, e.g. an e-mail address.
        /// </summary>
        /// <param name="contactId">The contact ID.</param>
        /// <param name="credentialType">A string identifying the type of the credential, e.g. "email".</param>
        /// <param name="credentialValue">The value of the credential (what the credential expresses), e.g. an e-mail address.</param>
        /// <param name="credentialDisplayValue">A display value that would more easily be readable, in many cases the same as credentialValue.</param>
        public PersonEntity CreateDefaultFromCredential(int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
        {
            // The plugin registered for the credential type builds the Person. If no plugin exists
            // or it reports CanCreatePerson false, the result is null. The async creation is
            // awaited through SafeBlockingTasks.SafeBlock, and the returned Person is only wrapped
            // and read out, never saved here.
            IUserCredentialPlugin credentialPlugin = CredentialsManager.GetCurrent().GetPlugin(credentialType);
            if (credentialPlugin == null || !credentialPlugin.CanCreatePerson)
                return null;
            PersonEntityDataContainer personEntityDataContainer = PersonEntityDataContainer.GetNewDataContainer(SafeBlockingTasks.SafeBlock(() => credentialPlugin.CreatePersonAsync(contactId, credentialValue, credentialDisplayValue)));
            PersonEntity retVal = new PersonEntity();
            PopulateCarrierFromDataContainer(retVal, personEntityDataContainer);
            return retVal;
        }

        public PersonEntity GetMyPerson()
        {
            // Reads the person linked to the current principal. GetFromId returns null when that
            // id is 0.
            return GetFromId(SoContext.CurrentPrincipal.PersonId);
        }

        /// <summary>
        /// Looks up the person behind the associate responsible for a caller. An external user is
        /// resolved to their own person; anyone else to the person RFI.FindContactPerson returns
        /// for the given details. If that person is an associate, the owner id of their associate
        /// is used; otherwise the PersonId of the associate set on their contact. The resulting
        /// value is passed to GetFromId as a person id. The method returns null when no person was
        /// found or the value is 0.
        /// </summary>
        public PersonEntity GetSalesRep(string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
        {
            int personId = -1;

            if (SoContext.CurrentPrincipal.UserType == UserType.External)
                personId = SoContext.CurrentPrincipal.PersonId;
            else
                personId = RFI.FindContactPerson(contactName, personFirstname, personLastname, emailAddress, phoneNumber);

            // personId starts at -1 and only values above 0 go further, so a failed lookup skips
            // the associate search and falls through to null.
            if (personId > 0)
            {
                int assoicateId = 0;
                AssociateCache asc = AssociateCache.GetCurrent();
                if (asc.IsPersonAssociate(personId))
                {
                    int associateId = asc.GetPersonAssociateId(personId);
                    if (associateId != 0)
                        assoicateId = asc.GetAssociateOwnerId(associateId);
                }
                else
                {
                    // ContactId is tested before person.Contact is used, so a person without a
                    // contact leaves the value at 0.
                    Person person = new Person.IdxPersonId(personId).ToPerson();
                    if (person.Row.ContactId != 0 && person.Contact.Row.AssociateId != 0)
                        assoicateId = asc.GetAssociate(person.Contact.Row.AssociateId).PersonId;
                }

                if (assoicateId != 0)
                    return this.GetFromId(assoicateId);
            }
            return null;
        }


        /// <summary>
        /// Returns the phone rows owned by a person whose type index is above PersonTypeOffset,
        /// formatted for the person's country. The country id comes from a separate scalar query on
        /// the person table, and the connection is closed in finally even if that query throws.
        /// </summary>
        public EntityElement[] GetPhones(int personId)
        {
            var personTableInfo = TablesInfo.GetPersonTableInfo();
            var s = S.NewSelect();
            s.ReturnFields.Add(personTableInfo.CountryId);

            s.Restriction = personTableInfo.PersonId == S.Parameter(personId);

            SoConnection dbConnection = ConnectionFactory.GetConnection();
            SoCommand cmd = dbConnection.CreateCommand();
            cmd.SqlCommand = s;
            dbConnection.Open();
            int countryId = 0;
            try
            {
                countryId = Convert.ToInt32(cmd.ExecuteScalar());
            }
            finally
            {
                dbConnection.Close();
            }

            var tmp = new PhoneRows.CustomSearch();
            tmp.Restriction = ((tmp.TableInfo.OwnerId == S.Parameter(personId))
                              & (tmp.TableInfo.PtypeIdx > S.Parameter(ZenreTix.CRM.Services.Util.Constants.PersonTypeOffset)));

            return CarrierUtility.GetPhones(tmp.ToPhoneRows(), countryId);
        }

        /// <summary>
        /// Recomputes a carrier's address, names and phone numbers for a new country without
        /// touching the database. A throwaway container with Empty defaults receives the carrier's
        /// current country and address, and its row is then switched to toCountryId. The address
        /// and name formatters run against it, giving the layout of the target country. Phones are
        /// converted from the old country to the new one only when the carrier had a Country, and
        /// Country itself is replaced last. The same carrier object is changed and returned.
        /// </summary>
        public PersonEntity ChangeCountry(PersonEntity personEntity, int toCountryId)
        {
            PersonEntityDataContainer dataContainer = PersonEntityDataContainer.GetNewDataContainer(DefaulterStrategy.Empty);
            int fromCountryId = 0;
            if (personEntity.Country != null)
            {
                fromCountryId = personEntity.Country.CountryId;
                // The old country goes through SetCountryId, which respects the field right. The
                // target country is written straight to the row below, so formatting always uses
                // it.
                dataContainer.SetCountryId(personEntity.Country.CountryId);
            }

            SetAddressOnDataContainer(dataContainer, personEntity);
            dataContainer.Person.Row.CountryId = toCountryId;

            personEntity.Address = new Address();
            // FormatPerson is called several times on the same container person, and each call
            // lays out the address under toCountryId.
            personEntity.Address.LocalizedAddress = AddressLocalizer.ToLocalizedFieldArray(ZenreTix.CRM.Globalization.AddressFormatter.FormatPerson(dataContainer.Person));
            personEntity.Address.Street = AddressLocalizer.ToStructuredCarrier(dataContainer.Person.Address);
            personEntity.Address.Street.Formatted = ZenreTix.CRM.Globalization.AddressFormatter.FormatPerson(dataContainer.Person).ToString();

            personEntity.Address.Formatted = ZenreTix.CRM.Globalization.AddressFormatter.FormatPerson(dataContainer.Person).ToString();

            // Coordinates are copied only when the container has an address row.
            if (dataContainer.Person.Address != null)
            {
                personEntity.Address.Wgs84Latitude = dataContainer.Person.Address.Wgs84Latitude;
                personEntity.Address.Wgs84Longitude = dataContainer.Person.Address.Wgs84Longitude;
            }

            personEntity.FullName = ZenreTix.CRM.Globalization.PersonNameFormatter.GetFullName(dataContainer.Person);
            personEntity.FormalName = ZenreTix.CRM.Globalization.PersonNameFormatter.GetFormalName(dataContainer.Person);

            if (personEntity.Country != null)
            {
                if (personEntity.Faxes != null)
                    personEntity.Faxes = PhoneLocalizer.UpdatePhones(fromCountryId, toCountryId, personEntity.Faxes);

                if (personEntity.MobilePhones != null)
                    personEntity.MobilePhones = PhoneLocalizer.UpdatePhones(fromCountryId, toCountryId, personEntity.MobilePhones);

                if (personEntity.OfficePhones != null)
                    personEntity.OfficePhones = PhoneLocalizer.UpdatePhones(fromCountryId, toCountryId, personEntity.OfficePhones);

                if (personEntity.PrivatePhones != null)
                    personEntity.PrivatePhones = PhoneLocalizer.UpdatePhones(fromCountryId, toCountryId, personEntity.PrivatePhones);
                if (personEntity.OtherPhones != null)
                    personEntity.OtherPhones = PhoneLocalizer.UpdatePhones(fromCountryId, toCountryId, personEntity.OtherPhones);
            }

            personEntity.Country = CountryImplementation.GetCountry(toCountryId);

            return personEntity;
        }

        /// <summary>
        /// Builds an Address for the person's visiting address, formatted according to the stored
        /// person row, including its country.
        /// </summary>
        public Address GetAddress(int personId)
        {
            PersonRow personRow = PersonRow.GetFromIdxPersonId(personId);
            AddressRow addressRow = GetAddressRow(personId, AddressType.VisitingAddress);
            Address retVal = new Address();
            retVal.LocalizedAddress = AddressLocalizer.ToLocalizedFieldArray(ZenreTix.CRM.Globalization.AddressFormatter.FormatPerson(personRow, addressRow));
            retVal.Street = AddressLocalizer.ToStructuredCarrier(addressRow);
            retVal.Wgs84Latitude = addressRow.Wgs84Latitude;
            retVal.Wgs84Longitude = addressRow.Wgs84Longitude;
            retVal.Street.Formatted = ZenreTix.CRM.Globalization.AddressFormatter.FormatPerson(personRow, addressRow).ToString();

            retVal.Formatted = ZenreTix.CRM.Globalization.AddressFormatter.FormatPerson(personRow, addressRow).ToString();

            return retVal;
        }


        /// <summary>
        /// Works like GetAddress, but formatting uses a blank new PersonRow that carries only
        /// countryId. The address is laid out for that country, and nothing from the stored person
        /// row takes part.
        /// </summary>
        public Address GetAddressByCountry(int personId, int countryId)
        {
            PersonRow personRow = PersonRow.CreateNew();
            personRow.CountryId = countryId;
            AddressRow addressRow = GetAddressRow(personId, AddressType.VisitingAddress);
            Address retVal = new Address();
            retVal.LocalizedAddress = AddressLocalizer.ToLocalizedFieldArray(ZenreTix.CRM.Globalization.AddressFormatter.FormatPerson(personRow, addressRow));
            retVal.Street = AddressLocalizer.ToStructuredCarrier(addressRow);
            retVal.Wgs84Latitude = addressRow.Wgs84Latitude;
            retVal.Wgs84Longitude = addressRow.Wgs84Longitude;
            retVal.Street.Formatted = ZenreTix.CRM.Globalization.AddressFormatter.FormatPerson(personRow, addressRow).ToString();

            retVal.Formatted = ZenreTix.CRM.Globalization.AddressFormatter.FormatPerson(personRow, addressRow).ToString();

            return retVal;
        }

        /// <summary>
        /// Loads the first image linked to the person. The query joins binary objects to links
        /// owned by the person table's number and this person id with link type PersonImage, orders
        /// the links by Rank and returns only the binary data. A null scalar returns null.
        /// Otherwise the value is read as a MemoryStream for Image.FromStream, and the connection
        /// is closed in finally.
        /// </summary>
        public System.Drawing.Image GetPersonImage(int personId)
        {
            System.Drawing.Image retVal = null;

            var personTableInfo = TablesInfo.GetPersonTableInfo();
            var binaryObjectTableInfo = TablesInfo.GetBinaryObjectTableInfo();
            var binaryObjectLinkTableInfo = TablesInfo.GetBinaryObjectLinkTableInfo();

            Select sel = S.NewSelect();
            sel.JoinRestriction.InnerJoin(binaryObjectLinkTableInfo.BinaryObjectId.Equal(binaryObjectTableInfo.BinaryObjectId),
                                         binaryObjectLinkTableInfo.OwnerTable == S.Parameter(personTableInfo.Definition.TableNumber)
                                         & binaryObjectLinkTableInfo.OwnerRecord == S.Parameter(personId)
                                         & binaryObjectLinkTableInfo.LinkType == S.Parameter((int)BlobLinkType.PersonImage));
            sel.OrderBy.Add(binaryObjectLinkTableInfo.Rank);
            sel.ReturnFields.Add(binaryObjectTableInfo.BinaryData);

            SoConnection dbConnection = ConnectionFactory.GetConnection();
            SoCommand command = dbConnection.CreateCommand();
            command.SqlCommand = sel;

            dbConnection.Open();
            try
            {
                object result = command.ExecuteScalar();
                if (result == null) return null;

                retVal = System.Drawing.Image.FromStream(result as System.IO.MemoryStream);

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dbConnection.Close();
            }
            return retVal;
        }

        /// <summary>
        /// Consent changes and checks pass straight to ConsentManagement by person id and purpose
        /// key; no data container is involved.
        /// </summary>
        public void SetConsent(int personId, string purposeKey, string sourceKey, string legalBaseKey, string comment)
        {
            CRM.Entities.ConsentManagement.SetConsent(personId, purposeKey, sourceKey, legalBaseKey, comment);
        }

        public void RemoveConsent(int personId, string purposeKey)
        {
            CRM.Entities.ConsentManagement.RemoveConsent(personId, purposeKey);
        }

        public bool HasConsent(int personId, string purposeKey)
        {
            return CRM.Entities.ConsentManagement.HasConsent(personId, purposeKey);
        }

        /// <summary>
        /// Validates the form and format of the number the same way as ZenreTix does internally when saving a person. 
        /// </summary>
        /// <param name="personId">The ID of the person. Not used in the current version. </param>
        /// <param name="number">The number to validate.</param>
        /// <returns>Returns False if the number would not be accepted (saved) as the Number for a person by CRM.NET.</returns>
        public bool IsNumberValid(int personId, string number)
        {
            // The check follows the PersonNumber column settings in RefCounts. An empty number is
            // valid only if the column allows blanks. On a unique column, a number is valid when
            // no person holds it or when the holder is personId. On a non-unique column any number
            // passes. Example: if person 7 holds P-100, then (7, P-100) returns true and (8,
            // P-100) returns false.
            var sel = new PersonRow.CustomSearch();
            ZenreTix.Data.SQL.FieldInfo fieldInfo = sel.TableInfo.PersonNumber;

            if (string.IsNullOrEmpty(number))
                return RefCounts.AllowBlank(fieldInfo);

            if (RefCounts.Unique(fieldInfo))
            {
                sel.Restriction = fieldInfo == S.Parameter(number);
                var person = PersonRow.GetFromCustomSearch(sel);
                // An IsNew row from the search means no stored person has this number.
                if (person.IsNew || person.PersonId == personId)
                    return true;

                return false;
            }

            return true;
        }

        public void SetPersonImage(int personId, System.Drawing.Image image)
        {

        }

        /// <summary>
        /// Builds a search for address rows of the given type owned by the person and returns it as
        /// the AddressRow the callers format. Both GetAddress methods read coordinates and street
        /// data from it.
        /// </summary>
        private static AddressRow GetAddressRow(int personId, AddressType addresstype)
        {
            var address = AddressRow.CreateNew();
            var addressRow = new AddressRow.CustomSearch();
            addressRow.Restriction = ((addressRow.TableInfo.AtypeIdx == S.Parameter(addresstype)) & (addressRow.TableInfo.OwnerId == S.Parameter(personId)))
            ;
            return addressRow;
        }

        /// <summary>
        /// Waits synchronously, through SafeBlockingTasks.SafeBlock, on the async move of the
        /// person to another contact; the final true is passed through unchanged.
        /// </summary>
        public void Move(int personId, int destinationContactId, DateTime moveAfterDate)
        {
            SafeBlockingTasks.SafeBlock(() => EntityManagementFunctions.MovePersonAsync(personId, destinationContactId, moveAfterDate, true));
        }

        /// <summary>
        /// Hands the merge to EntityManagementFunctions.MergePersons with the caller's flags and a
        /// final true.
        /// </summary>
        public void Merge(int sourcePersonId, int destinationPersonId, DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination)
        {
            EntityManagementFunctions.MergePersons(sourcePersonId, destinationPersonId, moveAfterDate, deleteSource, replaceEmptyFieldsOnDestination, true);
        }

        /// <summary>
        /// Finds a person under a contact from a name, phone numbers and e-mail addresses, or
        /// creates one. Returns null when contactId is 0 or no usable clue is given. A match on
        /// name parts, e-mail or mobile phone counts, and the first row in the ordering below wins.
        /// That person gets the given name parts and any e-mails and numbers it lacks, and is saved
        /// only if something changed. With no match, a new person is created under the contact and
        /// saved, and PersonCreated is set.
        /// </summary>
        public ResolvedPerson ResolvePersonFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails)
        {
            var retVal = new ResolvedPerson();
            if (contactId == 0)
                return null;

            //Filter phone Numbers
            var searchPhoneNumbers = (phoneNumbers ?? new string[0])
                .Select(pn => new { pn, pnf = (pn == null) ? null : pn.Trim() })
                .Where(pn => !string.IsNullOrEmpty(pn.pnf))
                .Select(pn => pn.pn)
                .ToArray();

            // Blank and whitespace-only entries are dropped, but the values kept are the
            // originals, not trimmed, and a null array counts as empty. Phone numbers were
            // filtered the same way above.
            var searchEmails = (emails ?? new string[0])
                .Select(email => new { e = email, ef = (email == null) ? null : email.Trim() })
                .Where(email => !string.IsNullOrEmpty(email.ef))
                .Select(email => email.e)
                .ToArray();

            // The name counts whenever it is not null or empty, so a whitespace-only name still
            // counts here, unlike phones and e-mails.
            var searchOnName = !string.IsNullOrEmpty(personName);
            var searchOnPhone = searchPhoneNumbers.Length > 0;
            var searchOnEmail = searchEmails.Length > 0;

            // nothing to search on
            if (!searchOnName && !searchOnPhone && !searchOnEmail)
                return null;

            var t = TablesInfo.GetPersonTableInfo();
            var s = S.NewSelect("PersonEntityImplementation.ResolvePersonFromInfo");
            Restriction fullSearch = null;

            string firstName, middleName, lastName;
            // If the name cannot be split into parts, it plays no part in the search, and a newly
            // created person later receives the whole string as Firstname.
            bool nameParsed = ZenreTix.CRM.Globalization.PersonNameFormatter.TryGetNameParts(personName, out firstName, out middleName, out lastName);
            if (nameParsed)
            {
                Restriction firstNameSearch = null, middleNameSearch = null, lastNameSearch = null;

                // Each non-empty part is compared by SOUNDEX on both the column and the parameter,
                // so spellings with the same SOUNDEX code match.
                if (!string.IsNullOrEmpty(firstName))
                    firstNameSearch = S.ArgumentFunctions.Soundex(t.Firstname).Equal(S.ArgumentFunctions.Soundex(S.Parameter(firstName)));
                if (!string.IsNullOrEmpty(middleName))
                    middleNameSearch = S.ArgumentFunctions.Soundex(t.MiddleName).Equal(S.ArgumentFunctions.Soundex(S.Parameter(middleName)));
                if (!string.IsNullOrEmpty(lastName))
                    lastNameSearch = S.ArgumentFunctions.Soundex(t.Lastname).Equal(S.ArgumentFunctions.Soundex(S.Parameter(lastName)));

                // The three part restrictions, null for parts without text, are combined with AND.
                fullSearch = S.And(new Restriction[] { firstNameSearch, middleNameSearch, lastNameSearch });
            }

            Restriction emailSearch = null;
            if (searchOnEmail)
            {
                var emailTable = TablesInfo.GetEmailTableInfo();
                // A left outer join to the e-mail table lets a person match through any of their
                // addresses; the address must be one of the given values, through IN.
                s.JoinRestriction.LeftOuterJoin(t.PersonId.Equal(emailTable.PersonId));
                emailSearch = emailTable.EmailAddress.In(searchEmails.Select(P => S.Parameter(P)).ToArray());

            }

            Restriction phoneSearch = null;
            if (searchOnPhone)
            {
                var phoneTableInfo = TablesInfo.GetPhoneTableInfo();
                // Only phone rows of the mobile type join, so office or private numbers never
                // match here.
                s.JoinRestriction.LeftOuterJoin(t.PersonId.Equal(phoneTableInfo.OwnerId), phoneTableInfo.PtypeIdx == S.Parameter(PhoneType.Mobile));

                var fuzzyNumbers = searchPhoneNumbers.Select(PhoneNumber.GetSearchPhoneFriendly);
                // Each number is cut to its search form and matched as a suffix with LIKE. After
                // CleanNumber, every character other than digits and parentheses is removed. When
                // five or more characters remain, only the last five are kept. A cleaned
                // 4722334455 becomes 34455 and matches any stored search number ending in 34455.
                phoneSearch = S.Or(fuzzyNumbers.Select(searchPhoneNumber => phoneTableInfo.SearchPhoneNumber.Like("%" + searchPhoneNumber)));
            }

            // The three searches are combined with OR. The null check below covers clues that
            // produce no restriction at all, such as a name that could not be parsed with no
            // e-mail or phone given.
            Restriction combinedSearch = S.Or(new[] { fullSearch, emailSearch, phoneSearch });

            if (combinedSearch == null)
                throw new SoNotSupportedException("Searching for people without any effective search-parameters are not supported!");

            // Matches are limited to the given contact.
            s.Restriction = t.ContactId == S.Parameter(contactId);
            s.RestrictionAnd(combinedSearch);
            s.OrderBy.Add(t.AssociateId, OrderBySortType.Descending); // People with associate-sets are the ones used by other tables, and thus the one that we prefer to see kept in the long-term.
            s.OrderBy.Add(t.Rank, OrderBySortType.Ascending); // People rarely have ranks, but if they do, prefer ones with higher ranks.
            // Only the first row is read. Rows with a higher AssociateId come first, and among
            // equal ones the lower Rank value. Because of the outer joins one person may appear in
            // several rows, which does not matter since only one id is taken.
            s.ReturnFields.Add(t.PersonId);

            int personId = -1;
            using (SoConnection cnn = ConnectionFactory.GetConnection())
            {
                cnn.Open();
                // ignoreSentry is false, so the query is not exempted from sentry checks.
                using (QueryExecutionHelper qh = new QueryExecutionHelper(s, QueryExecutionHelper.ExecutionType.Reader, ignoreSentry: false, explicitConnection: cnn))
                {
                    if (qh.Reader.Read())
                    {
                        personId = qh.Reader.GetInt32(t.PersonId);
                    }
                }
                cnn.Close();
            }

            if (personId != -1)
            {
                var person = this.GetFromId(personId);
                bool needsSave = false;
                if (nameParsed)
                {
                    // needsSave collects whether any step changed the carrier, so an exact match
                    // costs no save.
                    needsSave |= UpdatePersonName(person, firstName, middleName, lastName);
                }
                needsSave |= AppendNewEmailsToEntity(person, searchEmails);
                needsSave |= AppendNewPhoneNumbersToEntity(person, searchPhoneNumbers);

                if (needsSave)
                    person = this.Save(person);

                retVal.Person = person;
            }
            else
            {
                // A new person starts from the contact's defaults. The change flags below are
                // ignored because the person is saved in any case.
                var personEntity = this.CreateDefaultByContactId(contactId);

                if (nameParsed)
                    UpdatePersonName(personEntity, firstName, middleName, lastName);
                else
                    personEntity.Firstname = personName;

                AppendNewEmailsToEntity(personEntity, searchEmails);
                AppendNewPhoneNumbersToEntity(personEntity, searchPhoneNumbers);

                retVal.Person = this.Save(personEntity);
                retVal.PersonCreated = true;
            }

            return retVal;
        }


        /// <summary>
        /// Adds an address to a person's e-mail rows, or re-ranks it if it is already there. Ranks
        /// are renumbered from 1 in stored order; with setAsPrimaryEmail the match gets rank 1 and
        /// the others start at 2. Examples with a, b, c: making b primary gives a=2, b=1, c=3;
        /// adding d normally gives d=4 with a, b, c renumbered 1 to 3; adding d as primary gives
        /// d=1, a=2, b=3, c=4. The address comparison is exact and case-sensitive. A personId of 0
        /// or below, or an empty address, does nothing.
        /// </summary>
        public void AddEmailAddressToPerson(int personId, string emailAddress, bool setAsPrimaryEmail)
        {
            if (personId <= 0 || string.IsNullOrEmpty(emailAddress))
                return;

            EmailRows.CustomSearch customSearch = new EmailRows.CustomSearch();

            customSearch.RestrictionAnd(customSearch.TableInfo.PersonId == S.Parameter(personId));
            customSearch.OrderBy.Add(customSearch.TableInfo.Rank);

            EmailRows emailRows = EmailRows.GetFromCustomSearch(customSearch);

            short emailRank = (short)1;
            if (setAsPrimaryEmail)
                emailRank = (short)2;

            bool emailFoundAndUpdated = false;
            for (int i = 0; i < emailRows.Count; i++)
            {

                if (emailRows[i].EmailAddress == emailAddress)
                {
                    if (setAsPrimaryEmail)
                        emailRows[i].Rank = (short)1;
                    else
                        emailRows[i].Rank = emailRank++;

                    emailFoundAndUpdated = true;
                    continue;
                }

                emailRows[i].Rank = emailRank++;
            }


            // email not found in set of existing emails for person, add it
            if (!emailFoundAndUpdated)
            {
                EmailRow newEmail = EmailRow.CreateNew();

                newEmail.PersonId = personId;
                newEmail.EmailAddress = emailAddress;

                if (setAsPrimaryEmail)
                    newEmail.Rank = (short)1;
                else
                    newEmail.Rank = emailRank;

                // The new row is saved on its own before the renumbered existing rows are saved
                // below.
                newEmail.Save();
            }

            emailRows.Save();
        }

        /// <summary>
        /// Replaces each given name part that differs from the current one when case is ignored, so
        /// a change in letter case alone is not a change. Returns whether anything was replaced.
        /// </summary>
        private bool UpdatePersonName(PersonEntity existingPerson, string firstName, string middleName, string lastName)
        {
            bool needsSave = false;
            if (!string.IsNullOrEmpty(firstName) && !existingPerson.Firstname.Equals(firstName, StringComparison.InvariantCultureIgnoreCase))
            {
                existingPerson.Firstname = firstName;
                needsSave = true;
            }

            if (!string.IsNullOrEmpty(middleName) && !existingPerson.MiddleName.Equals(middleName, StringComparison.InvariantCultureIgnoreCase))
            {
                existingPerson.MiddleName = middleName;
                needsSave = true;
            }

            if (!string.IsNullOrEmpty(lastName) && !existingPerson.Lastname.Equals(lastName, StringComparison.InvariantCultureIgnoreCase))
            {
                existingPerson.Lastname = lastName;
                needsSave = true;
            }
            return needsSave;
        }

        /// <summary>
        /// Adds e-mail elements the carrier lacks, comparing values without regard to case. When
        /// the carrier has no list at all, every given address becomes an element, and true is
        /// returned even for an empty input array. New elements are placed before the existing
        /// ones. The return value tells the caller whether a save is needed.
        /// </summary>
        private static bool AppendNewEmailsToEntity(PersonEntity personEntity, string[] emails)
        {
            bool needsSave = false;
            if (emails != null)
            {
                if (personEntity.Emails == null)
                {
                    personEntity.Emails = emails.Select(ToEmailEntityElement).ToArray();
                    needsSave = true;
                }
                else
                {
                    var emailToAdd = new List<string>();
                    foreach (var email in emails)
                    {
                        EntityElement matchingEmailElement = (personEntity.Emails
                            .Select(emailElement => new { emailElement = emailElement, emailValue = emailElement.Value })
                            .Where(a => a.emailValue != null && a.emailValue.Equals(email, StringComparison.InvariantCultureIgnoreCase))
                            .Select(a => a.emailElement)).FirstOrDefault();

                        if (matchingEmailElement == null)
                            emailToAdd.Add(email);
                    }

                    if (emailToAdd.Count > 0)
                    {
                        var addedEmails = emailToAdd.Select(ToEmailEntityElement);
                        personEntity.Emails = addedEmails.Union(personEntity.Emails).ToArray();
                        needsSave = true;
                    }
                }
            }
            return needsSave;
        }

        /// <summary>
        /// Adds mobile numbers the carrier lacks. A number counts as present when its search form
        /// is similar to that of any existing mobile phone, so two numbers whose cleaned digits
        /// both end in 34455 count as the same. Numbers go only to MobilePhones, with new ones
        /// placed before existing ones. An absent list is replaced by all the given numbers.
        /// </summary>
        private static bool AppendNewPhoneNumbersToEntity(PersonEntity personEntity, string[] phoneNumbers)
        {
            bool needsSave = false;

            if (phoneNumbers != null)
            {
                if (personEntity.MobilePhones == null)
                {
                    personEntity.MobilePhones = phoneNumbers.Select(ToPhoneNumberEntityElement).ToArray();
                    needsSave = true;
                }
                else
                {
                    var numbersToAdd = new List<string>();
                    foreach (var number in phoneNumbers)
                    {
                        var candidate = PhoneNumber.CreateFrom(number);

                        // Try to find a similar number in the in the existing person
                        bool similarNumberAlreadyExists = false;
                        foreach (var pne in personEntity.MobilePhones)
                        {
                            // Existing entries without a value are skipped rather than compared.
                            if (pne.Value == null)
                                continue;

                            var pnrf = PhoneNumber.CreateFrom(pne.Value);
                            if (pnrf.IsSimilarTo(candidate))
                            {
                                similarNumberAlreadyExists = true;
                                break;
                            }
                        }
                        
                        if (!similarNumberAlreadyExists)
                            numbersToAdd.Add(number);
                    }

                    if (numbersToAdd.Count > 0)
                    {
                        var newPhoneNumbers = numbersToAdd.Select(ToPhoneNumberEntityElement);
                        personEntity.MobilePhones = newPhoneNumbers.Union(personEntity.MobilePhones).ToArray();
                        needsSave = true;
                    }
                }
            }
            return needsSave;
        }

        /// <summary>
        /// E-mail elements use the address as both Value and StrippedValue; phone elements get an
        /// empty Description.
        /// </summary>
        private static EntityElement ToEmailEntityElement(string email) => new EntityElement { Value = email, StrippedValue = email };
        private static EntityElement ToPhoneNumberEntityElement(string phoneNumber) => new EntityElement { Value = phoneNumber, Description = String.Empty };

        /// <summary>
        /// Collects a person's latest chats, tickets, sales, follow-ups and documents, each list
        /// capped at limit rows; a limit below 1 becomes 4. If PersonImplementation.GetPerson
        /// returns null, SoNotFoundException is thrown before any list is queried.
        /// </summary>
        public PersonSummary GetPersonSummary(int personId, int limit)
        {
            if (limit < 1)
                limit = 4;

            PersonSummary retVal = new PersonSummary();
            retVal.Person = PersonImplementation.GetPerson(personId);
            if (retVal.Person == null)
            {
                throw new SoNotFoundException(string.Format("Person {0} not found.", personId));
            }

            // Get Chats
            retVal.Chats = this.GetChatSummary(personId, limit);

            // Get Tickets
            retVal.Tickets = this.GetTicketSummary(personId, limit);

            // Get Sales/Projects
            retVal.Sales = this.GetSaleSummary(personId, limit);

            // Get Followups
            retVal.Followups = this.GetFollowupSummary(personId, limit);

            // Get Documents
            retVal.Documents = this.GetDocumentSummary(personId, limit);

            return retVal;
        }

        /// <summary>
        /// Documents are appointment rows of type 4 for the person, newest activeDate first, at
        /// most limit rows. The description is the linked document's header, and the status column
        /// becomes Completed.
        /// </summary>
        private ActivitySummaryItem[] GetDocumentSummary(int personId, int limit)
        {
            var sortfield = "appointment.activeDate DESC";

            ArchiveAgent arch = new ArchiveAgent();
            ArchiveListItem[] list =
                  arch.GetArchiveListByColumns2("dynamic",
                      "appointment.appointment_id, appointment.document_id, appointment:document_id.header, appointment.status, appointment.activeDate, appointment.registered, appointment.text_id.text",
                      sortfield, "appointment.person_id = " + personId + " and appointment.type = 4", "appointment", 0, limit);

            return list.Select(i =>
            {
                bool isnull;
                return new ActivitySummaryItem
                {
                    AppointmentId = i.PrimaryKey,
                    DocumentId = (int)i.ColumnData["appointment.document_id"].GetNumericValue(out isnull),
                    Date = i.ColumnData["appointment.activeDate"].GetDateTimeValue(),
                    Description = i.ColumnData["appointment:document_id.header"].DisplayValue,
                    Registered = i.ColumnData["appointment.registered"].GetDateTimeValue(),
                    Completed = (ActivityStatus)i.ColumnData["appointment.status"].GetNumericValue(out isnull)
                };
            }).ToArray();
        }

        /// <summary>
        /// Follow-ups are appointment rows of type 1. They have no document, so DocumentId is 0,
        /// and the description is the appointment text.
        /// </summary>
        private ActivitySummaryItem[] GetFollowupSummary(int personId, int limit)
        {

            var sortfield = "appointment.activeDate DESC";
            ArchiveAgent arch = new ArchiveAgent();

            ArchiveListItem[] list =
                arch.GetArchiveListByColumns2("dynamic",
                    "appointment.appointment_id, appointment.status, appointment.activeDate, appointment.registered, appointment.text_id.text",
                    sortfield, "appointment.person_id = " + personId + " and appointment.type = 1", "appointment", 0, limit);

            return list.Select(i =>
            {
                bool isnull;
                return new ActivitySummaryItem
                {
                    AppointmentId = i.PrimaryKey,
                    DocumentId = 0,
                    Date = i.ColumnData["appointment.activeDate"].GetDateTimeValue(),
                    Description = i.ColumnData["appointment.text_id.text"].DisplayValue,
                    Registered = i.ColumnData["appointment.registered"].GetDateTimeValue(),
                    Completed = (ActivityStatus)i.ColumnData["appointment.status"].GetNumericValue(out isnull)
                };
            }).ToArray();
        }

        /// <summary>
        /// Sales are listed newest saledate first. AmountInBaseCurrency converts the amount using
        /// the row's currency id, while Amount and Currency keep the values as stored.
        /// </summary>
        private SaleSummaryItem[] GetSaleSummary(int personId, int limit)
        {
            var sortfield = "sale.saledate DESC";

            ArchiveAgent arch = new ArchiveAgent();
            ArchiveListItem[] list =
                arch.GetArchiveListByColumns2("dynamic",
                    "sale.id, sale.amount, sale.heading, sale.saledate, sale.probability, sale.status, sale.done, sale.registered, sale.currency_id, sale:currency_id.name ",
                    sortfield, "sale.person_id = " + personId, "sale", 0, limit);

            return list.Select(i =>
            {
                bool isnull;
                return new SaleSummaryItem
                {
                    SaleId = i.PrimaryKey,
                    Heading = i.ColumnData["sale.heading"].DisplayValue,
                    Probability = (short)i.ColumnData["sale.probability"].GetNumericValue(out isnull),
                    Amount = i.ColumnData["sale.amount"].GetNumericValue(out isnull),
                    Currency = i.ColumnData["sale:currency_id.name"].DisplayValue,
                    AmountInBaseCurrency = CurrencyConversionHelper.ConvertAmountToBase(i.ColumnData["sale.amount"].GetNumericValue(out isnull), (int)i.ColumnData["sale.currency_id"].GetNumericValue(out isnull)),
                    SaleDate = i.ColumnData["sale.saledate"].GetDateTimeValue(),
                    Registered = i.ColumnData["sale.registered"].GetDateTimeValue(),
                    Status = (SaleStatus)(short)i.ColumnData["sale.status"].GetNumericValue(out isnull),
                    Completed = (ActivityStatus)i.ColumnData["sale.done"].GetNumericValue(out isnull)
                };
            }).ToArray();
        }

        /// <summary>
        /// Tickets are rows whose cust_id is the person and whose status is neither 4 nor 5, newest
        /// created_at first.
        /// </summary>
        private TicketSummaryItem[] GetTicketSummary(int personId, int limit)
        {
            var sortfield = "ticket.created_at DESC";

            ArchiveAgent arch = new ArchiveAgent();
            ArchiveListItem[] list =
                arch.GetArchiveListByColumns2("dynamic",
                    "ticket.id, ticket.title, ticket.status, ticket.created_at",
                    sortfield, "ticket.status ne 4 and ticket.status ne 5 and ticket.cust_id = " + personId, "ticket", 0, limit);

            return list.Select(i =>
            {
                bool isnull;
                return new TicketSummaryItem
                {
                    TicketId = i.PrimaryKey,
                    Title = i.ColumnData["ticket.title"].DisplayValue,
                    TicketStatus = (int)i.ColumnData["ticket.status"].GetNumericValue(out isnull),
                    Registered = i.ColumnData["ticket.created_at"].GetDateTimeValue()
                };
            }).ToArray();
        }

        /// <summary>
        /// Chat sessions are those whose customer_id is the person, newest request first.
        /// </summary>
        private ChatSummaryItem[] GetChatSummary(int personId, int limit)
        {
            const string chatSortfield = "chat_session.when_requested DESC";
            ArchiveAgent arch = new ArchiveAgent();
            ArchiveListItem[] list =
                arch.GetArchiveListByColumns2("dynamic",
                    "chat_session.id, chat_session.when_requested, chat_session.when_ended, chat_session.first_message, chat_session.last_message, chat_session.name, chat_session.company_name",
                    chatSortfield, "chat_session.customer_id = " + personId, "chat_session", 0, limit);

            return list.Select(i =>
            {
                return new ChatSummaryItem
                {
                    ChatSessionId = i.PrimaryKey,
                    Name = i.ColumnData["chat_session.name"].DisplayValue,
                    CompanyName = i.ColumnData["chat_session.company_name"].DisplayValue,
                    FirstMessage = i.ColumnData["chat_session.first_message"].DisplayValue,
                    LastMessage = i.ColumnData["chat_session.last_message"].DisplayValue,
                    WhenRequested = i.ColumnData["chat_session.when_requested"].GetDateTimeValue(),
                    WhenEnded = i.ColumnData["chat_session.when_ended"].GetDateTimeValue()
                };
            }).ToArray();
        }

        /// <summary>
        /// Runs before any field is written, and sets the contact id first. For a new carrier
        /// (PersonId 0) the carrier itself is then completed. Associate defaults to the current
        /// principal's associate. Business, Category and Country get the MDO defaults and the
        /// principal's home country only when no contact with an id is set; otherwise they stay
        /// null, so the container keeps its contact-based defaults.
        /// </summary>
        private void PrePopulateDataContainerFromCarrier(PersonEntityDataContainer dataContainer, PersonEntity carrier)
        {
            if (dataContainer != null && carrier != null && carrier.Contact != null)
            {
                dataContainer.SetContactId(carrier.Contact.ContactId);
            }

            if (carrier != null && carrier.PersonId == 0)
            {
                if (carrier.Associate == null)
                {
                    carrier.Associate = new Associate() { AssociateId = SoContext.CurrentPrincipal.AssociateId };
                }

                if (carrier.Business == null)
                {
                    if (carrier.Contact == null || carrier.Contact.ContactId == 0)
                    {
                        // Load the default business
                        int defaultMDOValue = MDODefaulter.GetDefaultMDOValue(MDOType.Business);
                        carrier.Business = new Business() { Id = defaultMDOValue };
                    }
                }
                if (carrier.Category == null)
                {
                    if (carrier.Contact == null || carrier.Contact.ContactId == 0)
                    {
                        // Load the default category
                        int defaultMDOValue = MDODefaulter.GetDefaultMDOValue(MDOType.Category);
                        carrier.Category = new Category() { Id = defaultMDOValue };
                    }
                }

                if (carrier.Country == null)
                {
                    if (carrier.Contact == null || carrier.Contact.ContactId == 0)
                    {
                        carrier.Country = new Country() { CountryId = SoContext.CurrentPrincipal.HomeCountryId };
                    }
                }
            }
        }

        private void PostPopulateDataContainerFromCarrier(PersonEntityDataContainer dataContainer, PersonEntity carrier)
        {
            SetForeignKeyOnContainer(dataContainer.MainRow, carrier);
        }

        /// <summary>
        /// Rebuilds a DateTime from the three columns. A year of 0 or less gives DateTime.MinValue.
        /// A missing month or day becomes 1, so a stored year with month 0 and day 15 reads as the
        /// 15th of January of that year. Combinations DateTime rejects, such as day 31 in month 2,
        /// also give MinValue.
        /// </summary>
        private DateTime GetBirthDateFromDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetFieldProperty(dataContainer.Person.TableInfo.YearOfBirth);
            fieldProperty.FieldType = typeof(DateTime);
            if (dataContainer.Person.YearOfBirth > 0)
            {
                short monthOfBirth = dataContainer.Person.MonthOfBirth > 0 ? dataContainer.Person.MonthOfBirth : (short)1;
                short dayOfBirth = dataContainer.Person.DayOfBirth > 0 ? dataContainer.Person.DayOfBirth : (short)1;
                DateTime birthDate;
                try
                {
                    birthDate = new DateTime(dataContainer.Person.YearOfBirth, monthOfBirth, dayOfBirth);
                }
                catch (ArgumentOutOfRangeException)
                {
                    birthDate = DateTime.MinValue;
                }
                return birthDate;
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// Writes the birth date only if all three columns are writable. DateTime.MinValue clears
        /// day, month and year to 0. Any other value is split into its parts, so a year-only date
        /// read earlier as the 1st of January is stored back with day and month 1.
        /// </summary>
        private void SetBirthDateOnDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier)
        {
            if (dataContainer.Sentries.CanFieldDo(dataContainer.Person.TableInfo.DayOfBirth, EFieldRight.Write)
                && dataContainer.Sentries.CanFieldDo(dataContainer.Person.TableInfo.MonthOfBirth, EFieldRight.Write)
                && dataContainer.Sentries.CanFieldDo(dataContainer.Person.TableInfo.YearOfBirth, EFieldRight.Write)
                )
            {
                if (carrier.BirthDate != DateTime.MinValue)
                {
                    dataContainer.Person.DayOfBirth = (short)carrier.BirthDate.Day;
                    dataContainer.Person.MonthOfBirth = (short)carrier.BirthDate.Month;
                    dataContainer.Person.YearOfBirth = (short)carrier.BirthDate.Year;
                }
                else
                {
                    dataContainer.Person.DayOfBirth = 0;
                    dataContainer.Person.MonthOfBirth = 0;
                    dataContainer.Person.YearOfBirth = 0;
                }
            }
        }

        private bool GetIsAssociateFromDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetFieldProperty(dataContainer.Person.TableInfo.PersonId);
            fieldProperty.FieldType = typeof(bool);
            return AssociateCache.GetCurrent().IsPersonAssociate(dataContainer.Person.PersonId);
        }

        private void SetIsAssociateOnDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier)
        {
            //Do nothing
        }


        /// <summary>
        /// Interests come from the person's InterestHelper, both root and heading items. The field
        /// property uses the right on the person-interest table's PinterestIdx column.
        /// </summary>
        private SelectableMDOListItem[] GetInterestsFromDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier, out FieldProperty fieldProperty)
        {
            PersonInterestTableInfo personInterestTableInfo = TablesInfo.GetPersonInterestTableInfo();
            FieldRight fieldRight = dataContainer.Sentries.FieldRight(personInterestTableInfo.PinterestIdx);
            fieldProperty = new FieldProperty(fieldRight, null, 0);
            return SelectableMDOListImplementation.PopulateFromMDOList(new MDOList(dataContainer.Person.InterestHelper.RootItems, dataContainer.Person.InterestHelper.HeadingItems), true);
        }

        /// <summary>
        /// The carrier's interest selection is turned into selectable items and applied to
        /// InterestHelper.
        /// </summary>
        private void SetInterestsOnDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier)
        {
            List<ISelectableListItem> tmp = SelectableMDOListImplementation.PopulateToSelectableList(carrier.Interests);
            dataContainer.Person.InterestHelper.SetItemSelection(tmp);
        }

        /// <summary>
        /// A reservation row marks a shipment type the person is not selected for. Every
        /// non-deleted type from ShipmentTypeCache becomes an item, Selected when there is no
        /// reservation. LastChanged is the reservation's Updated time, or MinValue when there is
        /// none. Because deleted types are filtered out, Deleted is always false.
        /// </summary>
        private SelectableMDOListItem[] GetShipmentTypesFromDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier, out FieldProperty fieldProperty)
        {
            var shrt = TablesInfo.GetShipmentTypeReservationTableInfo();
            FieldRight fieldRight = dataContainer.Sentries.FieldRight(shrt.ShipmentTypeId);
            fieldProperty = new FieldProperty(fieldRight, null, 0);

            ShipmentTypeReservationRows shipmentTypeReservationRows = dataContainer.Person.ShipmentTypeReservations;
            Dictionary<int, DateTime> personRestrictedShipmentTypes = new Dictionary<int, DateTime>();
            foreach (ShipmentTypeReservationRow shipmentTypeReservationRow in dataContainer.Person.ShipmentTypeReservations)
            {
                personRestrictedShipmentTypes[shipmentTypeReservationRow.ShipmentTypeId] = shipmentTypeReservationRow.Updated;
            }

            var shipmentTypesArray = new List<SelectableMDOListItem>();
            foreach (var shipmentTypeRecord in ShipmentTypeCache.GetCurrent().GetShipmentTypes())
            {
                if (shipmentTypeRecord.Deleted == 0)
                {
                    var lastChanged = DateTime.MinValue;
                    personRestrictedShipmentTypes.TryGetValue(shipmentTypeRecord.ShipmentTypeId, out lastChanged);

                    shipmentTypesArray.Add(new SelectableMDOListItem()
                    {
                        Id = shipmentTypeRecord.ShipmentTypeId,
                        Name = shipmentTypeRecord.Name,
                        ToolTip = shipmentTypeRecord.Tooltip,
                        Rank = (int)shipmentTypeRecord.Rank,
                        Deleted = shipmentTypeRecord.Deleted != 0,
                        Selected = !personRestrictedShipmentTypes.ContainsKey(shipmentTypeRecord.ShipmentTypeId),
                        LastChanged = lastChanged
                    });
                }
            }
            return shipmentTypesArray.ToArray();
        }

        /// <summary>
        /// Changes reservations only where carrier and storage disagree. A Selected item with a
        /// reservation has that row deleted. An unselected item without one gets a new reservation
        /// stamped with the current identity and local time. Types missing from the carrier keep
        /// their rows, and a null list changes nothing.
        /// </summary>
        private void SetShipmentTypesOnDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier)
        {
            if (carrier.ShipmentTypes == null)
            {
                return;
            }

            foreach (var personShipmentPref in carrier.ShipmentTypes)
            {
                bool isPersonPrefPresent = false;
                foreach (ShipmentTypeReservationRow shipmentTypeReservationRow in dataContainer.Person.ShipmentTypeReservations)
                {
                    if (personShipmentPref.Id == shipmentTypeReservationRow.ShipmentTypeId)
                    {
                        isPersonPrefPresent = true;
                        // case 1: selected == true and restriction present -> remove the reservation
                        // case 2: selected == false and restriction not present -> add reservation
                        // do nothing in other 2 cases: selected == true and restriction not present, or selected == false and restriction present
                        if (personShipmentPref.Selected) // remove reservation
                        {
                            shipmentTypeReservationRow.Delete();
                        }
                        break;
                    }
                }
                if (!isPersonPrefPresent)
                {
                    if (personShipmentPref.Selected == false)
                    { // add reservation for shipmentType
                        ShipmentTypeReservationRow shipmentTypeReservationRow = ShipmentTypeReservationRow.CreateNew();
                        shipmentTypeReservationRow.PersonId = dataContainer.Person.PersonId;
                        shipmentTypeReservationRow.ShipmentTypeId = personShipmentPref.Id;
                        shipmentTypeReservationRow.UpdatedAssociateId = SoContext.CurrentIdentity.AssociateId;
                        shipmentTypeReservationRow.Updated = DateTime.Now;
                        dataContainer.Person.ShipmentTypeReservations.Add(shipmentTypeReservationRow);
                    }
                }
            }
        }

        private string GetFullNameFromDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetFieldProperty(dataContainer.Person.TableInfo.Lastname);
            return ZenreTix.CRM.Globalization.PersonNameFormatter.GetFullName(dataContainer.Person);
        }

        private void SetFullNameOnDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier)
        {
            //Do nothing
        }

        private string GetFormalNameFromDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = dataContainer.GetFieldProperty(dataContainer.Person.TableInfo.Lastname);
            return ZenreTix.CRM.Globalization.PersonNameFormatter.GetFormalName(dataContainer.Person);
        }

        private void SetFormalNameOnDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier)
        {
            //Do nothing
        }

        private void SetBounceEmailsOnDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier)
        {
            // Do nothing
        }
        /// <summary>
        /// LocalizedAddress is always filled from the formatter. Street, coordinates and the
        /// formatted strings are filled only when the person has an address row; otherwise they
        /// keep their defaults.
        /// </summary>
        private Address GetAddressFromDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier, out FieldProperty fieldProperty)
        {
            Address tmpAddress = new Address();
            fieldProperty = AddAddressFieldRights(dataContainer, carrier, tmpAddress);
            tmpAddress.LocalizedAddress = AddressLocalizer.ToLocalizedFieldArray(ZenreTix.CRM.Globalization.AddressFormatter.FormatPerson(dataContainer.Person));
            if (dataContainer.Person.Address != null)
            {
                tmpAddress.Street = AddressLocalizer.ToStructuredCarrier(dataContainer.Person.Address);
                tmpAddress.Wgs84Latitude = dataContainer.Person.Address.Wgs84Latitude;
                tmpAddress.Wgs84Longitude = dataContainer.Person.Address.Wgs84Longitude;
                tmpAddress.Street.Formatted = ZenreTix.CRM.Globalization.AddressFormatter.FormatPerson(dataContainer.Person).ToString();
                tmpAddress.Formatted = ZenreTix.CRM.Globalization.AddressFormatter.FormatPerson(dataContainer.Person).ToString();
            }
            return tmpAddress;
        }

        /// <summary>
        /// Registers one field property per string column of the address table. On the carrier it
        /// goes under Address. plus the column name with its first letter upper-cased; on the
        /// Address it goes under the raw column name. The address table right is copied as well.
        /// The returned property, built from the Address1 column, stands for the address as a
        /// whole.
        /// </summary>
        private static FieldProperty AddAddressFieldRights(PersonEntityDataContainer dataContainer, PersonEntity carrier, Address retVal)
        {
            FieldProperty fieldProperty;
            var tableInfo = TablesInfo.GetAddressTableInfo();
            fieldProperty = new FieldProperty(dataContainer.Sentries.FieldRight(tableInfo.Address1), null, 0);
            retVal.TableRight = dataContainer.Sentries.TableRight(tableInfo);
            foreach (var fieldInfo in tableInfo.All)
            {
                if (fieldInfo.DataType == FieldDataType.SqlString)
                {
                    var tmpAddressFieldProperty = new FieldProperty(dataContainer.Sentries.FieldRight(fieldInfo), typeof(string), fieldInfo.Definition.Length);
                    AddFieldProperty("Address." + fieldInfo.Name.FirstToUpper(), carrier, tmpAddressFieldProperty);
                    retVal.FieldProperties[fieldInfo.Name] = tmpAddressFieldProperty;
                }
            }
            return fieldProperty;
        }

        /// <summary>
        /// The formatted address is taken from the container before anything is copied. A carrier
        /// without an Address gets an empty one, and nothing goes to the container. Otherwise, if
        /// the person has an address row, the coordinates and structured street are copied into it.
        /// A missing LocalizedAddress is then filled from the container, and both are handed to
        /// UpdateFormattedAddress.
        /// </summary>
        private void SetAddressOnDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier)
        {
            ZenreTix.CRM.Globalization.FormattedAddress addressFromDataContainer =
                ZenreTix.CRM.Globalization.AddressFormatter.FormatPerson(dataContainer.Person);

            if (carrier.Address == null)
            {
                carrier.Address = new Address();
            }
            else if (dataContainer.Person.Address != null)
            {
                dataContainer.Person.Address.Wgs84Latitude = carrier.Address.Wgs84Latitude;
                dataContainer.Person.Address.Wgs84Longitude = carrier.Address.Wgs84Longitude;

                AddressLocalizer.FromStructuredCarrier(carrier.Address.Street, dataContainer.Person.Address);
            }
            if (carrier.Address.LocalizedAddress == null)
            {
                carrier.Address.LocalizedAddress = AddressLocalizer.ToLocalizedFieldArray(addressFromDataContainer);
            }

            AddressLocalizer.UpdateFormattedAddress(addressFromDataContainer, carrier.Address.LocalizedAddress);
        }

        private int GetActiveInterestsFromDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier, out FieldProperty fieldProperty)
        {
            FieldRight fieldRight = dataContainer.Sentries.FieldRight(
                    dataContainer.MainRow.PersonTableInfo.ActiveInterests);
            fieldProperty = new FieldProperty(fieldRight, typeof(int), 0);
            return dataContainer.MainRow.ActiveInterests;
        }

        private void SetActiveInterestsOnDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier)
        {
            // do nothing..
        }

        /// <summary>
        /// Read from StatusMonitorHelper for the person id. There is no stored column, so the field
        /// property carries a fixed read right.
        /// </summary>
        private int GetActiveStatusMonitorIdFromDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier, out FieldProperty fieldProperty)
        {
            fieldProperty = new FieldProperty(new FieldRight(EFieldRight.Read), typeof(int), 0);
            return StatusMonitorHelper.GetActiveStatusMonitorId(dataContainer.Person.PersonId, dataContainer.MainRow.PersonTableInfo);
        }

        private void SetActiveStatusMonitorIdOnDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier)
        {
            // Do nothing
        }

        //// TempKeys

        public string CreateTemporaryKey(TemporaryKeyDomain domain, int targetId, int personId, DateTime expires)
        {
            // Waits synchronously on TemporaryKeyHelper.CreateTemporaryKeyAsync and returns the
            // key string it produces.
            return SafeBlockingTasks.SafeBlock(() => TemporaryKeyHelper.CreateTemporaryKeyAsync(domain, targetId, personId, expires));
        }

        /// <summary>
        /// Starts the purge on a ThreadManager task and returns at once. Any exception is logged
        /// with SoLogger and is not passed to the caller.
        /// </summary>
        public void DeleteExpired()
        {
            ThreadManager.StartNew(() =>
            {
                try
                {
                    DeleteExpiredSynchroneous();
                }
                catch (Exception ex)
                {
                    ZenreTix.Diagnostics.SoLogger.LogError<PersonEntityImplementation>(ex);
                }
            });
        }

        /// <summary>
        /// Permanently removes persons whose soft delete is older than the
        /// System/SoftDeleteRetention preference, 14 by default. The cutoff is midnight UTC of the
        /// day retention minus one days back. With 14, a person deleted on a UTC day 14 or more
        /// days ago is removed, while one deleted 13 days ago stays. Rows with DeletedDate at
        /// MinValue are excluded. One person.deleted webhook per id follows the deletion.
        /// </summary>
        private void DeleteExpiredSynchroneous()
        {
            var retentionDays = SoPreference.GetInt("System", "SoftDeleteRetention", 14);

            // Find persons to delete
            int[] personIds = S.NewSelect<PersonTableInfo>(
                t => (
                    t.DeletedDate.GreaterThan(DateTime.MinValue) &
                    t.DeletedDate.LessThan(DateTime.UtcNow.AddDays(1 - retentionDays).Date)
                )
            ).Records(
                t => t.PersonId
            ).Select(
                r => r.Table.PersonId[r]
            ).ToArray();

            using (SoConnection connection = ConnectionFactory.GetConnection())
            {
                using (ZenreTix.CD.DSL.PhysicalDatabase.DatabaseManagement dbManagement = ZenreTix.CD.DSL.PhysicalDatabase.DatabaseManagement.CreateInstance(
                       ZenreTix.Data.QuadaDor.GetCurrent().TablePrefix,
                       connection.InnerConnection
                ))
                {

                    // The connection is opened after DatabaseManagement has been created on its
                    // inner connection and before the model is read. DeepPersonDeleter then runs
                    // its statements through dbManagement's delegates.
                    connection.Open();

                    ZenreTix.CD.DSL.V1.DatabaseModel.DatabaseModel dbModel = dbManagement.ReadDatabaseModel();
                    new DeepPersonDeleter(
                        dbManagement.ExecuteNonQuery,
                        dbManagement.ExecuteSelectAndCache,
                        dbModel
                    ).DeletePersons(personIds);

                    WebhookManager wh = WebhookManager.GetCurrent();
                    Dictionary<string, object> addedMap = new Dictionary<string, object>();
                    // Webhooks are signalled only after DeletePersons returns, one per id, with
                    // one empty payload map shared by all calls and the current principal's
                    // associate id.
                    foreach (var id in personIds)
                        wh.SignalEvent("person.deleted", id, "person", addedMap, SoContext.CurrentPrincipal.AssociateId);

                }
            }
        }

        /// <summary>
        /// Resolves a temporary key string to its record. The Base64 text is decoded, and each byte
        /// is XOR-ed with the CentralDbTag byte at the same position modulo the tag's length. The
        /// result is read with Encoding.Default and split at the first dash into record id and key,
        /// so a decoded 42-ab-c gives id 42 and key ab-c. The record must match both id and
        /// Authkey, and IsExpired compares Expires with local time.
        /// </summary>
        public TemporaryKeyInfo CheckTemporaryKey(string temporaryKey)
        {
            try
            {
                TemporaryKeyInfo retVal = null;
                var tempKey = temporaryKey;
                var sk = QuadaDor.GetCurrent().CentralDbTag;
                {
                    var barr = Convert.FromBase64String(tempKey);
                    for (int i = 0; i < barr.Length; i++)
                    {
                        barr[i] = (byte)(barr[i] ^ sk[i % sk.Length]);
                    }
                    var values = System.Text.Encoding.Default.GetString(barr).Split(new[] { '-' }, 2);
                    if (values.Length == 2)
                    {
                        var recordId = Convert.ToInt32(values[0]);
                        var key = values[1];
                        if (recordId > 0)
                        {
                            var selectTempKey = S.NewSelect<TemporaryKeyTableInfo>(new[] { recordId });
                            var tableInfo = selectTempKey.Table;
                            selectTempKey.RestrictionAnd(tableInfo.Authkey.Equal(key));

                            retVal = selectTempKey.Records(tableInfo.Domain, tableInfo.TargetId, tableInfo.PersonId, tableInfo.Expires).Select(r => new TemporaryKeyInfo
                            {
                                Domain = r.Table.Domain[r],
                                PersonId = r.Table.PersonId[r],
                                TargetId = r.Table.TargetId[r],
                                IsExpired = r.Table.Expires[r] < DateTime.Now
                            }).FirstOrDefault();
                        }
                    }
                }
                // null is returned when the text has no dash, the id is not positive, or no record
                // matches. Any exception, such as malformed Base64 or a non-numeric id, is logged
                // and turned into an info with Domain None instead, so callers receive two
                // different failure shapes.
                return retVal;
            }
            catch (Exception ex)
            {
                ZenreTix.Diagnostics.SoLogger.LogError<PersonEntityImplementation>(ex);
                return new TemporaryKeyInfo { Domain = TemporaryKeyDomain.None };
            }
        }

        public void DeleteTemporaryKeysOfDomain(TemporaryKeyDomain domain, int personId)
        {
            // Waits on TemporaryKeyHelper.DeleteTemporaryKeysAsync with no cancellation.
            SafeBlockingTasks.SafeBlock(() => TemporaryKeyHelper.DeleteTemporaryKeysAsync(domain, personId, System.Threading.CancellationToken.None));
        }


        // Bounces

        private void addBounce(string emailAddress, int count, int code, string reason)
        {
            // Registers bounces on every e-mail row with exactly this address, whichever person
            // owns it. Ids and counts are read first, and the reader is closed before the updates
            // run, one UPDATE per row. BounceCount grows by count only while it is below 30000;
            // the column is read as Int16, whose maximum is 32767. The last bounce time (UTC),
            // code and reason are always updated.
            var email = TablesInfo.GetEmailTableInfo();
            Select select = S.NewSelect("PersonEntity.RegisterBounce.Select");
            select.ReturnFields.Add(email.EmailId, email.BounceCount);
            select.RestrictionAnd(email.EmailAddress.Equal(emailAddress));

            List<Tuple<int, int>> emails = new List<Tuple<int, int>>();
            using (QueryExecutionHelper readerhelper = new QueryExecutionHelper(select))
            {
                while (readerhelper.Reader.Read())
                {
                    emails.Add(Tuple.Create(readerhelper.Reader.GetInt32(email.EmailId), Convert.ToInt32(readerhelper.Reader.GetInt16(email.BounceCount))));
                }
            }

            foreach (var e in emails)
            {
                ZenreTix.Data.SQL.Update update = S.NewUpdate("PersonEntity.RegisterBounce.Update");
                if (e.Item2 < 30000)
                {
                    update.FieldValuePairs.Add(email.BounceCount, email.BounceCount + S.Parameter(count));
                }

                update.FieldValuePairs.Add(email.LastBounce, S.Parameter(DateTime.UtcNow));
                update.FieldValuePairs.Add(email.LastBounceCode, S.Parameter(code));
                update.FieldValuePairs.Add(email.LastBounceReason, S.Parameter(reason));
                update.SetPrimaryKey(email.EmailId);
                update.SetPrimaryKeyValue(S.Parameter(e.Item1));
                update.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Registers a single bounce with code 0 and no reason.
        /// </summary>
        public void AddBounce(string emailAddress)
        {
            this.addBounce(emailAddress, 1, 0, "");
        }

        public void AddBounceWithCount(string emailAddress, int count)
        {
            // Negative counts are ignored. A count of 0 still stamps the last bounce time, code
            // and reason.
            if (count >= 0)
            {
                this.addBounce(emailAddress, count, 0, "");
            }
        }

        public void AddBounceWithDetails(string emailAddress, int count, int code, string reason)
        {
            if (count >= 0)
            {
                this.addBounce(emailAddress, count, code, reason);
            }
        }



        /// <summary>
        /// Maps stored consents to the service type with MapConsentInfo.
        /// </summary>
        internal ZenreTix.CRM.Services.ConsentInfo[] GetConsentInfos(int personId)
        {
            return CRM.Entities.ConsentManagement.GetConsentInfos(personId).Select(MapConsentInfo).ToArray();
        }

        internal void SendConsentConfirmationEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject)
        {
            var cme = new CRM.Entities.ConsentManagementEmail(personId, emailAddress, emailTemplateId, cultureLcidId, subject);
            // Throws SoException when the consent e-mail has no template, before anything is sent.
            if (!cme.HasTemplate)
                throw new SoException("ConsentManagementEmail: Consent soururce has no email template.");

            cme.SendNewPersonConfirmationEmail();
        }

        /// <summary>
        /// Runs the same container selection and carrier copy as Save, but without the
        /// EverythingCustom defaults and without saving. Returns Person.Validate's results as a
        /// StringDictionary. As with Save, the copy can change the carrier.
        /// </summary>
        public StringDictionary ValidatePersonEntity(PersonEntity entity)
        {
            PersonEntityDataContainer dataContainer;
            if (entity.PersonId == 0)
            {
                dataContainer = PersonEntityDataContainer.GetNewDataContainer(DefaulterStrategy.EverythingContact);
            }
            else
            {
                dataContainer = PersonEntityDataContainer.GetDataContainerFromId(entity.PersonId);
            }
            this.PopulateDataContainerFromCarrier(dataContainer, entity);
            return new StringDictionary(dataContainer.Person.Validate());
        }


        /// <summary>
        /// Reads the person's consents and brings NoMailing in line. Any consent with the
        /// e-marketing purpose and the withdrawn legal base sets carrier.NoMailing to true. When
        /// NoMailing is true without such a row, an EMARKETING/WITHDRAWN entry, with names from
        /// ConsentCache, is appended to carrier.Consents. The stored list is returned only if the
        /// PersonId column's field right allows reading; otherwise the result is empty.
        /// </summary>
        private ZenreTix.CRM.Services.ConsentInfo[] GetConsentsFromDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier, out FieldProperty fpConsents)
        {
            fpConsents = dataContainer.GetFieldProperty(dataContainer.MainRow.PersonTableInfo.PersonId);
            var consents = CRM.Entities.ConsentManagement.GetConsentInfos(dataContainer.Person.PersonId).Select(MapConsentInfo).ToArray();

            if (carrier.Consents == null) carrier.Consents = new ZenreTix.CRM.Services.ConsentInfo[] { };

            var cc = CRM.Cache.ConsentCache.GetCurrent();

            int EmarketingId = cc.EmarketingId;
            int WithdrawnId = cc.WithdrawnBase;
            bool hasConsentWithdrawn = false;

            // map newsletter preferences
            foreach (var c in consents)
            {
                if (c.ConsentPurposeId == EmarketingId && c.LegalBaseId == WithdrawnId)
                {
                    carrier.NoMailing = true;
                    hasConsentWithdrawn = true;
                }
            }

            if (carrier.NoMailing && !hasConsentWithdrawn)
            {
                var rv = carrier.Consents.ToList();
                var info = new ZenreTix.CRM.Services.ConsentInfo
                {
                    ConsentPersonId = dataContainer.Person.PersonId,
                    ConsentPurposeId = EmarketingId,
                    ConsentPurposeKey = "EMARKETING",
                    ConsentPurposeName = cc.GetPurposeNameFromId(EmarketingId),

                    LegalBaseId = WithdrawnId,
                    LegalBaseKey = "WITHDRAWN",
                    LegalBaseName = cc.GetLegalBaseNameFromId(WithdrawnId),
                };

                rv.Add(info);
                carrier.Consents = rv.ToArray();
            }

            if (fpConsents.FieldRight.CanDo(EFieldRight.Read))
                return consents;
            else
                return new ZenreTix.CRM.Services.ConsentInfo[] { };
        }

        /// <summary>
        /// Copies every field of the entity consent info one to one into the service type.
        /// </summary>
        private ZenreTix.CRM.Services.ConsentInfo MapConsentInfo(ZenreTix.CRM.Entities.ConsentInfo ci) => new ZenreTix.CRM.Services.ConsentInfo
        {
            ConsentPersonId = ci.ConsentPersonId,
            ConsentPurposeId = ci.ConsentPurposeId,
            Registered = ci.Registered,
            RegisteredAssociateId = ci.RegisteredAssociateId,
            Updated = ci.Updated,
            UpdatedAssociateId = ci.UpdatedAssociateId,
            ConsentPurposeKey = ci.ConsentPurposeKey,
            ConsentPurposeName = ci.ConsentPurposeName,
            ConsentSourceId = ci.ConsentSourceId,
            ConsentSourceKey = ci.ConsentSourceKey,
            ConsentSourceName = ci.ConsentSourceName,
            LegalBaseId = ci.LegalBaseId,
            LegalBaseKey = ci.LegalBaseKey,
            LegalBaseName = ci.LegalBaseName,
            Comment = ci.Comment,
        };
        /// <summary>
        /// Rebuilds the person's consent rows from the carrier and reconciles them with Nomailing.
        /// A non-empty carrier list is used as given; an empty or null one falls back to the stored
        /// consents. All current rows are removed, last first, and the list is added back. Rows are
        /// built by ids when the purpose, source and legal base ids are all positive, and by keys
        /// otherwise.
        /// </summary>
        private void SetConsentsOnDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier)
        {
            if (carrier.Consents == null) carrier.Consents = new ZenreTix.CRM.Services.ConsentInfo[] { };
            var cc = CRM.Cache.ConsentCache.GetCurrent();

            var EmarketingId = cc.EmarketingId;
            var WithdrawnId = cc.WithdrawnBase;
            // The legal base id for key 61F is what an e-marketing row is switched to below when
            // Nomailing has been cleared.
            var withdrawnLegalBaseId = cc.GetLegalBaseIdFromKey("61F");

            var consents = carrier.Consents.Count() > 0 ? carrier.Consents : CRM.Entities.ConsentManagement.GetConsentInfos(dataContainer.Person.PersonId).Select(MapConsentInfo).ToArray();

            // clean out consents first
            while (dataContainer.Person.ConsentPersons.Count() > 0)
            {
                dataContainer.Person.ConsentPersons.Remove(dataContainer.Person.ConsentPersons.Last() as CRM.Rows.ConsentPersonRow);
            }

            // add consents
            foreach (var consent in consents)
            {
                if (consent != null)
                {
                    if (consent.ConsentPurposeId > 0 && consent.ConsentSourceId > 0 && consent.LegalBaseId > 0)
                    {
                        dataContainer.Person.ConsentPersons.Add(CRM.Entities.ConsentManagement.GetConsentRow(dataContainer.Person.PersonId, consent.ConsentPurposeId, consent.ConsentSourceId, consent.LegalBaseId, consent.Comment));
                    }
                    else
                    {
                        dataContainer.Person.ConsentPersons.Add(CRM.Entities.ConsentManagement.GetConsentRow(dataContainer.Person.PersonId, consent.ConsentPurposeKey, consent.ConsentSourceKey, consent.LegalBaseKey, consent.Comment));
                    }
                }
            }
            // hasNewsletterConsent is true when an e-marketing row has the withdrawn legal base.
            // hasMarketingEmailConsent is true when there is no such row but some other
            // e-marketing row exists.
            var hasNewsletterConsent = dataContainer.Person.ConsentPersons.Count(i => (i as CRM.Rows.ConsentPersonRow).ConsentPurposeId == EmarketingId && (i as CRM.Rows.ConsentPersonRow).LegalBaseId == WithdrawnId) > 0;
            var hasMarketingEmailConsent = !hasNewsletterConsent && dataContainer.Person.ConsentPersons.Count(i => (i as CRM.Rows.ConsentPersonRow).ConsentPurposeId == EmarketingId) > 0;

            // map newsletter preferences
            if (carrier.Consents.Count() <= 0)
            { // an empty array of consentinfo cleans the person from all consent preferences regardless of purpose and source, this translates to nomailing older crm7 clients
                // With an empty carrier list, Nomailing decides. If Nomailing is set and there is
                // no withdrawn row, an EMARKETING/WITHDRAWN row is added by keys with an empty
                // source. If Nomailing is cleared while a withdrawn row exists, the first
                // e-marketing row is switched to the 61F legal base. A matching pair is left
                // alone.
                if (dataContainer.Person.Nomailing > 0 && !hasNewsletterConsent)
                {
                    dataContainer.Person.ConsentPersons.Add(CRM.Entities.ConsentManagement.GetConsentRow(dataContainer.Person.PersonId, "EMARKETING", "", "WITHDRAWN", ""));
                }
                else if (dataContainer.Person.Nomailing == 0 && hasNewsletterConsent)
                {
                    var cp = dataContainer.Person.ConsentPersons.Find(i => i.ConsentPurposeId == EmarketingId);
                    if (cp != null)
                    {
                        cp.LegalBaseId = withdrawnLegalBaseId;
                    }
                }
            }
            else
            {
                // For a new person with a non-empty list, a Nomailing value that disagrees with
                // the withdrawn row is replaced by the opposite of hasMarketingEmailConsent. For
                // example, Nomailing 1 together with an e-marketing row under a non-withdrawn base
                // gives 0.
                if (dataContainer.Person.IsNew)
                { // set nomailing depending on emarketing consents.. backwards compatibility for crm7 clients
                    if ((dataContainer.Person.Nomailing > 0 && !hasNewsletterConsent) || (dataContainer.Person.Nomailing == 0 && hasNewsletterConsent))
                    {
                        dataContainer.Person.Nomailing = Convert.ToInt16(!hasMarketingEmailConsent);
                    }
                }
                else
                {
                    // personHasNewsletterConsent comes from the stored consents through
                    // ConsentManagement.HasConsent, not from the rows rebuilt above.
                    var personHasNewsletterConsent = CRM.Entities.ConsentManagement.HasConsent(dataContainer.Person.PersonId, "EMARKETING");


                    // in case of nomailing set/unset is different in crm7 and crmNET, we need to fetch the nomailing from database and check for possible changes. in crmNET 0 is opt-out, 1 is opt-in

                    if (dataContainer.Person.Nomailing > 0 && !hasNewsletterConsent || dataContainer.Person.Nomailing == 0 && hasNewsletterConsent)
                    {
                        // On disagreement, the stored Nomailing is read to see which side changed.
                        // If it went from set to cleared, the first e-marketing row is switched to
                        // the 61F legal base. If it went from cleared to set, a withdrawn row is
                        // added. If it did not change, Nomailing is set to 1 or 0 from the stored
                        // consent and the new rows, or otherwise to the opposite of
                        // hasMarketingEmailConsent.
                        var oldNomailingValue = S.NewSelect<PersonTableInfo>(t => t.PersonId.Equal(dataContainer.Person.PersonId)).Records(t => t.Nomailing).Select(r => r.Table.Nomailing[r]).FirstOrDefault();

                        if (oldNomailingValue > 0 && dataContainer.Person.Nomailing <= 0)
                        { // crm7 telling crmnet to set it to opt-in, newsletter consent has changed, but we need to only remove the consent of the newsletter purpose and set all other consents
                            var cp = dataContainer.Person.ConsentPersons.Find(i => i.ConsentPurposeId == EmarketingId);
                            if (cp != null)
                            {
                                cp.LegalBaseId = withdrawnLegalBaseId;
                            }
                        }
                        else if (oldNomailingValue <= 0 && dataContainer.Person.Nomailing > 0)
                        { // crm7 telling crmnet to set it to opt-out, newsletter consent has changed, only add opt-out consent
                            dataContainer.Person.ConsentPersons.Add(CRM.Entities.ConsentManagement.GetConsentRow(dataContainer.Person.PersonId, "EMARKETING", "", "WITHDRAWN", ""));
                        }
                        else
                        {
                            if (personHasNewsletterConsent && !hasMarketingEmailConsent)
                            {// crmnet already has opt-in and is being told to keep it in opt-in
                                dataContainer.Person.Nomailing = 1;
                            }
                            else if (!personHasNewsletterConsent && hasMarketingEmailConsent)
                            {// crmnet already has opt-out and is being told to keep it in opt-out
                                dataContainer.Person.Nomailing = 0;
                            }
                            else
                            {
                                dataContainer.Person.Nomailing = Convert.ToInt16(!hasMarketingEmailConsent);// this can only mean that crm.net requests for a newsletter opt-out, but crm7 is telling it to keep it in opt-in. decide by marketing email consent
                            }
                        }
                    } // else crm7 doesn't want to mess with emarketing
                }
            }
        }
        /// <summary>
        /// A row counts as bounced when BounceCount is at least the Mail/EmailBounceThreshold
        /// preference, 5 by default; with the default, 5 bounces qualify and 4 do not. E-mail,
        /// internet-phone and chat rows are all searched, and OfType drops anything that is not an
        /// EmailRow. The field property reported is the e-mail one; the other two are discarded.
        /// </summary>
        public string[] GetBounceEmailsFromDataContainer(PersonEntityDataContainer dataContainer, PersonEntity carrier, out FieldProperty fieldProperty)
        {
            var emailRowses = dataContainer.GetEmails(out fieldProperty);
            FieldProperty otherFieldProperty;
            var internetPhones = dataContainer.GetInternetPhones(out otherFieldProperty);
            var chatEmails = dataContainer.GetChatEmails(out otherFieldProperty);

            int bounceThreshold = SoPreference.GetInt("Mail", "EmailBounceThreshold", 5);
            return new[] { emailRowses, internetPhones, chatEmails }.SelectMany((x) => (IEnumerable<INestedPersist>)x).OfType<EmailRow>().Where(item => item.BounceCount >= bounceThreshold).Select(item => item.EmailAddress).ToArray();
        }



        /// <summary>
        /// Hands the language choice to ConsentManagementEmail.GetBestLanguageForPerson.
        /// </summary>
        public string GetBestSoLanguageForTemplate(int personId, int templateId)
        {
            return CRM.Entities.ConsentManagementEmail.GetBestLanguageForPerson(personId, templateId);
        }

        /// <summary>
        /// Wraps a Person entity, whose row becomes the base DataContainer's main row. Instances
        /// come only from the static factories, since the constructor is private. Getters return
        /// related rows together with a FieldProperty describing the caller's rights. Setters write
        /// an id column only when its field right passes, and several setters do nothing.
        /// </summary>
        public class PersonEntityDataContainer : DataContainer<PersonRow>
        {
            private Person _person;

            private PersonEntityDataContainer(Person person)
                : base(person.Row)
            {
                this._person = person;
            }

            public override void SetDefaults(DefaulterStrategy strategy)
            {
                _person.SetDefaults(strategy);
            }

            /// <summary>
            /// true maps to EverythingGlobal and false to Empty; the contact overload below does
            /// the same.
            /// </summary>
            public static PersonEntityDataContainer GetNewDataContainer(bool setDefaults)
            {
                return GetNewDataContainer(setDefaults ? DefaulterStrategy.EverythingGlobal : DefaulterStrategy.Empty);
            }

            public static PersonEntityDataContainer GetNewDataContainer(DefaulterStrategy strategy)
            {
                var person = Person.CreateNew();
                person.SetDefaults(strategy);
                return GetNewDataContainer(person);
            }

            public static PersonEntityDataContainer GetNewDataContainer(bool setDefaults, int contactId)
            {
                return GetNewDataContainer(setDefaults ? DefaulterStrategy.EverythingGlobal : DefaulterStrategy.Empty, contactId);
            }

            /// <summary>
            /// Defaults are taken for the given contact through Person.SetDefaults(contactId,
            /// strategy).
            /// </summary>
            public static PersonEntityDataContainer GetNewDataContainer(DefaulterStrategy strategy, int contactId)
            {
                var person = Person.CreateNew();
                person.SetDefaults(contactId, strategy);
                return GetNewDataContainer(person);
            }


            public static PersonEntityDataContainer GetNewDataContainer(Person person)
            {
                return new PersonEntityDataContainer(person);
            }

            /// <summary>
            /// Hides the base lookup with one that returns this type. For an id with no stored
            /// person, GetFromId looks at MainRow.IsNew to tell.
            /// </summary>
            public static new PersonEntityDataContainer GetDataContainerFromId(int personId)
            {
                var idxPersonId = new Person.IdxPersonId(personId);

                var person = idxPersonId.ToPerson();

                return new PersonEntityDataContainer(person);
            }

            public Person Person
            {
                get { return _person; }
            }

            /// <summary>
            /// Refuses to save a person without a Contact or without any name. The three name parts
            /// are concatenated, and string concatenation treats null as empty. So a null first
            /// name, empty middle name and last name X passes, while three null or empty parts
            /// throw.
            /// </summary>
            public override void Save()
            {
                if (this._person.Contact == null)
                    throw new SoException("Cannot save a person without a Contact.");

                if (string.IsNullOrEmpty(this._person.Firstname + this._person.MiddleName + this._person.Lastname))
                    throw new SoException("Cannot save a person without a name.");

                this._person.Save();
            }

            public override void Delete()
            {
                this._person.Delete();
            }

            /// <summary>
            /// The field property comes from RegisteredAssociateId. SetCreatedById below does
            /// nothing, so the creator cannot be set through the carrier.
            /// </summary>
            public AssociateRow GetCreatedBy(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.PersonTableInfo.RegisteredAssociateId);
                return this._person.CreatedAssociate;
            }

            public void SetCreatedById(int createdById)
            {
                // Do nothing
            }

            /// <summary>
            /// The e-mail, chat e-mail and internet-phone lists all use the right on the e-mail
            /// table's EmailAddress column.
            /// </summary>
            public EmailRows GetEmails(out FieldProperty fieldProperty)
            {
                var emailTableInfo = TablesInfo.GetEmailTableInfo();
                FieldRight fieldRight = MainRow.Sentries.FieldRight(emailTableInfo.EmailAddress);
                fieldProperty = new FieldProperty(fieldRight, null, 0);

                return this._person.Emails;
            }

            public EmailRows GetChatEmails(out FieldProperty fieldProperty)
            {
                var emailTableInfo = TablesInfo.GetEmailTableInfo();
                FieldRight fieldRight = MainRow.Sentries.FieldRight(emailTableInfo.EmailAddress);
                fieldProperty = new FieldProperty(fieldRight, null, 0);

                return this._person.ChatEmails;
            }

            public EmailRows GetInternetPhones(out FieldProperty fieldProperty)
            {
                var emailTableInfo = TablesInfo.GetEmailTableInfo();
                FieldRight fieldRight = MainRow.Sentries.FieldRight(emailTableInfo.EmailAddress);
                fieldProperty = new FieldProperty(fieldRight, null, 0);

                return this._person.InternetPhones;
            }


            /// <summary>
            /// The person's Info text row; callers test it for null before use.
            /// </summary>
            public TextRow Description
            {
                get
                {
                    return _person.Info;
                }
            }

            /// <summary>
            /// All phone lists share the right on the phone table's Phone column.
            /// </summary>
            public PhoneRows GetPrivatePhones(out FieldProperty fieldProperty)
            {
                var phoneTableInfo = TablesInfo.GetPhoneTableInfo();
                FieldRight fieldRight = MainRow.Sentries.FieldRight(phoneTableInfo.Phone);
                fieldProperty = new FieldProperty(fieldRight, null, 0);

                return this._person.PrivatePhones;
            }

            public PhoneRows GetFaxes(out FieldProperty fieldProperty)
            {
                var phoneTableInfo = TablesInfo.GetPhoneTableInfo();
                FieldRight fieldRight = MainRow.Sentries.FieldRight(phoneTableInfo.Phone);
                fieldProperty = new FieldProperty(fieldRight, null, 0);

                return this._person.Faxes;
            }

            public PhoneRows GetMobilePhones(out FieldProperty fieldProperty)
            {
                var phoneTableInfo = TablesInfo.GetPhoneTableInfo();
                FieldRight fieldRight = MainRow.Sentries.FieldRight(phoneTableInfo.Phone);
                fieldProperty = new FieldProperty(fieldRight, null, 0);

                return this._person.MobilePhones;
            }

            public PhoneRows GetOfficePhones(out FieldProperty fieldProperty)
            {
                var phoneTableInfo = TablesInfo.GetPhoneTableInfo();
                FieldRight fieldRight = MainRow.Sentries.FieldRight(phoneTableInfo.Phone);
                fieldProperty = new FieldProperty(fieldRight, null, 0);

                return this._person.OfficePhones;
            }

            public PhoneRows GetOtherPhones(out FieldProperty fieldProperty)
            {
                var phoneTableInfo = TablesInfo.GetPhoneTableInfo();
                FieldRight fieldRight = MainRow.Sentries.FieldRight(phoneTableInfo.Phone);
                fieldProperty = new FieldProperty(fieldRight, null, 0);

                // OtherPhones are backed by the person's Pagers collection.
                return this._person.Pagers;
            }

            /// <summary>
            /// Returns null when PositionIdx cannot be read, so the carrier sees no position.
            /// Category and Business follow the same rule.
            /// </summary>
            public PersPosRow GetPosition(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.PersonTableInfo.PositionIdx);

                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return this._person.Position;
                else
                    return null;
            }

            public void SetPositionIdx(int positionIdx)
            {
                // Each id setter writes its column only when the field right passes CanDoAll.
                // Otherwise the call is ignored and the old value remains.
                if (Sentries.FieldRight(this.MainRow.PersonTableInfo.PositionIdx).CanDoAll(EFieldRight.Read | EFieldRight.Read))
                    this.MainRow.PositionIdx = positionIdx;
            }

            public AssociateRow GetUpdatedBy(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.PersonTableInfo.UpdatedAssociateId);
                return this._person.UpdatedAssociate;
            }

            public void SetUpdatedById(int updatedById)
            {
                // Do nothing
            }

            public int GetContactId(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.PersonTableInfo.ContactId);
                // Returns 0 when ContactId cannot be read. GetCountryId does the same, and callers
                // treat 0 as no value.
                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return this.MainRow.ContactId;
                else
                    return 0;
            }

            public void SetContactId(int contactId)
            {
                if (Sentries.FieldRight(this.MainRow.PersonTableInfo.ContactId).CanDoAll(EFieldRight.Read | EFieldRight.Read))
                    this.MainRow.ContactId = contactId;
            }

            public int GetCountryId(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.PersonTableInfo.CountryId);

                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return this.MainRow.CountryId;
                else
                    return 0;
            }

            public void SetCountryId(int countryId)
            {
                if (Sentries.FieldRight(this.MainRow.PersonTableInfo.CountryId).CanDoAll(EFieldRight.Read | EFieldRight.Read))
                    this.MainRow.CountryId = countryId;
            }

            public URLRows GetUrls(out FieldProperty fieldProperty)
            {
                var urlTableInfo = TablesInfo.GetURLTableInfo();
                FieldRight fieldRight = MainRow.Sentries.FieldRight(urlTableInfo.UrlAddress);
                fieldProperty = new FieldProperty(fieldRight, null, 0);

                return this._person.Urls;
            }

            /// <summary>
            /// The right here is a default FieldRight, not one from the sentries. The associate is
            /// looked up in AssociateCache and converted to an AssociateRow; a person who is not an
            /// associate gives null.
            /// </summary>
            public AssociateRow GetCorrespondingAssociate(out FieldProperty fieldProperty)
            {
                fieldProperty = new FieldProperty(new FieldRight(), null, 0);
                AssociateCache associateCache = AssociateCache.GetCurrent();
                if (associateCache.IsPersonAssociate(this.MainRow.PersonId))
                {
                    return ZenreTix.CRM.Rows.Implementation.AssociateRowFromRecordData.Convert(associateCache.GetAssociate(associateCache.GetPersonAssociateId(this.MainRow.PersonId)));
                }
                return null;
            }

            public void SetCorrespondingAssociateId(int correspondingAssociateId)
            {
                // Do nothing
            }

            public CategoryRow GetCategory(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.PersonTableInfo.CategoryIdx);

                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return this._person.Category;
                else
                    return null;
            }

            public void SetCategoryIdx(int categoryIdx)
            {
                if (Sentries.FieldRight(this.MainRow.PersonTableInfo.CategoryIdx).CanDoAll(EFieldRight.Read | EFieldRight.Read))
                    this.MainRow.CategoryIdx = categoryIdx;
            }

            public BusinessRow GetBusiness(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.PersonTableInfo.BusinessIdx);

                if (fieldProperty.FieldRight.CanDoAll(EFieldRight.Read))
                    return this._person.Business;
                else
                    return null;
            }

            public void SetBusinessIdx(int businessIdx)
            {
                if (Sentries.FieldRight(this.MainRow.PersonTableInfo.BusinessIdx).CanDoAll(EFieldRight.Read | EFieldRight.Read))
                    this.MainRow.BusinessIdx = businessIdx;
            }

            public AssociateRow GetAssociate(out FieldProperty fieldProperty)
            {
                // Unlike Position or Category, the associate row is returned whatever the field
                // right says; the right travels only in the field property.
                fieldProperty = base.GetFieldProperty(this.MainRow.PersonTableInfo.AssociateId);
                return this._person.Associate;
            }

            public AssociateRow GetSupportAssociate(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.PersonTableInfo.SupportAssociateId);
                // The support associate, ticket priority and customer language are loaded only for
                // ids above 0. A value of 0 or below gives null without a query.
                if (this.MainRow.SupportAssociateId > 0)
                    return AssociateRow.GetFromIdxAssociateId(this.MainRow.SupportAssociateId);
                else
                    return null;
            }

            public TicketPriorityRow GetTicketPriority(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.PersonTableInfo.TicketPriorityId);
                if (this.MainRow.TicketPriorityId > 0)
                    return TicketPriorityRow.GetFromIdxTicketPriorityId(this.MainRow.TicketPriorityId);
                else
                    return null;
            }

            public void SetSupportAssociateId(int id)
            {
                if (Sentries.FieldRight(this.MainRow.PersonTableInfo.SupportAssociateId).CanDoAll(EFieldRight.Read | EFieldRight.Read))
                    this.MainRow.SupportAssociateId = id;
            }

            public void SetTicketPriorityIdx(int id)
            {
                if (Sentries.FieldRight(this.MainRow.PersonTableInfo.TicketPriorityId).CanDoAll(EFieldRight.Read | EFieldRight.Read))
                    this.MainRow.TicketPriorityId = id;
            }

            public void SetCustomerLanguageIdx(int id)
            {
                // The carrier's CustomerLanguage is kept in the SupportLanguageId column.
                if (Sentries.FieldRight(this.MainRow.PersonTableInfo.SupportLanguageId).CanDoAll(EFieldRight.Read | EFieldRight.Read))
                    this.MainRow.SupportLanguageId = id;
            }

            public CustLangRow GetCustomerLanguage(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.PersonTableInfo.SupportLanguageId);
                if (this.MainRow.SupportLanguageId > 0)
                    return CustLangRow.GetFromIdxCustLangId(this.MainRow.SupportLanguageId);
                else
                    return null;
            }

            public void SetAssociateId(int associateId)
            {
                if (Sentries.FieldRight(this.MainRow.PersonTableInfo.AssociateId).CanDoAll(EFieldRight.Read | EFieldRight.Read))
                    this.MainRow.AssociateId = associateId;
            }


            /// <summary>
            /// The id is the associate id that AssociateCache links to the person, paired with the
            /// PersonId column's field property; the carrier loads UserInfo from it.
            /// </summary>
            public int GetUserInfoId(out FieldProperty fieldProperty)
            {
                fieldProperty = base.GetFieldProperty(this.MainRow.PersonTableInfo.PersonId);
                return AssociateCache.GetCurrent().GetPersonAssociateId(this.MainRow.PersonId);
            }

            public void SetUserInfoId(int userInfoId)
            {
                // Do nothing
            }

            /// <summary>
            /// UdefHelper, ExtraFields and CustomFields pass through the Person's helpers, and the
            /// mapping code tests each for null.
            /// </summary>
            public EntityUdefHelper UdefHelper
            {
                get
                {
                    return this._person.UdefHelper;
                }
            }

            public EntityExtraFieldsHelper ExtraFields
            {
                get
                {
                    return this._person.ExtraFields;
                }
            }

            public EntityCustomFieldsHelper CustomFields
            {
                get
                {
                    return this._person.CustomFields;
                }
            }

            /// <summary>
            /// Hides the base CountryId. It returns the person row's country when non-zero, and the
            /// contact's country otherwise; phone formatting uses it. The fallback reads
            /// Person.Contact, which Save also requires.
            /// </summary>
            public new int CountryId
            {
                get
                {
                    if (MainRow.CountryId != 0)
                    {
                        return MainRow.CountryId;
                    }
                    else
                    {
                        return this._person.Contact.Row.CountryId;
                    }
                }
            }
        }

        /// <summary>
        /// Holds the short search form of a phone number, used to compare numbers by their trailing
        /// digits both in the resolve query and when appending numbers to a carrier.
        /// </summary>
        internal class PhoneNumber
        {
            private PhoneNumber(string searchFriendly)
            {
                SearchFriendlyNumber = searchFriendly;
            }

            public string SearchFriendlyNumber { get; set; }

            public static PhoneNumber CreateFrom(string phoneNumber) => new PhoneNumber(GetSearchPhoneFriendly(phoneNumber));

            public static string GetSearchPhoneFriendly(string phoneNumber)
            {
                // A null result from CleanNumber becomes an empty string. Numbers with fewer than
                // five kept characters are returned whole.
                var cf = CRM.Globalization.PhoneFormatter.CleanNumber(phoneNumber) ?? "";
                cf = _rxNumbersOnly.Replace(cf, "");
                if (cf.Length >= 5)
                {
                    cf = cf.Substring(cf.Length - 5);
                }
                return cf;
            }

            /// <summary>
            /// Two numbers are similar when the shorter search form is a suffix of the longer one,
            /// ignoring case; equal lengths require equality. For example, 34455 and 4455 are
            /// similar, while 34455 and 34456 are not. An empty form is a suffix of any string, so
            /// it counts as similar to every number.
            /// </summary>
            public bool IsSimilarTo(PhoneNumber candidate)
            {
                if (this.SearchFriendlyNumber.Length == candidate.SearchFriendlyNumber.Length)
                    return this.SearchFriendlyNumber.Equals(candidate.SearchFriendlyNumber, StringComparison.InvariantCultureIgnoreCase);

                if (this.SearchFriendlyNumber.Length > candidate.SearchFriendlyNumber.Length)
                    return this.SearchFriendlyNumber.EndsWith(candidate.SearchFriendlyNumber, StringComparison.InvariantCultureIgnoreCase);
                
                return candidate.SearchFriendlyNumber.EndsWith(this.SearchFriendlyNumber, StringComparison.InvariantCultureIgnoreCase);
            }

            /// <summary>
            /// The class [^(0-9)] matches any character other than a digit or a parenthesis, so
            /// Replace keeps digits and parentheses.
            /// </summary>
            private static readonly System.Text.RegularExpressions.Regex _rxNumbersOnly = new System.Text.RegularExpressions.Regex("[^(0-9)]", System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.CultureInvariant);
        }
    }
}
