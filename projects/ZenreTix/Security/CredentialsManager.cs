/*
 * Lists the installed user-credential plugins and stores untrusted credentials for each associate
 * in credential rows. One shared instance records the plugin names when it is built; Refresh swaps
 * in a new record, and plugin instances are created fresh on each request. Untrusted credentials
 * are rows keyed by type, associate id and a search name made of a prefix, the associate id, '§'
 * and the public value, and QuadaDor encrypts each secret with the associate id. The overloads
 * without an associate id use the current principal and throw when there is no authenticated
 * associate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Administration;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.License;
using ZenreTix.Security.Cryptography;

namespace ZenreTix.Security
{
    /// <summary>
    /// Handles credentials
    /// </summary>
    public class CredentialsManager
    {
        /// <summary>
        /// Shared by all callers through GetCurrent. Refresh replaces it, and references already
        /// handed out keep the old plugin list.
        /// </summary>
        [AllowedMultitenantStatic]
        static CredentialsManager _current = new CredentialsManager();

        const string untrustedCredentialsPrefix = "Untrusted-";

        /// <summary>
        /// Holds plugin names only, captured once by the constructor. GetPlugin creates the
        /// instances on demand.
        /// </summary>
        List<string> _plugins = new List<string>(5);

        CredentialsManager()
        {
            foreach (var pluginItem in PluginFactory.GetPluginInfo(typeof(IUserCredentialPlugin)))
            {
                _plugins.Add(pluginItem.Name);
            }
        }

        public static CredentialsManager GetCurrent()
        {
           return _current;
        }

        public void Refresh()
        {
            _current = new CredentialsManager();
        }

        public IUserCredentialPlugin GetPlugin(string credentialType)
        {
            return PluginFactory.Create<IUserCredentialPlugin>(credentialType);
        }

        public Dictionary<string, IUserCredentialPlugin> GetAllPlugins()
        {
            var pluginsInstances = new Dictionary<string, IUserCredentialPlugin>(_plugins.Count);
            // A fresh instance is created for each name on every call. Names for which the factory
            // returns null are left out, so the dictionary can hold fewer entries than _plugins.
            foreach (var credentialType in _plugins)
            {
                var plugin = GetPlugin(credentialType);
                if (plugin != null)
                    pluginsInstances[credentialType] = plugin;
            }

            return pluginsInstances;
        }

        public IUserCredentialPlugin GetDefaultCredentialPlugin(UserType userType, int personId)
        {
            // Only plugins whose CanHandle accepts the user type compete. The highest
            // GetDefaultPriority wins, ties keep the enumeration order, and null is returned when
            // no plugin qualifies.
            return this.GetAllPlugins().Values
                .Where(v => v.CanHandle(userType))
                .OrderByDescending(v => v.GetDefaultPriority(userType, personId))
                .FirstOrDefault();
        }

        public string[] GetAllInstalledPluginNames()
        {
            return _plugins.ToArray();
        }

        /// <summary>
        /// Remove a specific associates extra/untrusted credentials
        /// </summary>
        public static void RemoveUntrustedCredentials(string type, int associateId, string publicValue)
        {
            // Nothing happens when no matching row exists.
            var credRow = GetUntrustedCredentialsRow(type, associateId, publicValue);
            if (credRow != null)
                credRow.Delete();
        }

        /// <summary>
        /// Remove current users extra/untrusted credentials
        /// </summary>
        public static void RemoveUntrustedCredentials(string type, string publicValue)
        {
            // An associate id of 0 counts as not authenticated.
            if (ZenreTix.SoContext.CurrentPrincipal != null && ZenreTix.SoContext.CurrentPrincipal.AssociateId != 0)
                RemoveUntrustedCredentials(type, ZenreTix.SoContext.CurrentPrincipal.AssociateId, publicValue);
            else
                throw new SoException("Unable to remove credentials without an authenticated user.");
        }

        /// <summary>
        /// Save credentials for a specific user that cannot be trusted to secure information at transfer
        /// </summary>
        /// <param name="type">Type of credentials</param>
        /// <param name="associateId">Associate Id</param>
        /// <param name="credentials">Credentials to be saved</param>
        public static void SaveUntrustedCredentials(string type, int associateId, UntrustedCredentials credentials)
        {
            // An existing row with the same type, associate and public value is updated in place;
            // otherwise a new row is created. Saving twice with one public value therefore does
            // not add a second row.
            var credRow = GetUntrustedCredentialsRow(type, associateId, credentials.PublicValue);
            if (credRow == null)
            {
                credRow = CredentialsRow.CreateNew();
                credRow.AssociateId = associateId;
                credRow.CredentialType = type;
            }

            // Save with fixed text in the searchname so that all rows can be found for one person only
            credRow.SearchName = GetUntrustedPublicSaveValue(credentials.PublicValue, associateId);
            // The secret is encrypted with the associate id, and GetUntrustedCredentials decrypts
            // it with that same id.
            credRow.Secret = QuadaDor.GetCurrent().EncryptString(associateId, credentials.SecretValue);
            credRow.ValidFrom = credentials.ValidFrom;
            credRow.ValidTo = credentials.ValidTo;
            credRow.IsActive = credentials.IsActive ? CredentialUsage.Active : CredentialUsage.Inactive;

            credRow.Save();
        }

        /// <summary>
        /// Save credentials for current user that cannot be trusted to secure information at transfer
        /// </summary>
        /// <param name="type">Type of credentials</param>
        /// <param name="credentials">Credentials to be saved</param>
        public static void SaveUntrustedCredentials(string type, UntrustedCredentials credentials)
        {
            if (ZenreTix.SoContext.CurrentPrincipal != null && ZenreTix.SoContext.CurrentPrincipal.AssociateId != 0)
                SaveUntrustedCredentials(type, ZenreTix.SoContext.CurrentPrincipal.AssociateId, credentials);
            else
                throw new SoException("Unable to save credentials without an authenticated user.");
        }

        public static UntrustedCredentials[] GetUntrustedCredentials(string type)
        {
            if (ZenreTix.SoContext.CurrentPrincipal != null && ZenreTix.SoContext.CurrentPrincipal.AssociateId != 0)
                return GetUntrustedCredentials(type, ZenreTix.SoContext.CurrentPrincipal.AssociateId);
            else
                throw new SoException("Unable to get credentials when not authenticated.");
        }

        /// <summary>
        /// Get credentials without trust for a specific (arbitrary) user
        /// </summary>
        /// <param name="type">Type of credentials to return</param>
        /// <param name="associateId">Credentials will be returned for this associate number</param>
        public static UntrustedCredentials[] GetUntrustedCredentials(string type, int associateId)
        {
            var search = new CredentialsRows.CustomSearch();
            search.Restriction = search.TableInfo.CredentialType.Equal(S.Parameter(type));
            search.Restriction = search.Restriction.And(search.TableInfo.AssociateId.Equal(S.Parameter(associateId)));
            // The '%' wildcard after the fixed prefix, as in Untrusted-42§%, matches every
            // untrusted credential of associate 42 of this type, whatever its public value.
            search.Restriction = search.Restriction.And(search.TableInfo.SearchName.Like(S.Parameter(GetUntrustedPublicSaveValue("%", associateId))));
            CredentialsRows rows = CredentialsRows.GetFromCustomSearch(search);
            if (rows != null && rows.Count > 0)
            {
                var credList = new List<UntrustedCredentials>();
                foreach (CredentialsRow row in rows)
                {
                    var untrustedCredentials = new UntrustedCredentials();
                    // The stored prefix is stripped again, so the caller sees the public value as
                    // it was saved.
                    untrustedCredentials.PublicValue = GetUntrustedPublicReadValue(row.SearchName, row.AssociateId);
                    // ensure secret can only be retrieved by owner of credentials
                    // uses default database - assume this is where secrets are stored
                    if (ZenreTix.SoContext.CurrentPrincipal != null &&
                        (ZenreTix.SoContext.CurrentPrincipal.AssociateId == associateId ||
                         ZenreTix.SoContext.CurrentPrincipal.UserType == UserType.ZenreTixInternal))
                    {
                        untrustedCredentials.SecretValue = QuadaDor.GetCurrent().DecryptString(associateId, row.Secret);
                    }
                    else
                    {
                        // Other callers still get the public value and validity period, but with
                        // an empty secret.
                        untrustedCredentials.SecretValue = string.Empty;
                    }
                    untrustedCredentials.ValidFrom = row.ValidFrom;
                    untrustedCredentials.ValidTo = row.ValidTo;
                    // Any stored value other than zero is reported as active.
                    untrustedCredentials.IsActive = row.IsActive == 0 ? false : true;
                    credList.Add(untrustedCredentials);
                }
                return credList.ToArray();
            }
            // When no rows match, the method returns null rather than an empty array, so callers
            // must check for null.
            return null;
        }

        private static string GetUntrustedPublicReadValue(string text, int associateId)
        {
            string forDisplay = string.Empty;

            // Example: for associate 42 and stored text Untrusted-42§alice, the skip length is 10
            // + 2 + 1 = 13 and the result is alice. Null text, or text of 13 characters or fewer,
            // yields an empty string.
            if (!string.IsNullOrEmpty(text)
                && text.Length > untrustedCredentialsPrefix.Length + associateId.ToString().Length + 1)
            {
                forDisplay = text.Substring(untrustedCredentialsPrefix.Length + associateId.ToString().Length + 1);
            }

            return forDisplay;
        }

        static string GetUntrustedPublicSaveValue(string text, int associateId)
        {
            // Saving and searching use the same format. Passing '%' as the text turns the result
            // into a LIKE pattern for all of an associate's rows.
            return untrustedCredentialsPrefix + associateId.ToString() + "§" + text;
        }

        static CredentialsRow GetUntrustedCredentialsRow(string type, int associateId, string publicValue)
        {
            CredentialsRow.CustomSearch search = new CredentialsRow.CustomSearch();
            search.Restriction = search.TableInfo.CredentialType.Equal(S.Parameter(type));
            search.Restriction = search.Restriction.And(search.TableInfo.AssociateId.Equal(S.Parameter(associateId)));
            // The full search name is used as the LIKE pattern, together with the type and
            // associate restrictions.
            search.Restriction = search.Restriction.And(search.TableInfo.SearchName.Like(S.Parameter(GetUntrustedPublicSaveValue(publicValue, associateId))));
            var credRow = CredentialsRow.GetFromCustomSearch(search);
            // A row whose CredentialsId is 0 is treated as not found, and null is returned.
            if (credRow != null && credRow.CredentialsId != 0)
                return credRow;
            return null;
        }
    }
}
