/*
 * Converts between the server-side SoUser entity and the User carrier in both directions. GetUser
 * builds a new User, asking HandleFieldRights before copying most properties, then fills person,
 * role, groups, ticket categories, extra and custom fields and credentials. UpdateFromUser writes
 * a User back into an existing SoUser. When a validator dictionary is given, many setter failures
 * are stored under a field key and the update carries on; without one they are rethrown. The
 * private helpers write a single phone number or email address into the first row of a row
 * collection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MimeKit;
using ZenreTix.CDF;
using ZenreTix.CRM.Activities;
using ZenreTix.CRM.Administration;
using ZenreTix.CRM.Customers;
using ZenreTix.CRM.Datamodel.Row;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalisation;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.CRM.Sales;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.CRM.SystemTables;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.License;
using ZenreTix.MailSanitization;
using ZenreTix.Util;
using CarrierUtility = ZenreTix.CRM.Services.Implementation.Util.CarrierUtility;

namespace ZenreTix.CRM.Services.Implementation
{
    public static class UserConversionHelper
    {
        /// <summary>
        /// Passes soUser.Sentries on to CarrierUtility so callers only hand over the SoUser.
        /// GetUser copies a value only when this returns true.
        /// </summary>
        public static bool HandleFieldRights(string fieldName,
                                            Carrier carrier,
                                            SoUser soUser,
                                            ZenreTix.Data.SQL.FieldInfo field,
                                            Type fieldType,
                                            EFieldRight requestedRight,
                                            bool populateCarrier)
        {
            return CarrierUtility.HandleFieldRights(fieldName,
                                                    carrier,
                                                    soUser.Sentries,
                                                    field,
                                                    fieldType,
                                                    requestedRight,
                                                    populateCarrier);
        }

        /// <summary>
        /// Returns null for a null soUser. Table rights are settled first, then each property is
        /// copied only if its field right allows it, so the returned carrier shows both values and
        /// rights.
        /// </summary>
        public static User GetUser(this SoUser soUser)
        {
            if (soUser == null)
                return null;

            var user = new User();
            user.TableRight = soUser.Sentries.TableRight(soUser.MainTable);

            var blockers = soUser.GetRequestRestrictionBlockers();
            if (!blockers.IsNullOrEmpty())
            {
                // When restriction blockers exist, only the Select and Update bits of the current
                // mask are kept and RestrictedUpdate is added, with the blockers attached. For
                // example, Select|Insert|Update|Delete becomes Select|Update|RestrictedUpdate.
                var tableRight = new TableRight((user.TableRight.Mask & (ETableRight.Select | ETableRight.Update)) | ETableRight.RestrictedUpdate, blockers);
                user.TableRight = tableRight;
            }

            //Goes through all properties, and sets the field rights of each of them.
            if (HandleFieldRights("AssociateId", user, soUser, soUser.MainTable.AssociateId, typeof(int), EFieldRight.Read, true))
            {
                user.AssociateId = soUser.AssociateId;
            }

            if (HandleFieldRights("Name", user, soUser, soUser.MainTable.Name, typeof(string), EFieldRight.Read, true))
            {
                user.Name = soUser.LogonName;
            }

            if (HandleFieldRights("Deleted", user, soUser, soUser.MainTable.Deleted, typeof(bool), EFieldRight.Read, true))
            {
                user.Deleted = soUser.Deleted;
            }

            // Add license info.
            user.LicenseOwners = LicenseConvertionHelper.ConvertToLicenseOwner(soUser.Licenses);

            // Only create person if active.
            if (soUser.PersonId > 0 &&
                HandleFieldRights("Person", user, soUser, soUser.MainTable.PersonId, typeof(Person), EFieldRight.Read, true))
            {
                // Since the pseudo has personType "user", we have to create it the conventional way
                user.Person = PersonImplementation.GetPerson(soUser.PersonId);
                // Records the PersonId right on the person carrier itself, not on the user.
                HandleFieldRights("PersonId", user.Person, soUser, soUser.MainTable.PersonId, typeof(int), EFieldRight.Read, true);
            }
            // Use the person from pseudo if available (inactive/admin users), otherwise set it to null.
            else if (HandleFieldRights("Person", user, soUser, soUser.MainTable.PersonId, typeof(Person), EFieldRight.Read, true))
            {
                // Reached when PersonId is zero or less, or the first rights check failed. The
                // same rights are asked again and the person is built from the already loaded
                // entity.
                user.Person = PersonImplementation.PopulateFromEntity(soUser.Person);
                HandleFieldRights("PersonId", user.Person, soUser, soUser.MainTable.PersonId, typeof(int), EFieldRight.Read, true);
            }

            if (soUser.Person != null)
            {
                // Set whenever an entity person exists, without a field-rights check; it keeps its
                // default when soUser.Person is null.
                user.IsPersonRetired = soUser.Person.Retired > 0;
            }

            ZenreTix.Data.SQL.FieldInfo roleField = soUser.UserRoleLinkTableInfo == null ? null : soUser.UserRoleLinkTableInfo.RoleId;
            if (roleField == null)
            {
                // Without a role link table there is no field to check, so Role gets a read field
                // property directly. The check below then fails and Role becomes an empty Role.
                FieldProperty fieldProperty = new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(Role));
                CarrierUtility.AddFieldProperty("Role", user, fieldProperty);
            }

            if (roleField != null && HandleFieldRights("Role", user, soUser, roleField, typeof(Role), EFieldRight.Read, true))
            {
                user.Role = RoleImplementation.GetRole(soUser.RoleIdx);
            }
            else
            {
                user.Role = new Role();
            }

            // GetRole may return null, so Role is replaced with an empty Role and is never null on
            // the returned user.
            if (user.Role == null)
            {
                user.Role = new Role();
            }

            // The return value is not used here, so TicketCategories and OtherGroups are filled
            // whatever the rights check answers.
            HandleFieldRights("TicketCategories", user, soUser, soUser.MainTable.EjUserId, typeof(MDOListItem[]), EFieldRight.Read, true);
            user.TicketCategories = TicketCategoryListImplementation.GetTicketCategoryMDOList(soUser.EjUserId, soUser.EjCategoryIds);

            HandleFieldRights("OtherGroups", user, soUser, soUser.MainTable.GroupIdx, typeof(UserGroup[]), EFieldRight.Read, true);
            user.OtherGroups = UserGroupListImplementation.GetUserGroupList(soUser.OtherGroupIds);

            if (HandleFieldRights("UserGroup", user, soUser, soUser.MainTable.GroupIdx, typeof(UserGroup), EFieldRight.Read, true))
            {
                user.UserGroup = UserGroupImplementation.GetUserGroup(soUser.GroupIdx);
            }

            if (HandleFieldRights("Type", user, soUser, soUser.MainTable.Type, typeof(UserType), EFieldRight.Read, true))
            {
                user.Type = soUser.UserType;
            }

            if (HandleFieldRights("EjUserId", user, soUser, soUser.MainTable.EjUserId, typeof(int), EFieldRight.Read, true))
            {
                user.EjUserId = soUser.EjUserId;
            }

            // Signature and NickName are both checked against the EjUserId column and become empty
            // strings when there is no Ejuser.
            if (HandleFieldRights("Signature", user, soUser, soUser.MainTable.EjUserId, typeof(string), EFieldRight.Read, true))
            {
                user.RequestSignature = soUser.Ejuser != null ? soUser.Ejuser.Signature : string.Empty;
            }

            if (HandleFieldRights("UserName", user, soUser, soUser.MainTable.EjUserId, typeof(string), EFieldRight.Read, true))
            {
                user.NickName = soUser.Ejuser != null ? soUser.Ejuser.Username : string.Empty;
            }

            user.IsOnTravel = soUser.IsOnTravel;

            if (HandleFieldRights("Lastlogin", user, soUser, soUser.MainTable.Lastlogin, typeof(DateTime), EFieldRight.Read, true))
            {
                user.Lastlogin = soUser.LastLogin;
            }

            if (HandleFieldRights("Lastlogout", user, soUser, soUser.MainTable.Lastlogout, typeof(DateTime), EFieldRight.Read, true))
            {
                user.Lastlogout = soUser.Lastlogout;
            }

            if (HandleFieldRights("Rank", user, soUser, soUser.MainTable.Rank, typeof(short), EFieldRight.Read, true))
            {
                user.Rank = soUser.Rank;
            }

            if (HandleFieldRights("Tooltip", user, soUser, soUser.MainTable.Tooltip, typeof(string), EFieldRight.Read, true))
            {
                user.Tooltip = soUser.Tooltip;
            }

            if (HandleFieldRights("UserName", user, soUser, soUser.MainTable.UserName, typeof(string), EFieldRight.Read, true))
            {
                user.UserName = soUser.UserName;
            }


            // The dictionary is reused or created and then cleared, so it holds only the entries
            // built below.
            user.ExtraFields = user.ExtraFields ?? new StringDictionary();
            user.ExtraFields.Clear();
            if (soUser.ExtraFields != null)
            {
                foreach (var fieldName in soUser.ExtraFields.Names)
                {
                    user.ExtraFields.Add(fieldName, soUser.ExtraFields.Encode(fieldName));
                    // Alongside each encoded value, GetExtraInfo may give a second name and text
                    // pair. That pair is added only when both parts are non-null.
                    var (displayFieldName, displayText) = soUser.ExtraFields.GetExtraInfo(fieldName);
                    if (displayFieldName != null && displayText != null)
                        user.ExtraFields.Add(displayFieldName, displayText);
                }
            }

            user.CustomFields = user.CustomFields ?? new StringDictionary();
            user.CustomFields.Clear();
            if (soUser.CustomFields != null)
            {
                foreach (var fieldName in soUser.CustomFields.Names)
                {
                    // Names already ending in ":DisplayText" are skipped because display entries
                    // are built from their base field below.
                    if (!fieldName.Contains(":DisplayText"))
                    {
                        var encoded = soUser.CustomFields.Encode(fieldName);

                        user.CustomFields.Add(fieldName, encoded);
                        // A field such as "x" yields keys "x" and "x:org" with the same encoded
                        // value. "x:DisplayText" is added when ExtraFields holds it, so
                        // ExtraFields must be filled before this loop.
                        user.CustomFields.Add(fieldName + ":org", encoded); //retained to support old usage
                        var displayFieldName = fieldName + ":DisplayText";
                        user.ExtraFields.TryGetValue(displayFieldName, out string displayText);
                        if (displayText != null)
                            user.CustomFields.Add(displayFieldName, displayText);
                        var (extraFieldName, extaraFieldText) = soUser.CustomFields.GetExtraInfo(fieldName);
                        if (extraFieldName != null && extaraFieldText != null)
                            user.CustomFields.Add(extraFieldName, extaraFieldText);
                    }
                }
            }

            // Step through the credentials
            if (soUser.Credentials != null)
            {
                user.Credentials = new Credential[soUser.Credentials.Length];
                for (var x = 0; x < soUser.Credentials.Length; x++)
                {
                    user.Credentials[x] = soUser.Credentials[x].GetCredential();
                }
            }
            else
            {
                // An empty array rather than null, so callers can always iterate Credentials.
                user.Credentials = new Credential[0];
            }

            var password = soUser.PasswordFieldRight;
            // The Password and License field properties are always added, using the rights the
            // SoUser reports, with no rights check first.
            CarrierUtility.AddFieldProperty("Password", user, password, typeof(string), 100);

            var license = soUser.LicenseFieldRight;
            CarrierUtility.AddFieldProperty("License", user, license, typeof(string), 100);

            return user;
        }

        /// <summary>
        /// Flattens the entity credential and its plugin flags into a Credential. Plugin is
        /// dereferenced, so it must be set.
        /// </summary>
        public static Credential GetCredential(this SoUserCredential soUserCredential)
        {
            return new Credential()
            {
                DisplayValue = soUserCredential.DisplayValue,
                Value = soUserCredential.Value,
                Type = new CredentialType()
                {
                    Type = soUserCredential.Type,
                    DisplayType = soUserCredential.DisplayType,
                    Description = soUserCredential.Description,
                    ValueControl = soUserCredential.ControlType,
                    IsUserNameSupported = soUserCredential.Plugin.IsUserNameSupported,
                    CanCreatePerson = soUserCredential.Plugin.CanCreatePerson
                }
            };
        }

        /// <summary>
        /// Updates the soUser from the UserDTO.
        /// </summary>
        /// <param name="soUser"></param>
        /// <param name="user"></param>
        public static void UpdateFromUser(this SoUser soUser, User user, Dictionary<string, string> validator = null)
        {
            // Guards against writing one user's data into another's entity, and throws even when a
            // validator is supplied.
            if (soUser.AssociateId != user.AssociateId)
                throw new SoException("Wrong associate Id", true);
            // Each guarded setter follows this pattern. With a validator, the message is stored
            // under the field key and later fields still update. Without one, the exception is
            // rethrown and fields set earlier stay changed.
            try
            {
                soUser.LogonName = user.Name;
            }
            catch (Exception ex)
            {
                if (validator != null)
                {
                    validator["Name"] = ex.Message;
                }
                else
                {
                    throw;
                }
            }
            try
            {
                soUser.UserType = user.Type;
            }
            catch (Exception ex)
            {
                if (validator != null)
                {
                    validator["UserType"] = ex.Message;
                }
                else
                {
                    throw;
                }
            }
            try
            {
                soUser.EjUserId = user.EjUserId;
            }
            catch (Exception ex)
            {
                if (validator != null)
                {
                    validator["EjUserId"] = ex.Message;
                }
                else
                {
                    throw;
                }
            }
            if (soUser.Ejuser != null)
            {
                // sanitize signature if needed
                if (!user.RequestSignature.IsNullOrEmpty() && HtmlHelper.IsHtml(user.RequestSignature))
                {
                    user.RequestSignature = MailSanitizer.Strict.GetSanitizedBody(user.RequestSignature);
                }
                soUser.Ejuser.Signature = user.RequestSignature;
                if (!string.IsNullOrEmpty(user.NickName))
                {
                    soUser.Ejuser.Username = user.NickName;
                }
            }
            // update Licenses.
            LicenseConvertionHelper.UpdateFromLicenseOwner(soUser.Licenses, user.LicenseOwners);

            if (user.Person != null)
            {
                soUser.PersonId = user.Person.PersonId;
                //fill in contact and country if missing
                if (soUser.Person.Contact.ContactId == 0 || soUser.AssociateId == 0)
                {
                    //Person merge event may have reassigned contact
                    soUser.Person.Contact = CRM.Entities.Contact.GetFromIdxContactId(user.Person.ContactId > 0 ? user.Person.ContactId : soUser.Person.Contact.ContactId);
                }
                // A positive DTO CountryId wins. Otherwise the current country id is used, or 0
                // when the person has no country.
                soUser.Person.Country = CountryRow.GetFromIdxCountryId(user.Person.CountryId > 0 ? user.Person.CountryId : (soUser.Person?.Country?.CountryId ?? 0));

                // A null DTO value keeps the current value; an empty string overwrites it.
                soUser.Person.Mrmrs = user.Person.Mrmrs ?? soUser.Person.Mrmrs;
                soUser.Person.Title = user.Person.Title ?? soUser.Person.Title;
                soUser.Person.Firstname = user.Person.Firstname ?? soUser.Person.Firstname;
                soUser.Person.MiddleName = user.Person.MiddleName ?? soUser.Person.MiddleName;
                soUser.Person.Lastname = user.Person.Lastname ?? soUser.Person.Lastname;
                soUser.Person.Info.Text = user.Person.Description ?? soUser.Person.Info.Text;
                soUser.Person.Kanafname = user.Person.Kanafname ?? soUser.Person.Kanafname;

                soUser.Person.Kanalname = user.Person.Kanalname ?? soUser.Person.Kanalname;
                soUser.Person.Post1 = user.Person.Post1 ?? soUser.Person.Post1;
                soUser.Person.Post2 = user.Person.Post2 ?? soUser.Person.Post2;
                soUser.Person.Post3 = user.Person.Post3 ?? soUser.Person.Post3;

                // Each helper writes only the first row and leaves the rest alone, and a null
                // number or address leaves the rows unchanged.
                UpdatePhoneFromUser(user.Person.DirectPhone, soUser.Person.OfficePhones, user.Person.CountryId);
                UpdatePhoneFromUser(user.Person.FaxPhone, soUser.Person.Faxes, user.Person.CountryId);
                UpdatePhoneFromUser(user.Person.MobilePhone, soUser.Person.MobilePhones, user.Person.CountryId);
                UpdateEmailFromUser(user.Person.Email, user.Person.EmailName, soUser.Person.Emails);

                // These values apply only when positive, so sending 0 cannot clear them.
                if (user.Person.Rank > 0)
                    soUser.Person.Rank = user.Person.Rank;
                if (user.Person.TicketPriorityId > 0)
                    soUser.Person.Row.TicketPriorityId = user.Person.TicketPriorityId;
                if (user.Person.SupportAssociateId > 0)
                    soUser.Person.Row.SupportAssociateId = user.Person.SupportAssociateId;
                if (user.Person.SupportLanguageId > 0)
                    soUser.Person.Row.SupportLanguageId = user.Person.SupportLanguageId; 
            }

            try
            {
                soUser.Deleted = Convert.ToBoolean(user.Deleted);
            }
            catch (Exception ex)
            {
                if (validator != null)
                {
                    validator["Deleted"] = ex.Message;
                }
                else
                {
                    throw;
                }
            }
            // A null Role gives RoleIdx 0. A normal user without a role is reported only through
            // the validator; with no validator nothing is raised.
            soUser.RoleIdx = user.Role?.Id ?? 0;
            if (soUser.RoleIdx == 0 && soUser.UserType == UserType.Normal && validator != null)
                validator["Role"] = "[SR_ACCESS_MANDATORY]";
            // A null UserGroup, OtherGroups or TicketCategories leaves the stored ids as they are.
            if (user.UserGroup != null)
            {
                try
                {
                    soUser.GroupIdx = user.UserGroup.Id;
                }
                catch (Exception ex)
                {
                    if (validator != null)
                    {
                        validator["UserGroup"] = ex.Message;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            if (user.OtherGroups != null)
            {
                try
                {
                    soUser.OtherGroupIds = user.OtherGroups.ConvertArray(i => i.Id);
                }
                catch (Exception ex)
                {
                    if (validator != null)
                    {
                        validator["OtherGroups"] = ex.Message;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            if (user.TicketCategories != null)
            {
                try
                {
                    soUser.EjCategoryIds = user.TicketCategories.ConvertArray(i => i.Id);
                }
                catch (Exception ex)
                {
                    if (validator != null)
                    {
                        validator["TicketCategories"] = ex.Message;
                    }
                    else
                    {
                        throw;
                    }
                }
            }

            if (soUser.ExtraFields != null)
            {
                user.ExtraFields = user.ExtraFields ?? new StringDictionary();
                // Only keys present on both sides are parsed, so unknown DTO keys are ignored and
                // fields missing from the DTO keep their values.
                foreach (var fieldName in user.ExtraFields.Keys.Intersect(soUser.ExtraFields.Names))
                {
                    soUser.ExtraFields.Parse(fieldName, user.ExtraFields[fieldName]);
                }
            }

            if (soUser.CustomFields != null)
            {
                user.CustomFields = user.CustomFields ?? new StringDictionary();
                foreach (var fieldName in user.CustomFields.Keys.Intersect(soUser.CustomFields.Names))
                {
                    soUser.CustomFields.Parse(user.CustomFields, fieldName);
                }
            }

            if (user.Credentials != null)
            {
                // Existing credentials are keyed by type, case-insensitively; if two share a type,
                // the later one wins. Each match is removed from the map, so whatever remains
                // after the loop is dropped from the user. For example, stored "a" and "b" against
                // incoming "B" and "c" updates b, adds c and removes a.
                var existing = new Dictionary<string, SoUserCredential>(user.Credentials.Length, StringComparer.InvariantCultureIgnoreCase);
                foreach (var soCr in soUser.Credentials)
                {
                    existing[soCr.Type] = soCr;
                }

                foreach (var cr in user.Credentials)
                {
                    SoUserCredential soCr;
                    if (existing.TryGetValue(cr.Type.Type, out soCr))
                    {
                        existing.Remove(cr.Type.Type);
                        {
                            // The password rule is checked only when an existing credential is
                            // replaced. A failure throws whatever the validator is, after earlier
                            // credentials were already updated.
                            if (!soCr.IsPasswordLegal(soUser, cr.Value, out string error))
                            {
                                throw new ArgumentException($"The credential with type {cr.Type.DisplayType} cannot be updated: {error}");
                            }
                        }
                        soCr.Value = cr.Value;
                        soCr.DisplayValue = cr.DisplayValue;
                    }
                    else
                    {
                        // New credential types are added without the IsPasswordLegal check.
                        soUser.AddCredential(cr.Type.Type, cr.Value, cr.DisplayValue);
                    }
                }

                foreach (var remaining in existing.Keys)
                {
                    soUser.RemoveCredential(remaining);
                }
            }

            // Rank and Tooltip are copied with no rights check or error capture.
            soUser.Rank = user.Rank;
            soUser.Tooltip = user.Tooltip;
            try
            {
                soUser.UserName = user.UserName;
            }
            catch (Exception ex)
            {
                if (validator != null)
                {
                    validator["UserName"] = ex.Message;
                }
                else
                {
                    throw;
                }
            }

        }

        /// <summary>
        /// A null number leaves the rows untouched. Otherwise the first row is overwritten, or a
        /// new row is added when there are none, so an empty string writes an empty number.
        /// </summary>
        private static void UpdatePhoneFromUser(string phoneNumber, PhoneRows phones, int countryId)
        {
            if (phoneNumber != null)
            {
                var phone = phones.Count > 0 ? phones[0] : phones.AddNew();
                phone.Phone = phoneNumber;
            }
        }

        private static void UpdateEmailFromUser(string emailAddr, string emailDescr, EmailRows emails)
        {
            if (emailAddr != null)
            {
                var email = emails.Count > 0 ? emails[0] : emails.AddNew();
                email.EmailAddress = emailAddr;
                // A null description keeps the row's existing description.
                email.Description = emailDescr ?? email.Description;
            }
        }
    }
}
