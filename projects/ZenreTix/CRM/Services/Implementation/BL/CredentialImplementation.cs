/*
 * Connects service calls to user administration and to credential plugins. Saving and deleting
 * load a user with SoUser.ManageUser, change its credentials and save it, reporting any exception
 * as false instead of throwing. Group and user queries look up the plugin registered under a
 * credential type through CredentialsManager.GetCurrent(). An unknown type returns an empty result
 * rather than failing, and plugin results are copied field by field into service carriers. The
 * plugins' asynchronous user queries are waited on synchronously, so those methods block the
 * calling thread until the plugin answers.
 */
using System;
using System.Linq;

using ZenreTix.CRM.Administration;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services;
using ZenreTix.Exceptions;
using ZenreTix.License;
using ZenreTix.Security;

namespace ZenreTix.CRM.Services.Implementation.BL
{
   /// <summary>
   /// Class with methods for handling SoUserCredentials.  
   /// </summary>
   public static class CredentialImplementation
   {
      /// <summary>
      /// Save a Credential against a SoUser
      /// </summary>
      /// <param name="userId">Id of the user to associate the credential with.</param>
      /// <param name="credential">The credential to save to disk.</param>
      /// <returns>true on success.</returns>
      public static bool SaveCredential(int userId, Credential credential)
      {
         // Any exception from loading, changing or saving the user, including one from a null
         // credential or type, is swallowed and reported as false; the cause is neither logged nor
         // rethrown.
         bool result = false;
         try
         {
            ZenreTix.CRM.Administration.SoUser soUser = ZenreTix.CRM.Administration.SoUser.ManageUser(userId);
            soUser.AddCredential(credential.Type.Type, credential.Value, credential.DisplayValue);
            // Save runs only after AddCredential succeeds, and result becomes true only when both
            // complete.
            soUser.Save();
            result = true;
         }
         catch (Exception)
         {
            result = false;
         }
         return result;
      }

      /// <summary>
      /// Delete a Credential from a user.
      /// </summary>
      /// <param name="userId">Id of the user to deassociate the credential from.</param>
      /// <param name="credentialType">Id of the credential to remove for the user.</param>
      /// <returns>True on success.</returns>
      public static bool DeleteCredential(int userId, string credentialType)
      {
         bool result = false;
         try
         {
            ZenreTix.CRM.Administration.SoUser soUser = ZenreTix.CRM.Administration.SoUser.ManageUser(userId);
            // As in SaveCredential, the user is saved only after the removal succeeds, and any
            // failure becomes false.
            soUser.RemoveCredential(credentialType);
            soUser.Save();
            result = true;
         }
         catch (Exception)
         {
            result = false;
         }
         return result;
      }

      /// <summary>
      /// Get all the credentials groups for a credential type.
      /// </summary>
      /// <param name="type">The credential type.</param>
      /// <returns>CredentialsGroup array.</returns>
      [Obsolete("Use FindCredentialsGroups", true)]
      public static CredentialsGroup[] GetCredentialsGroups(string type)
      {
         // The attribute marks this obsolete as an error, so calls fail to compile; a call made
         // anyway, for example through reflection, throws.
         throw new NotImplementedException("Use FindCredentialsGroups");
      }

      /// <summary>
      /// Searches the groups of a credential type through its plugin; an unknown type gives an
      /// empty array. Each group becomes a carrier holding only its display name and name, in the
      /// plugin's order.
      /// </summary>
      public static CredentialsGroup[] FindCredentialsGroups(string type, string searchString)
      {

         IUserCredentialPlugin plugin = CredentialsManager.GetCurrent().GetPlugin(type);
         if (plugin == null)
         {
            return new CredentialsGroup[0];
         }

         UserCredentialGroup[] groups = plugin.FindGroups(searchString);
         CredentialsGroup[] credentialGroups = new CredentialsGroup[groups.Length];
         for (int i = 0; i < groups.Length; i++)
         {
            credentialGroups[i] = new CredentialsGroup { DisplayName = groups[i].DisplayName, Name = groups[i].Name };
         }
         return credentialGroups;
      }

      /// <summary>
      /// Get all the credential users for a group.
      /// </summary>
      /// <param name="type">The credential type.</param>
      /// <param name="groupName">The name of the group to search for users within.</param>
      /// <returns>A credential group with users within.</returns>
      [Obsolete("Use GetCredentialUsersInGroup", false)]
      public static CredentialsGroupUsers GetCredentialUsers(string type, string groupName)
      {
         // Forwards unchanged to GetCredentialUsersInGroup, so both return identical results.
         return GetCredentialUsersInGroup(type, groupName);
      }

      /// <summary>
      /// Gets all the users within a group.
      /// </summary>
      /// <param name="type">The credential type.</param>
      /// <param name="groupName">The name of the group.</param>
      /// <returns>A list of users within a group.</returns>
      public static CredentialsGroupUsers GetCredentialUsersInGroup(string type, string groupName)
      {
         IUserCredentialPlugin plugin = CredentialsManager.GetCurrent().GetPlugin(type);
         if (plugin == null)
            return new CredentialsGroupUsers();
         // Blocks on the plugin's task with GetAwaiter().GetResult(), so a failure inside the task
         // is rethrown here as its own exception rather than wrapped in an AggregateException.
         return GetCredentialsGroupUsers(plugin.GetCredentialUsersInGroupAsync(groupName).GetAwaiter().GetResult());
      }

      /// <summary>
      /// Gets all the users available based on a search string.
      /// </summary>
      /// <param name="type">The type of credentials.</param>
      /// <param name="searchString">The searchString.</param>
      /// <returns>A list of users matching the search string.</returns>
      public static CredentialsGroupUsers FindCredentialUsers(string type, string searchString)
      {
         IUserCredentialPlugin plugin = CredentialsManager.GetCurrent().GetPlugin(type);
         if (plugin == null)
            return new CredentialsGroupUsers();
         // Same blocking wait as above, on the plugin's search by string.
         return GetCredentialsGroupUsers(plugin.FindCredentialUsersAsync(searchString).GetAwaiter().GetResult());
      }

      /// <summary>
      /// Assigns the headings and builds one carrier per plugin user, keeping the length and order
      /// of users.Users; a null list or null Users array throws.
      /// </summary>
      private static CredentialsGroupUsers GetCredentialsGroupUsers(UserCredentialList users)
      {
         CredentialsGroupUsers res = new CredentialsGroupUsers
                                        {
                                           Headings = users.Headings,
                                           Users = new CredentialUser[users.Users.Length]
                                        };

         for (int i = 0; i < users.Users.Length; i++)
         {
            res.Users[i] = new CredentialUser
                              {
                                 Columns = users.Users[i].Columns,
                                 DisplayValue = users.Users[i].DisplayValue,
                                 Value = users.Users[i].Value,
                                 CanCreatePerson = users.Users[i].CanCreatePerson
                              };
         }
         return res;
      }

      /// <summary>
      ///  Returns an array of all available credential types.
      /// </summary>
      /// <returns>CredentialType array.</returns>
      public static CredentialType[] GetCredentialTypes()
      {
         // Plugins are sorted by their type key, so the returned types are ordered by key, while
         // GetCredentialTypesForUserType below keeps the manager's order.
         return (from t in CredentialsManager.GetCurrent().GetAllPlugins()
                 orderby t.Key
                 select GetCredentialType(t.Key, t.Value)).ToArray();
      }

      /// <summary>
      /// Returns an array of credential types available for the given SoUser type.
      /// </summary>
      public static CredentialType[] GetCredentialTypesForUserType(UserType userType)
      {
         // Only plugins whose CanHandle accepts the given user type are kept.
         return CredentialsManager.GetCurrent().GetAllPlugins()
                                 .Where(v => v.Value.CanHandle(userType))
                                 .Select(v => GetCredentialType(v.Key, v.Value))
                                 .ToArray();
      }

      /// <summary>
      /// Builds the type carrier from the plugin's key and descriptive properties; ValueControl
      /// takes the plugin's ControlType.
      /// </summary>
      private static CredentialType GetCredentialType(string type, IUserCredentialPlugin plugin)
      {
         return new CredentialType
         { 
            Type = type, 
            DisplayType = plugin.DisplayType, 
            Description = plugin.Description, 
            ValueControl = plugin.ControlType, 
            CanCreatePerson = plugin.CanCreatePerson, 
            IsUserNameSupported = plugin.IsUserNameSupported 
         };
      }
   }   
}
