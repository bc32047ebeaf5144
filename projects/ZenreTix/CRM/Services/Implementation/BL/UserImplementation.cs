/*
 * Static business-layer operations on users. Each method loads an administration SoUser (by
 * associate id, name or person id, or creates a new one), changes or checks it, saves it where
 * needed, and returns a service User built by UserConversionHelper. Password, validation,
 * external-user and credential methods share this load, change and save sequence. A few helpers
 * run SQL selects directly against the associate, person and ejuser tables. OwnerContactLinkRows
 * changes are paired with OwnerContactCache, and user saves are paired with TicketPrincipalCache
 * flushes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SO = ZenreTix;
namespace ZenreTix.CRM.Services.Implementation.BL
{
    
    public class UserImplementation
    {
        public static User[] GetUserFromPersonId(int personId)
        {
            return GetFromAssociateIds(CRM.Administration.SoUser.ManageUserFromPersonId(personId));
        }

        public static User[] GetUserFromEjUserId(int ejUserId)
        {
            return GetFromAssociateIds(CRM.Administration.SoUser.ManageUserFromEjUserId(ejUserId));
        }

        /// <summary>
        /// Converts each SoUser in order, so the result has the same length and order as the input;
        /// an empty input gives an empty array.
        /// </summary>
        private static User[] GetFromAssociateIds(CRM.Administration.SoUser[] soUsers)
        {
            User[] users = new User[soUsers.Length];
            for (int i = 0; i < soUsers.Length; i++)
            {
                users[i] = UserConversionHelper.GetUser(soUsers[i]);
            }
            return users;
        }

        public static User GetUserFromName(string associateName)
        {
            User user;

            user = UserConversionHelper.GetUser(CRM.Administration.SoUser.ManageUser(associateName));
            // An AssociateId of 0 after conversion counts as "not found", so callers get null
            // instead of an empty user; SaveUserFromName and DeleteUserFromName depend on this
            // null.
            if (user.AssociateId == 0)
                return null;

            return user;
        }
        /// <summary>
        /// Returns false only for SoException raised while setting or saving the password; the name
        /// lookup sits outside the try, so its exceptions reach the caller. The password is passed
        /// on as given.
        /// </summary>
        public static bool SetPasswordFromName(string userName, String password)
        {
            CRM.Administration.SoUser user;

            user = CRM.Administration.SoUser.ManageUser(userName);
            try
            {
                user.SetPassword(password);
                user.Save();
                return true;
            }
            catch (SO.Exceptions.SoException)
            {
                return false;
            }
        }

        public static bool SetPassword(int associateId, string password)
        {
            CRM.Administration.SoUser user;
            user = CRM.Administration.SoUser.ManageUser(associateId);
            try
            {
                // A null password is turned into an empty string before it reaches SetPassword.
                user.SetPassword(password ?? "");
                user.Save();
                return true;
            }
            catch (SO.Exceptions.SoException)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the generated password so the caller can pass it on; no exception is caught
        /// here, so a failed save propagates.
        /// </summary>
        public static string SetGeneratedPasswordFromName(string associateName)
        {
            CRM.Administration.SoUser user;
            string password;
            user = CRM.Administration.SoUser.ManageUser(associateName);
            password = user.SetGeneratedPassword();
            user.Save();
            return password;
        }
        public static string SetGeneratedPassword(int associateId)
        {
            CRM.Administration.SoUser user;
            string password;
            user = CRM.Administration.SoUser.ManageUser(associateId);
            password = user.SetGeneratedPassword();
            user.Save();
            return password;
        }
        /// <summary>
        /// Works on the SoUser of the current principal, so the old password must match that user;
        /// any SoException, including a wrong old password, becomes false.
        /// </summary>
        public static bool ChangeOwnPassword(string oldPassword, string newPassword)
        {
            try
            {
                CRM.Administration.SoUser user;

                user = CRM.Administration.SoUser.GetCurrent();
                user.ChangePassword(oldPassword, newPassword);
                user.Save();
                return true;
            }
            catch (SO.Exceptions.SoException)
            {
                return false;
            }
        }
        public static bool ChangePasswordFromName(string associateName, string oldPassword, string newPassword)
        {
            try
            {
                CRM.Administration.SoUser user;

                user = CRM.Administration.SoUser.ManageUser(associateName);
                user.ChangePassword(oldPassword, newPassword);
                user.Save();
                return true;
            }
            catch (SO.Exceptions.SoException)
            {
                return false;
            }
        }

        /// <summary>
        /// Kept as a wrapper that discards the Reason text of IsUserNameValidWithReason and returns
        /// only its Result.
        /// </summary>
        [Obsolete]
        public static bool IsUserNameValid(int associateId, SO.License.UserType type, int personId, string userName)
        {
            return IsUserNameValidWithReason(associateId, type, personId, userName).Result;
        }

        /// <summary>
        /// An associateId of 0 means a new user: a temporary SoUser is created for personId and
        /// type, and it is never saved here. For an existing user, a personId or type of 0 skips
        /// that consistency check. For example, associateId 12 with personId 0 and type 0 loads
        /// user 12 and checks nothing else.
        /// </summary>
        public static string GetValidUserName(int associateId, SO.License.UserType type, int personId, string userName)
        {
            CRM.Administration.SoUser soUser = null;

            if (associateId != 0)
            {
                soUser = CRM.Administration.SoUser.ManageUser(associateId);
                if (personId != 0 && personId != soUser.PersonId)
                    throw new SO.Exceptions.SoException("Invalid person id specified");
                if (type != 0 && type != soUser.UserType)
                    throw new SO.Exceptions.SoException("Wrong user type specified");
            }
            else
            {
                soUser = CRM.Administration.SoUser.CreateNew(personId, type);
            }

            // The returned name comes from SetValidAssociateName on that SoUser, which may differ
            // from the userName passed in.
            return soUser.SetValidAssociateName(userName);
        }

        public static string GetValidUserNameForNewUser(ZenreTix.CRM.Services.User user)
        {
            return CRM.Administration.SoUser.CreateNew(user.Person.PersonId, user.Type).SetValidAssociateName(user.Name);
        }

        /// <summary>
        /// GetSoUser copies the service user onto a new or loaded SoUser without saving, so the
        /// default name reflects any unsaved changes in user.
        /// </summary>
        public static string GetDefaultAssociateUserName(ZenreTix.CRM.Services.User user)
        {
            return GetSoUser(user).GetDefaultAssociateUserName();                
        }

        /// <summary>
        /// Uses the same load-or-create and consistency checks as GetValidUserName. A mismatch
        /// throws instead of returning a failed result.
        /// </summary>
        public static UserValidationResult IsUserNameValidWithReason(int associateId, SO.License.UserType type, int personId, string userName)
        {
            CRM.Administration.SoUser soUser = null;

            if (associateId != 0)
            {
                soUser = CRM.Administration.SoUser.ManageUser(associateId);
                if (personId != 0 && personId != soUser.PersonId)
                    throw new SO.Exceptions.SoException("Invalid person id specified");
                if (type != 0 && type != soUser.UserType)
                    throw new SO.Exceptions.SoException("Wrong user type specified");
            }
            else
            {
                soUser = CRM.Administration.SoUser.CreateNew(personId, type);
            }

            // Filled by the out parameter of IsAssociateNameLegal and returned alongside the
            // boolean; ValidateUser copies it into the "Name" entry.
            string reason = null;
            return new UserValidationResult
            {
                Result = soUser.IsAssociateNameLegal(userName, out reason),
                Reason = reason
            };
        }

        [Obsolete]
        public static bool IsPasswordValid(int associateId, SO.License.UserType type, int personId, string password)
        {
            return IsPasswordValidWithReason(associateId, type, personId, password).Result;
        }

        /// <summary>
        /// Mirrors IsUserNameValidWithReason but asks IsPasswordLegal, so the password rules apply
        /// to the resolved or temporary SoUser.
        /// </summary>
        public static UserValidationResult IsPasswordValidWithReason(int associateId, SO.License.UserType type, int personId, string password)
        {
            CRM.Administration.SoUser soUser = null;

            if (associateId != 0)
            {
                soUser = CRM.Administration.SoUser.ManageUser(associateId);
                if (personId != 0 && personId != soUser.PersonId)
                    throw new SO.Exceptions.SoException("Invalid person id specified");
                if (type != 0 && type != soUser.UserType)
                    throw new SO.Exceptions.SoException("Wrong user type specified");
            }
            else
            {
                soUser = CRM.Administration.SoUser.CreateNew(personId, type);
            }
            
            string reason = null;
            return new UserValidationResult 
            {
                Result = soUser.IsPasswordLegal(password, out reason),
                Reason = reason
            };
        }

        public static User CreateDefault()
        {
            throw new SO.Exceptions.SoNotSupportedException("This method is not supported. Use CreateDefaultUserFromAssociateType or CreateDefaultUserFromAssociateTypeAndPersonId instead!");
        }

        /// <summary>
        /// Builds an unsaved default user. PersonId 0 creates one with no person.
        /// </summary>
        public static User CreateDefaultUserFromUserTypeAndPersonId(ZenreTix.License.UserType userType, int personId)
        {
            CRM.Administration.SoUser user;

            user = CRM.Administration.SoUser.CreateNew(personId, userType);

            // A default credential is added only when CreateNew produced none. A null plugin for
            // this type and person leaves the user without credentials.
            if (user.Credentials == null || user.Credentials.Length == 0)
            {
                CRM.Administration.IUserCredentialPlugin plugin = SO.Security.CredentialsManager.GetCurrent().GetDefaultCredentialPlugin(userType, personId);
                if (plugin != null)
                    plugin.AddDefaultCredentialsToUser(user);
            }

            return UserConversionHelper.GetUser(user);
        }

        /// <summary>
        /// Same as the person variant with personId 0.
        /// </summary>
        public static User CreateDefaultUserFromUserType(ZenreTix.License.UserType userType)
        {
            return CreateDefaultUserFromUserTypeAndPersonId(userType, 0);
        }

        /// <summary>
        /// Saves an existing user or a new one and returns a freshly loaded copy. The copy is
        /// reloaded by the AssociateId that soUser holds after the save, so server-side changes
        /// made during the save show up in the result.
        /// </summary>
        public static User Save(User user)
        {
            CRM.Administration.SoUser soUser;

            soUser = GetSoUser(user);

            // Foreign-key values from the service user are applied to the SoUser's
            // ForeignKeyHelper before the save, so they are stored in the same save.
            EntityImplementation<Associate>.SetForeignKeyOnContainer(soUser.ForeignKeyHelper, user);

            soUser.Save();

            // The ticket principal cache is flushed after every save, so cached principals are
            // rebuilt with the changed user data.
            SO.Security.Principal.TicketPrincipalCache.GetCurrent().Flush();

            return UserConversionHelper.GetUser(CRM.Administration.SoUser.ManageUser(soUser.AssociateId));
        }

        /// <summary>
        /// AssociateId 0 creates a new SoUser, with the person's id or 0 when Person is null;
        /// otherwise the stored user is loaded. UpdateFromUser then copies the service fields onto
        /// it and may record problems in validator when one is passed.
        /// </summary>
        private static CRM.Administration.SoUser GetSoUser(User user, Dictionary<string, string> validator = null)
        {
            CRM.Administration.SoUser soUser = null;
            if (user.AssociateId == 0)
            {
                if (user.Person != null)
                    soUser = CRM.Administration.SoUser.CreateNew(user.Person.PersonId, user.Type);
                else
                    soUser = CRM.Administration.SoUser.CreateNew(0, user.Type);
            }
            else
            {
                soUser = CRM.Administration.SoUser.ManageUser(user.AssociateId);
            }

            UserConversionHelper.UpdateFromUser(soUser, user, validator);
            return soUser;
        }

        /// <summary>
        /// The type change is applied to the SoUser and converted back, but nothing is saved; the
        /// caller must pass the result to Save to keep it.
        /// </summary>
        public static User ChangeUserType(User user, ZenreTix.License.UserType userType)
        {
            var soUser = GetSoUser(user);
            soUser.UserType = userType;
            return UserConversionHelper.GetUser(soUser);
        }

        /// <summary>
        /// Deletion is requested by flagging IsMarkedForDelete and saving; no user-type check is
        /// made here, unlike DeleteExternalUser.
        /// </summary>
        public static void Delete(int userId)
        {
            CRM.Administration.SoUser soUser;
            soUser = CRM.Administration.SoUser.ManageUser(userId);
            soUser.IsMarkedForDelete = true;
            soUser.Save();
        }

        public static User GetFromId(int id)
        {
            return UserConversionHelper.GetUser(CRM.Administration.SoUser.ManageUser(id));
        }

        /// <summary>
        /// Returns true on success; every failure is logged and rethrown, so this method never
        /// returns false.
        /// </summary>
        public static bool ChangePassword(int associateId, string oldPassword, string newPassword)
        {
            try
            {
                CRM.Administration.SoUser soUser;
                soUser = CRM.Administration.SoUser.ManageUser(associateId);

                soUser.ChangePassword(oldPassword, newPassword);
                soUser.Save();
                return true;
            }
            catch (SO.Exceptions.SoInvalidPasswordException e)
            {
                SO.Diagnostics.SoLogger.LogError<UserImplementation>(e, "Invalid password");
                throw;
            }
            catch (SO.Exceptions.SoException e)
            {
                SO.Diagnostics.SoLogger.LogError<UserImplementation>(e, "");
                throw;
            }
            catch (Exception e)
            {
                SO.Diagnostics.SoLogger.LogError<UserImplementation>(e, "");
                throw;
            }
        }
        /// <summary>
        /// Any SoException from sending or saving becomes a failed OperationResult whose Message is
        /// a resource tag rather than the exception text.
        /// </summary>
        public static OperationResult SendChangePasswordEMail(int associateId)
        {
            try
            {
                CRM.Administration.SoUser soUser;
                soUser = CRM.Administration.SoUser.ManageUser(associateId);

                soUser.SendChangePasswordMail();
                soUser.Save();
                return new OperationResult() { Success = true };
            }
            catch (SO.Exceptions.SoException)
            {
                return new OperationResult() { Success = false, Message = "[SR_PASSWORD_CANNOT_SEND_MAIL]" };
            }
        }

        /// <summary>
        /// Converts the service credentials to the SO.Security form before saving them by type; the
        /// associate overloads below do the same, scoped to one associate.
        /// </summary>
        public static void SaveUntrustedCredentials(string type, UntrustedCredentials credentials)
        {
            SO.Security.UntrustedCredentials soCredentials = UntrustedCredentialsImplementation.GetUntrustedCredentials(credentials);
            SO.Security.CredentialsManager.SaveUntrustedCredentials(type, soCredentials);
        }

        public static UntrustedCredentials[] GetUntrustedCredentials(string type)
        {
            return UntrustedCredentialsImplementation.GetUntrustedCredentials(SO.Security.CredentialsManager.GetUntrustedCredentials(type));
        }

        public static UntrustedCredentials[] GetUntrustedCredentialsForAssociate(int associateId, string type)
        {
            return UntrustedCredentialsImplementation.GetUntrustedCredentials(SO.Security.CredentialsManager.GetUntrustedCredentials(type, associateId));
        }

        public static void SaveUntrustedCredentialsForAssociate(int associateId, string type, UntrustedCredentials credentials)
        {
            SO.Security.UntrustedCredentials soCredentials = UntrustedCredentialsImplementation.GetUntrustedCredentials(credentials);
            SO.Security.CredentialsManager.SaveUntrustedCredentials(type, associateId, soCredentials);
        }

        public static void RemoveUntrustedCredentials(string type, string publicValue)
        {
            SO.Security.CredentialsManager.RemoveUntrustedCredentials(type, publicValue);
        }

        public static void RemoveUntrustedCredentialsForAssociate(int associateId, string type, string publicValue)
        {
            SO.Security.CredentialsManager.RemoveUntrustedCredentials(type, associateId, publicValue);
        }

        /// <summary>
        /// Creates and saves an External user and returns its AssociateId; login right follows
        /// isActive and Deleted is cleared explicitly.
        /// </summary>
        public static int CreateExternalUser(int personId, string userName, string password, int roleId, bool isActive)
        {
            CRM.Administration.SoUser user = CRM.Administration.SoUser.CreateNew(personId, SO.License.UserType.External);
            user.LogonName = userName;
            user.SetPassword(password);
            user.RoleIdx = roleId;
            user.LoginRight = isActive;
            user.Deleted = false;
            user.Save();

            return user.AssociateId;
        }


        /// <summary>
        /// Builds an unsaved user for userType that carries one credential of credentialType. The
        /// plugin is resolved first, so an unknown credential type fails before any person is
        /// created.
        /// </summary>
        public static User CreateDefaultUserFromUserTypeAndCredential(SO.License.UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
        {
            // Find plugin
            CRM.Administration.IUserCredentialPlugin plugin = SO.Security.CredentialsManager.GetCurrent().GetPlugin(credentialType);
            if (plugin == null)
                throw new SO.Exceptions.SoException("Failed to resolve plugin for credential type: " + credentialType);

            User user = null;

            switch (userType)
            {
                case ZenreTix.License.UserType.Normal:
                case ZenreTix.License.UserType.External:
                    {
                        // Try to create person
                        CRM.Entities.Person person = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => plugin.CreatePersonAsync(contactId, credentialValue, credentialDisplayValue));
                        // The plugin's async person creation is waited on through SafeBlock. A
                        // null person is reported with the display value first and the raw value
                        // in parentheses.
                        if (person == null)
                            throw new SO.Exceptions.SoException(string.Format("Failed to create person from credential {1} ({0})", credentialValue, credentialDisplayValue));

                        // The person is saved before the user is built, so
                        // CreateDefaultUserFromUserTypeAndPersonId receives a stored PersonId.
                        person.Save();
                        user = CreateDefaultUserFromUserTypeAndPersonId(userType, person.PersonId);
                    }
                    break;
                // System and Anonymous users are created without any person; any other type is
                // rejected.
                case ZenreTix.License.UserType.System:
                case ZenreTix.License.UserType.Anonymous:
                    {
                        user = CreateDefaultUserFromUserType(userType);
                    }
                    break;
                default:
                    throw new SO.Exceptions.SoException("Unsupported user type: " + userType.ToString());
            }

            if (user == null)
                throw new SO.Exceptions.SoException("Failed to create user");

            // Replaces whatever credentials the default user already had with this single
            // credential. Its CredentialType fields come from the plugin, and CanCreatePerson is
            // set to false.
            user.Credentials = new ZenreTix.CRM.Services.Credential[] 
            {
                 new ZenreTix.CRM.Services.Credential()
                 {
                     Value = credentialValue,
                     DisplayValue = credentialDisplayValue,
                     Type = new CredentialType()
                     {
                        CanCreatePerson = false,
                        Description = plugin.Description,
                        DisplayType = plugin.DisplayType,
                        Type = credentialType,
                        ValueControl = plugin.ControlType,
                        IsUserNameSupported = plugin.IsUserNameSupported
                     },

                 }
             };

            return user;
        }

        /// <summary>
        /// Both command methods hand the work to CustomCommandManager, restricted to
        /// ICustomUserCommandPlugin plugins for User objects.
        /// </summary>
        public static ZenreTix.CRM.Services.CustomCommand[] GetCommands(ZenreTix.CRM.Services.User user)
        {
            return CustomCommands.CustomCommandManager.GetCommands<CustomCommands.ICustomUserCommandPlugin, User>(user);
        }

        public static CommandResult ExecuteCommand(string commandName, ZenreTix.Data.CommandActionResult commandActionResult, ZenreTix.CRM.Services.User user)
        {
            return CustomCommands.CustomCommandManager.ExecuteCommand<CustomCommands.ICustomUserCommandPlugin, User>(commandName, commandActionResult, user);
        }

        /// <summary>
        /// Refuses non-external users, then deletes through the same IsMarkedForDelete flag and
        /// save as Delete.
        /// </summary>
        public static void DeleteExternalUser(int associateId)
        {
            CRM.Administration.SoUser soUser = CRM.Administration.SoUser.ManageUser(associateId);
            if (soUser.UserType != ZenreTix.License.UserType.External)
                throw new SO.Exceptions.SoException("This user is not an external user");

            soUser.IsMarkedForDelete = true;
            soUser.Save();
        }

        /// <summary>
        /// Only the parts whose flag is set in externalUserInfoModification are applied. For
        /// example, ApplyPassword combined with ApplyRole changes the password and RoleIdx and
        /// leaves the logon name and login right untouched.
        /// </summary>
        public static void SetExternalUserInfo(int associateId, string userName, string password, bool isActive, int roleId, ZenreTix.CRM.Services.Util.ExternalUserInfoModification externalUserInfoModification)
        {
            CRM.Administration.SoUser soUser = CRM.Administration.SoUser.ManageUser(associateId);
            if (soUser.UserType != ZenreTix.License.UserType.External)
                throw new SO.Exceptions.SoException("This user is not an external user");

            if ((externalUserInfoModification & Services.Util.ExternalUserInfoModification.ApplyUserName) > 0)
                soUser.LogonName = userName;
            if ((externalUserInfoModification & Services.Util.ExternalUserInfoModification.ApplyPassword) > 0)
                soUser.SetPassword(password);
            if ((externalUserInfoModification & Services.Util.ExternalUserInfoModification.ApplyLoginRight) > 0)
            {
                // Deleted is the inverse of LoginRight. Activation also clears the person's
                // Retired flag to 0; deactivation leaves Retired as it is.
                soUser.Deleted = !isActive;
                soUser.LoginRight = isActive;
                if (isActive)
                    soUser.Person.Retired = 0;
            }
            if ((externalUserInfoModification & Services.Util.ExternalUserInfoModification.ApplyRole) > 0)
                soUser.RoleIdx = roleId;

            // With the Nothing value no changes are made, so the save is skipped.
            if (externalUserInfoModification != Services.Util.ExternalUserInfoModification.Nothing)
                soUser.Save();
        }

        /// <summary>
        /// Same as SetGeneratedPasswordFromName but refuses users that are not External.
        /// </summary>
        public static string GenerateNewPasswordForExternalUser(string associateName)
        {
            CRM.Administration.SoUser soUser = GetExternalSoUser(associateName);
            string password = soUser.SetGeneratedPassword();
            soUser.Save();
            return password;
        }

        /// <summary>
        /// Removes the user's licenses and saves in one call; the same pattern is used by
        /// MakeRetired.
        /// </summary>
        public static void RemoveLicenses(int associateId)
        {
            CRM.Administration.SoUser user = CRM.Administration.SoUser.ManageUser(associateId);
            user.RemoveLicenses();
            user.Save();
        }

        public static void MakeRetired(int associateId, bool retired)
        {
            CRM.Administration.SoUser user = CRM.Administration.SoUser.ManageUser(associateId);
            user.MakeRetired(retired);
            user.Save();
        }
        /// <summary>
        /// Adds an owner-contact link only when none exists for the contact, so repeated calls
        /// leave a single row. Ids of 0 or below are ignored.
        /// </summary>
        public static void AddOwnerContact(int contactId)
        {
            if (contactId <= 0)
                return;
            var search = new ZenreTix.CRM.Rows.OwnerContactLinkRows.CustomSearch();
            search.Restriction = search.TableInfo.ContactId.Equal(SO.Data.S.Parameter(contactId));
            if (ZenreTix.CRM.Rows.OwnerContactLinkRows.GetFromCustomSearch(search).Count == 0)
            {
                var row = CRM.Rows.OwnerContactLinkRow.CreateNew();
                row.SetDefaults();
                row.ContactId = contactId;
                row.Save();
            }
            // The owner-contact cache is flushed even when the link already existed.
            ZenreTix.CRM.Security.OwnerContactCache.GetCurrent().Flush();
        }

        /// <summary>
        /// Deletes every owner-contact link row matching the contact. Ids of 0 or below are
        /// ignored.
        /// </summary>
        public static void RemoveOwnerContact(int contactId)
        {
            if (contactId <= 0)
                return;
            if (CountAssociates(contactId) > 0) // don't remove owner if there are still associates connected to contact
                return;
            var search = new ZenreTix.CRM.Rows.OwnerContactLinkRows.CustomSearch();
            search.Restriction = search.TableInfo.ContactId.Equal(SO.Data.S.Parameter(contactId));
            ZenreTix.CRM.Rows.OwnerContactLinkRows.GetFromCustomSearch(search).Delete();
        }

        /// <summary>
        /// Counts associates whose person belongs to contactId, leaving out External and System
        /// types. It returns 0 when the query yields no row.
        /// </summary>
        private static int CountAssociates(int contactId)
        {
            ZenreTix.CRM.Data.AssociateTableInfo associateInfo = SO.Data.TablesInfo.GetAssociateTableInfo();
            ZenreTix.CRM.Data.PersonTableInfo personInfo = SO.Data.TablesInfo.GetPersonTableInfo();

            SO.Data.SQL.Count ac = SO.Data.S.FieldExpression.Count(associateInfo.AssociateId);
            SO.Data.SQL.Select select = SO.Data.S.NewSelect();
            // The person table is joined through the associate's PersonId so the restriction can
            // filter on the person's ContactId.
            select.JoinRestriction.LeftOuterJoin(associateInfo.PersonId.Equal(personInfo.PersonId));
            select.RestrictionAnd(personInfo.ContactId.Equal(SO.Data.S.Parameter(contactId)));
            select.RestrictionAnd(associateInfo.Type.UnEqual(SO.Data.S.Parameter(ZenreTix.License.UserType.External)));
            select.RestrictionAnd(associateInfo.Type.UnEqual(SO.Data.S.Parameter(ZenreTix.License.UserType.System)));
            select.ReturnFields.Add(ac);
            int result = 0;
            using (SO.Data.QueryExecutionHelper qehelp = new SO.Data.QueryExecutionHelper(select, true))
            {
                if (qehelp.Reader.Read())
                {
                    result = qehelp.Reader.GetInt32(0);
                }
            }

            return result;
        }

        /// <summary>
        /// Loads a user by associate id and throws unless its type is External; the name overload
        /// below applies the same check.
        /// </summary>
        private static CRM.Administration.SoUser GetExternalSoUser(int associateId)
        {
            CRM.Administration.SoUser soUser = CRM.Administration.SoUser.ManageUser(associateId);
            if (soUser.UserType != ZenreTix.License.UserType.External)
                throw new SO.Exceptions.SoException("This user is not an external user");
            return soUser;
        }

        private static CRM.Administration.SoUser GetExternalSoUser(string associateName)
        {
            CRM.Administration.SoUser soUser = CRM.Administration.SoUser.ManageUser(associateName);
            if (soUser.UserType != ZenreTix.License.UserType.External)
                throw new SO.Exceptions.SoException("This user is not an external user");
            return soUser;
        }

        /// <summary>
        /// Finds or creates a person and a user for the given contact details and makes sure the
        /// user has the credential. Returns null when the inputs are not enough.
        /// </summary>
        public static CRM.Services.ResolvedUser ResolveUserFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails, ZenreTix.License.UserType userType, Credential credential)
        {
            ResolvedUser result = new ResolvedUser();
            // Contact 0 is replaced with the owner contact only for Normal users; any other type
            // with contact 0 gets null.
            if (contactId == 0)
            {
                if (userType == SO.License.UserType.Normal)
                    contactId = SO.Data.QuadaDor.GetCurrent().OwnerContactId;
                else
                    return null;
            }

            bool validateName = !string.IsNullOrEmpty(personName);
            bool validatePhone = phoneNumbers != null && phoneNumbers.Length > 0;
            bool validateEmail = emails != null && emails.Length > 0;
            
            // At least one of a name, a phone number or an e-mail is needed. Empty arrays count as
            // missing.
            if (!validateName && !validatePhone && !validateEmail)
                return null;

            if (credential == null)
                return null;

            int personId;
            using (CRM.Services.PersonAgent personAgent = new Services.PersonAgent())
            {
                // PersonAgent resolves an existing person or creates one; PersonCreated tells the
                // caller which happened.
                ResolvedPerson resolvedPerson = personAgent.ResolvePersonFromInfo(contactId, personName, phoneNumbers, emails);
                personId = resolvedPerson.Person.PersonId;
                result.PersonCreated = resolvedPerson.PersonCreated;
            }

            using (CRM.Services.UserAgent userAgent = new Services.UserAgent())
            {
                // Only the first user found for the person is used. When none exists, a default
                // user is created, given its login-right module license and saved.
                User user = userAgent.GetUserFromPersonId(personId).FirstOrDefault();
                if (user == null)
                {
                    User newUser = userAgent.CreateDefaultUserFromUserTypeAndPersonId(userType, personId);
                    CRM.Services.UserHelper.GetModuleLicenseLink(newUser, SO.License.UserTypeHelper.GetLoginRightModuleName(newUser.Type)).Assigned = true;
                    user = userAgent.SaveUser(newUser);
                }

                // Credentials are compared by Value only, so an existing credential with the same
                // value is not saved again.
                if (user.Credentials.FirstOrDefault(c => c.Value == credential.Value) == null)
                {
                    if (!userAgent.SaveCredential(user.AssociateId, credential))
                        throw new SO.Exceptions.SoServerException("Server was unable to save credentials.");
                }

                // The user is loaded again so the result includes a credential that was just
                // saved.
                result.User = userAgent.GetUser(user.AssociateId);
                return result;
            }
        }

        public static CredentialType[] GetCredentialTypes()
        {
            return ZenreTix.CRM.Services.Implementation.BL.CredentialImplementation.GetCredentialTypes();
        }

        /// <summary>
        /// Saves the given user only after checking that the name resolves to a user with the same
        /// AssociateId. An unknown name throws SoNotFoundException; a mismatch throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static ZenreTix.CRM.Services.User SaveUserFromName(string userName, SO.CRM.Services.User user)
        {
            if (userName == null)
            {
                throw new System.ArgumentNullException("userName");
            }

            if (user == null) 
            {
                throw new System.ArgumentNullException("user");
            }

            ZenreTix.CRM.Services.User serverUser = GetUserFromName(userName);
            if (serverUser == null)
            {
                throw new SO.Exceptions.SoNotFoundException(string.Format("Unable to find user with name '{0}'.", userName));
            }

            if (serverUser.AssociateId != user.AssociateId)
            {
                string reason = string.Format("Provided user-objected has different AssociateID ({0}) than the one resolved via userName-lookup ({1}).",
                        user.AssociateId, serverUser.AssociateId);

                throw new System.ArgumentOutOfRangeException("user", reason);
            }

            return Save(user);
        }

        /// <summary>
        /// Resolves the name to an associate id and deletes through Delete; an unknown name throws
        /// instead of being ignored.
        /// </summary>
        public static void DeleteUserFromName(string userName)
        {
            if (userName == null)
            {
                throw new System.ArgumentNullException("userName");
            }

            ZenreTix.CRM.Services.User serverUser = GetUserFromName(userName);
            if (serverUser == null)
            {
                throw new SO.Exceptions.SoNotFoundException(string.Format("Unable to find user with name '{0}'.", userName));
            }

            Delete(serverUser.AssociateId);
        }

        public static bool CanChangePassword(int associateId)
        {
            CRM.Administration.SoUser user = CRM.Administration.SoUser.ManageUser(associateId);
            return user.CanChangePassword;
        }

        public static ZenreTix.Data.ChangePasswordType[] GetSupportedChangePasswordTypes(int associateId)
        {
            CRM.Administration.SoUser user = CRM.Administration.SoUser.ManageUser(associateId);
            return user.GetSupportedChangePasswordTypes();
        }
        /// <summary>
        /// True when no other associate has an ejuser username equal to nickName. A null or empty
        /// nick name counts as not unique.
        /// </summary>
        public static bool IsNickNameUnique(int associateId, string nickName)
        {
            if (nickName.IsNullOrEmpty())
                return false;

            CRM.Data.AssociateTableInfo associateInfo = SO.Data.TablesInfo.GetAssociateTableInfo();
            CRM.Data.EjuserTableInfo ejuserInfo = SO.Data.TablesInfo.GetEjuserTableInfo();

            SO.Data.SQL.Select select = SO.Data.S.NewSelect();
            select.JoinRestriction.InnerJoin(ejuserInfo.EjuserId.Equal(associateInfo.EjUserId));
            // The user's own associate row is left out, so keeping an unchanged nick name still
            // passes. With AssociateId 0 no row is left out.
            select.RestrictionAnd(associateInfo.AssociateId.UnEqual(associateId));
            select.RestrictionAnd(ejuserInfo.Username.Equal(nickName));
            select.ReturnFields.Add(associateInfo.AssociateId);

            return SO.Data.QueryExectionExtensions.ExecuteReader(select, false).Count() == 0;
        }

        public static CredentialType[] GetCredentialTypesForUserType(ZenreTix.License.UserType userType)
        {
            return CRM.Services.Implementation.BL.CredentialImplementation.GetCredentialTypesForUserType(userType);
        }

        /// <summary>
        /// A null appToken is turned into an empty string before the current principal builds the
        /// token.
        /// </summary>
        internal static string GetAccessToken(string appToken, bool includeCS)
        {
            appToken = appToken ?? "";
            return SoContext.CurrentPrincipal.Principal.GetAccessToken(appToken, includeCS);
        }

        /// <summary>
        /// Collects field errors for a service user into a key-to-message map; an empty result
        /// means no rule failed.
        /// </summary>
        public static StringDictionary ValidateUser(CRM.Services.User user)
        {
            Dictionary<string, string> validator = new Dictionary<string, string>();
            // Building the SoUser first lets UpdateFromUser add its own errors to validator before
            // the checks below run.
            var soUser = GetSoUser(user, validator);

            // A new person (PersonId 0) needs a first name or a last name; without either, both
            // fields get the same message.
            if (user.Person != null && user.Person.PersonId == 0 && user.Person.Firstname.IsNullOrEmpty() && user.Person.Lastname.IsNullOrEmpty())
            {
                validator["Firstname"] = "[SR_PDLG_MUSTHAVEANAME]";
                validator["Lastname"] = "[SR_PDLG_MUSTHAVEANAME]";
            }

            // A Normal user's person must belong to a contact that the owner-contact cache reports
            // as an employee-owner contact; contact 0 always fails this check.
            if (user.Person != null && user.Type == SO.License.UserType.Normal)
            {
                if (user.Person.ContactId == 0 || !ZenreTix.CRM.Security.OwnerContactCache.GetCurrent().IsContactEmployeeUserOwner(user.Person.ContactId))
                {
                    validator["ContactId"] = "[SR_ONLY_EXTERN_CAN_BE_PERSON_ON_NON_OWNER_CONTACTS]";
                }
            }

            // IsNickNameUnique returns false for an empty nick name, so an empty NickName is
            // reported here as well.
            if (!IsNickNameUnique(user.AssociateId, user.NickName))
            {
                validator["NickName"] = "[SR_NICKNAME_UNIQUE]";
            }

            // A null Person passes personId 0, which skips the person-consistency check for
            // existing users.
            var result = IsUserNameValidWithReason(user.AssociateId, user.Type, user.Person?.PersonId ?? 0, user.Name);
            if (!result.Result)
            {
                validator["Name"] = result.Reason;
            }

            
            // The SoUser's own validation runs last on the same map, then the keys are normalized
            // before the map is wrapped in the returned StringDictionary.
            soUser.Validate(validator);
            validator = SO.CRM.Entities.ValidatorHelper.NormalizeKeys(validator);

            return new StringDictionary(validator);
        }
    }
}
