/*
 * Provides mail reader and sender plugins, logs them in to mail servers, and works out which
 * server credentials an associate should use. MailReader and MailSender ask PluginFactory for the
 * components named in the Mail/Component config and apply the Mail/Timeout preference; the Login
 * methods take one of those and log it in, retrying once with the password resolved again through
 * AccessGateway. The BeginRead and BeginSend overloads each funnel into one method that opens a
 * MessageStoreSession or OutgoingMailSession. Their parameterless forms take server, user,
 * password and SSL flag from GetLoginCredentials, which reads CredentialsManager entries, and for
 * SMTP can fall back to the IMAP server or the SmtpServer preferences. The class has no fields, so
 * every call goes back to config, preferences and the credential store.
 */
using System;
using System.Text;
using System.Web;
using ZenreTix.CRM.Services;
using ZenreTix.Configuration;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security;
using ZenreTix.Util;
using UntrustedCredentials = ZenreTix.Security.UntrustedCredentials;

namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// Static entry point for mail access: plugin creation, server login with one password retry,
    /// session creation and credential lookup.
    /// </summary>
    public static class SoMail
    {
        /// <summary>
        /// Each read creates a reader through PluginFactory from the Mail/Component/Reader config
        /// key and sets its timeout. Any failure, including the two checks below, is logged and
        /// rethrown as one SoException. Its message is the original message, a blank line, then the
        /// config help text from GetConfigErrorMessage.
        /// </summary>
        public static ISoIncomingMailInterface MailReader
        {
            get
            {
                ISoIncomingMailInterface reader = null;
                try
                {
                    string componentId = ConfigFile.Mail.Component.Reader;

                    if (string.IsNullOrEmpty(componentId))
                    {
                        throw new SoException("No e-mail reader component found");
                    }

                    // A null result from the factory is turned into an exception so the catch
                    // below adds the config help to it.
                    reader = (ISoIncomingMailInterface)PluginFactory.Create(typeof(ISoIncomingMailInterface), componentId);
                    if (reader == null)
                    {
                    	throw new SoException("Unable to load/create e-mail reader: '" + componentId + "'");
                    }

                    int timeout = GetTimeout();
                    reader.SetTimeout(timeout);
                }
                catch (Exception e)
                {
                    StringBuilder builder = new StringBuilder();
                    builder.AppendLine(e.Message);
                    builder.AppendLine();
                    builder.AppendLine(GetConfigErrorMessage());
                    SoLogger.LogExceptionError(e);
                    throw new SoException(builder.ToString(), e);
                }

                return reader;
            }
        }

        /// <summary>
        /// Same steps as MailReader, but uses the Mail/Component/Sender key and the outgoing
        /// interface.
        /// </summary>
        public static ISoOutgoingMailInterface MailSender
        {
            get
            {
                ISoOutgoingMailInterface sender = null;
                try
                {
                    string componentId = ConfigFile.Mail.Component.Sender;

                    if (string.IsNullOrEmpty(componentId))
                    {
                        throw new SoException("No e-mail sender component found");
                    }

                    sender = (ISoOutgoingMailInterface)PluginFactory.Create(typeof(ISoOutgoingMailInterface), componentId);
                    if (sender == null)
                    {
                    	throw new SoException("Unable to load/create e-mail sender: '" + componentId + "'");
                    }

                    int timeout = GetTimeout();
                    sender.SetTimeout(timeout);
                }
                catch (Exception e)
                {
                    StringBuilder builder = new StringBuilder();
                    builder.AppendLine(e.Message);
                    builder.AppendLine();
                    builder.AppendLine(GetConfigErrorMessage());
                    SoLogger.LogExceptionError(e);
                    throw new SoException(builder.ToString(), e);
                }

                return sender;
            }
        }

        /// <summary>
        /// Reads the Timeout value from the Mail preference section, or 60 when it is not set. The
        /// same value is passed to both readers and senders.
        /// </summary>
        private static int GetTimeout()
        {
            return SoPreference.GetInt("Mail", "Timeout", 60);
        }

        public static ISoIncomingMailInterface LoginIncomingExtended(string protocol, string server, int port, string username, string password, string folder, bool readOnly, bool createFolderIfNotFound)
        {
            if (string.IsNullOrEmpty(protocol))
            {
                throw new SoException("No protocol provided");
            }

            if (string.IsNullOrEmpty(server))
            {
                throw new SoException("No mailserver provided");
            }

            if (string.IsNullOrEmpty(username))
            {
                throw new SoException("No username provided");
            }

            // Creating the reader here means configuration errors surface before any password is
            // resolved.
            ISoIncomingMailInterface reader = MailReader;

            // The caller's password is kept so that each attempt resolves from the same input
            // rather than from the previous attempt's result.
            string unresolvedPassword = password;
            bool update = false;
            // Two passes at most. The first resolves with update false; if Login throws, update
            // becomes true and the second pass resolves again. A second failure is logged and
            // thrown.
            for (int i = 0; i < 2; i++)
            {
                password = AccessGateway.ResolvePassword(unresolvedPassword, update);

                try
                {
                    string connection = protocol + "://" + HttpUtility.UrlEncode(username) + ":" +
                                    HttpUtility.UrlEncode(password) + "@" + server;
                // A port of zero or less leaves the port out.
                if (port > 0)
                {
                    connection += ":" + port.ToString();
                }

                reader.Login(connection);
            }
            catch (Exception e)
            {
                // Only the first failure is retried; on the second pass i is 1 and the exception
                // is wrapped.
                if (i < 1)
                {
                    update = true;
                    continue;
                }
                SoException exception = new SoException("Error while connecting to server", e);
                SoLogger.LogExceptionError(exception);
                throw exception;
            }
                // Reached only after Login returns without throwing, ending the retry loop.
                break;
            }

            // The comparison is exact, so only lower-case "imap" or "imaps" leads to folder
            // selection. Other protocols return the reader with no folder selected.
            if (protocol == "imap" || protocol == "imaps")
            {
                // An empty folder defaults to "INBOX". This differs from GetFolderName, which
                // defaults to "Inbox".
                if (string.IsNullOrEmpty(folder))
                {
                    folder = "INBOX";
                }

                try
                {
                    // The folder is created only when asked to and the reader reports it missing.
                    // Any exception from these calls is wrapped with the folder name.
                    if (createFolderIfNotFound && !reader.GetFolderExist(folder))
                    {
                        reader.CreateFolder(folder);
                    }
                    reader.SelectFolder(folder, readOnly);
                }
                catch (Exception e)
                {
                    SoException exception = new SoException("Error while setting active folder: " + folder, e);
                    SoLogger.LogExceptionError(exception);
                    throw exception;
                }
            }

            return reader;
        }

        /// <summary>
        /// Logs a reader in using SetServer followed by a username/password Login, instead of a
        /// URL. Returns null when Login reports false on both passes. Throws SoException when
        /// SetServer fails, or when Login throws on the second pass.
        /// </summary>
        public static ISoIncomingMailInterface LoginIncoming(string server, string username, string password, bool useSSL, string folder, bool readOnly, bool createFolderIfNotFound)
        {
            if (string.IsNullOrEmpty(server))
            {
                throw new SoException("No mailserver provided");
            }

            if (string.IsNullOrEmpty(username))
            {
                throw new SoException("No username provided");
            }

            ISoIncomingMailInterface reader = MailReader;

            try
            {
                // SetServer runs once, before the retry loop; only the login step is retried.
                reader.SetServer(server, useSSL);
            }
            catch (Exception e)
            {
                SoException exception = new SoException("Error while connecting to server", e);
                // The message template uses a named placeholder that is filled from e.Message by
                // the logger.
                SoLogger.LogWarning<ISoIncomingMailInterface>("LoginIncoming() Could not connect to imap server: {ex.Message}", e.Message); 
                throw exception;
            }

            string unresolvedPassword = password;
            bool update = false;
            bool loggedIn = false;
            // A false result from Login and an exception both lead to a second pass with update
            // set to true. Only an exception on the second pass throws; a false result on it just
            // ends the loop.
            for (int i = 0; i < 2; i++)
            {
                password = AccessGateway.ResolvePassword(unresolvedPassword, update);

                try
                {
                    // loggedIn keeps the last result, and the check after the loop uses it to
                    // decide between returning the reader and returning null.
                    loggedIn = reader.Login(username, password);
                    if (loggedIn)
                    {
                        break;
                    }
                    update = true;
                }
                catch (Exception e)
                {
                    if (i < 1)
                    {
                        update = true;
                        continue;
                    }
                    // The reader is logged out before the exception is thrown, so the caller never
                    // receives it.
                    reader.Logout();
                    SoException exception = new SoException("Error while logging in to server", e);
                    SoLogger.LogWarning<ISoIncomingMailInterface>("LoginIncoming() Could not log in to imap server: {ex.Message}", e.Message);
                    throw exception;
                }
            }

            if (!loggedIn)
            {
                return null;
            }

            // Unlike LoginIncomingExtended, an empty folder means no folder is selected at all,
            // whatever the protocol.
            if (!string.IsNullOrEmpty(folder))
            {
                try
                {
                    if (createFolderIfNotFound && !reader.GetFolderExist(folder))
                    {
                        reader.CreateFolder(folder);
                    }
                    reader.SelectFolder(folder, readOnly);
                }
                catch (Exception e)
                {
                    SoException exception = new SoException("Error while setting active folder: " + folder, e);
                    SoLogger.LogWarning<ISoIncomingMailInterface>("LoginIncoming() Could not Select folder {folder} on imap server: {ex.Message}", folder, e.Message);
                    throw exception;
                }
            }

            return reader;
        }

        /// <summary>
        /// Outgoing version of LoginIncomingExtended. Username is optional here, and there is no
        /// folder step. Returns the sender once Login returns without throwing, or throws after two
        /// failures.
        /// </summary>
        public static ISoOutgoingMailInterface LoginOutgoingExtended(string protocol, string server, int port, string username, string password)
        {
            if (string.IsNullOrEmpty(protocol))
            {
                throw new SoException("No protocol provided");
            }

            if (string.IsNullOrEmpty(server))
            {
                throw new SoException("No mailserver provided");
            }

            ISoOutgoingMailInterface sender = MailSender;

            string unresolvedPassword = password;
            bool update = false;
            for (int i = 0; i < 2; i++)
            {
                password = AccessGateway.ResolvePassword(unresolvedPassword, update);

                try
                {
                    string connection = protocol + "://";

                    if (!string.IsNullOrEmpty(username))
                    {
                        connection += HttpUtility.UrlEncode(username) + ":" + HttpUtility.UrlEncode(password) + "@";
                    }

                    connection += server;

                    if (port > 0)
                    {
                        connection += ":" + port.ToString();
                    }

                    sender.Login(connection);
                }
                catch (Exception e)
                {
                    if (i < 1)
                    {
                        update = true;
                        continue;
                    }
                    SoLogger.LogExceptionError(e);
                    throw new SoException("Error while connecting to server.", e);
                }
                break;
            }

            return sender;
        }

        /// <summary>
        /// Calls SetServer once and then tries Login up to twice, with the password resolved again
        /// on the second pass. The sender is returned after the loop whatever the result of the
        /// last Login, unless an exception on the second pass throws.
        /// </summary>
        public static ISoOutgoingMailInterface LoginOutgoing(string server, string username, string password, bool useSSL)
        {
            if (string.IsNullOrEmpty(server))
            {
                throw new SoException("No mailserver provided");
            }

            ISoOutgoingMailInterface sender = MailSender;

            try
            {
                sender.SetServer(server, useSSL);
            }
            catch (Exception e)
            {
                SoLogger.LogExceptionError(e);
                throw new SoException("Error while connecting to server.", e);
            }

            string unresolvedPassword = password;
            bool update = false;
            for (int i = 0; i < 2; i++)
            {
                password = AccessGateway.ResolvePassword(unresolvedPassword, update);
                try
                {
                    // A true result ends the loop at once. A false result sets update so the next
                    // pass resolves the password again.
                    if (sender.Login(username, password))
                    {
                        break;
                    }

                    update = true;
                }
                catch (Exception e)
                {
                    if (i < 1)
                    {
                        update = true;
                        continue;
                    }
                    // The sender is logged out before the exception leaves the method.
                    sender.Logout();
                    SoLogger.LogExceptionError(e);
                    throw new SoException("Error while logging in to server.", e);
                }
            }

            return sender;
        }

        /// <summary>
        /// Builds the help text added to plugin-creation errors. It holds a sample configSections
        /// declaration and a sample ZenreTix block with Mail/Component Reader and Sender keys and a
        /// Factory/DynamicLoad entry.
        /// </summary>
        private static string GetConfigErrorMessage()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("Please make sure you have a Mail/Component section properly set in your config file,");
            builder.AppendLine("and that the specified implementation is loaded in the Factory/DynamicLoad section.");

            builder.AppendLine("Ex:");
            builder.AppendLine("<configSections>");
            builder.AppendLine("     <sectionGroup name=\"Mail\">");
            builder.AppendLine("          <section name=\"Component\" type=\"System.Configuration.NameValueSectionHandler, System, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\"/>");
            builder.AppendLine("     </sectionGroup>");
            builder.AppendLine("</configSections>");

            builder.AppendLine("<ZenreTix>");
            builder.AppendLine("     <Mail>");
            builder.AppendLine("          <Component>");
            builder.AppendLine("              <add key=\"Reader\" value=\"EasyMail\" />");    //Ex:
            builder.AppendLine("              <add key=\"Sender\" value=\"EasyMail\" />");    //Ex:
            builder.AppendLine("          </Component>");
            builder.AppendLine("     </Mail>");
            builder.AppendLine("     <Factory>");
            builder.AppendLine("          <DynamicLoad>");
            builder.AppendLine("              <add key=\"ZenreTixMail\" value=\"SoMail.dll\" />");    //Ex:
            builder.AppendLine("          </DynamicLoad>");
            builder.AppendLine("     </Factory>");
            builder.AppendLine("</ZenreTix>");

            return builder.ToString();
        }

        /// <summary>
        /// Check if we have enough information to read mail
        /// </summary>
        /// <returns>true if enough information</returns>
        public static bool CanRead
        {
            get
            {
                // Both the server and the username from the associate's IMAP credentials must be
                // non-empty. With no current principal, GetLoginCredentials throws instead of this
                // returning false.
                SoMailCredentials creds = GetLoginCredentials("imap");
                return (!string.IsNullOrEmpty(creds.Server) && !string.IsNullOrEmpty(creds.Username));
            }
        }

        /// <summary>
        /// Create a new MessageStoreSession for the specified folder on the associate's default IMAP server.
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public static MessageStoreSession BeginRead(SoMailFolder folder)
        {
            // The stored credentials are passed as they are; an empty server or username is not
            // rejected here.
            SoMailCredentials creds = GetLoginCredentials("imap");
            return BeginRead(folder, creds.Server, creds.Username, creds.Password, creds.UseSSL);
        }

        /// <summary>
        /// Create a new MessageStoreSession for the specified folder on the specified IMAP server credentials.
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="useSSL"></param>
        /// <returns></returns>
        public static MessageStoreSession BeginRead(SoMailFolder folder, string server, string userName, string password, bool useSSL)
        {
            // An unrecognised folder value maps to an empty folder name, which is then passed on
            // unchanged.
            return BeginRead(GetFolderName(folder), server, userName, password, useSSL);
        }

        /// <summary>
        /// Creates a new MessageStoreSession class associated with the specified folder on the IMAP server (not using SSL).
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static MessageStoreSession BeginRead(SoMailFolder folder, string server, string userName, string password)
        {
            return BeginRead(folder, server, userName, password, false);
        }

        /// <summary>
        /// Creates a new MessageStoreSession class associated with the specified custom folder on the IMAP server.
        /// </summary>
        /// <param name="folderName"></param>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static MessageStoreSession BeginRead(string folderName, string server, string userName, string password)
        {
            return BeginRead(folderName, server, userName, password, false);
        }

        /// <summary>
        /// Creates a new MessageStoreSession class associated with the specified custom folder on the IMAP server.
        /// </summary>
        /// <param name="folderName"></param>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="useSSL"></param>
        /// <returns></returns>
        public static MessageStoreSession BeginRead(string folderName, string server, string userName, string password, bool useSSL)
        {
            return BeginRead(folderName, server, userName, password, useSSL, false);
        }

        /// <summary>
        /// Creates a new MessageStoreSession class connected to the specified custom folder on the IMAP server.
        /// 
        /// Use this method instead of the LoginIncomingExtended method because it throws more detailed exceptions.
        /// </summary>
        /// <param name="folderName"></param>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="useSSL"></param>
        /// <returns></returns>
        public static MessageStoreSession BeginRead(string folderName, string server, string userName, string password, bool useSSL, bool readOnly)
        {
            MessageStoreSession session = null;

            try
            {
                string unresolvedPassword = password;
                // The first pass resolves the password with update false and the second with true.
                // Only the constructor is retried, and a second failure is logged before it is
                // thrown.
                for (int i = 0; i < 2; i++)
                {
                    password = AccessGateway.ResolvePassword(unresolvedPassword, (i > 0));

                    try
                    {
                        session = new MessageStoreSession(folderName, server, userName, password, useSSL, readOnly);
                        break;
                    }
                    catch (Exception err)
                    {
                        if (i < 1)
                            continue;
                        SoLogger.LogExceptionError(err);
                        throw new SoException("Error while connecting to server.", err);
                    }
                }
            }
            catch (Exception err)
            {
                // The outer catch also catches the SoException thrown on the second pass, and any
                // exception from ResolvePassword. The caller therefore sees this message wrapping
                // "Error while connecting to server." wrapping the original error.
                throw new SoException("Failed to create a new session with IMAP server: " + server, err);
            }

            return session;
        }

        /// <summary>
        /// Check if we have enough information to send mail
        /// </summary>
        /// <returns>true if enough information</returns>
        public static bool CanSend
        {
            get
            {
                // Only a server is required. Because the SMTP lookup falls back to the IMAP server
                // or the SmtpServerName preference, this can be true even when no SMTP credentials
                // are stored.
                SoMailCredentials creds = GetLoginCredentials("smtp");
                return (!string.IsNullOrEmpty(creds.Server));
            }
        }

        /// <summary>
        /// Create a new OutgoingMailSession for the associate's default SMTP server
        /// </summary>
        /// <returns></returns>
        public static OutgoingMailSession BeginSend()
        {
            SoMailCredentials creds = GetLoginCredentials("smtp");
            return BeginSend(creds.Server, creds.Username, creds.Password, creds.UseSSL);
        }

        /// <summary>
        /// Create a new OutgoingMailSession for the specified custom server
        /// </summary>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static OutgoingMailSession BeginSend(string server, string userName, string password)
        {
            return BeginSend(server, userName, password, false);
        }

        /// <summary>
        /// Create a new OutgoingMailSession for the specified server
        /// </summary>
        /// <param name="server"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="useSSL"></param>
        /// <returns></returns>
        public static OutgoingMailSession BeginSend(string server, string userName, string password, bool useSSL)
        {
            try
            {
                // Unlike BeginRead, there is no password resolution or retry; the password is
                // passed exactly as given.
                return new OutgoingMailSession(server, userName, password, useSSL);
            }
            catch (Exception err)
            {
                throw new SoException("Failed to create a new session with SMTP server: " + server, err);
            }
        }

        /// <summary>
        /// Gets the name of the specified system folder.
        /// Returns an empty string if folder not recognized
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public static string GetFolderName(SoMailFolder folder)
        {
            // Each system folder name can be overridden by a Mail preference. For example,
            // SentItems reads NameSent and falls back to "Sent Items" when that preference is not
            // set.
            switch (folder)
            {
                case SoMailFolder.Inbox:
                    return MailPreference("NameInbox", "Inbox");

                case SoMailFolder.Drafts:
                    return MailPreference("NameDrafts", "Drafts");

                case SoMailFolder.SentItems:
                    return MailPreference("NameSent", "Sent Items");

                case SoMailFolder.DeletedItems:
                    return MailPreference("NameDeleted", "Trash");
            }

            return string.Empty;
        }

        /// <summary>
        /// Fills in whatever server details the queue argument lacks from the current associate's
        /// stored credentials. The SMTP server, user, password and SSL flag are replaced together,
        /// and only when SmtpServer is empty.
        /// </summary>
        internal static void UpdateSendMailQueueArgument(SendMailQueueArgument argument)
        {
            if (string.IsNullOrEmpty(argument.SmtpServer))
            {
                SoMailCredentials loginCredentials = GetLoginCredentials("smtp");
                argument.SmtpServer = loginCredentials.Server;
                argument.SmtpUser = loginCredentials.Username;
                argument.SmtpPassword = loginCredentials.Password;
                argument.SmtpSSL = loginCredentials.UseSSL;
            }

            // The IMAP lookup runs even when nothing needs filling, so a call without a current
            // principal throws here.
            SoMailCredentials credentials = GetLoginCredentials("imap");
            // Update the Imap credentials if this is necessary
            if (string.IsNullOrEmpty(argument.ImapServer))
            {
                argument.ImapServer = credentials.Server;
                argument.ImapSSL = credentials.UseSSL;
            }
            // The IMAP user and password are filled separately from the IMAP server. An argument
            // that already has a server but no user still gets the stored user and password.
            if (string.IsNullOrEmpty(argument.ImapUser))
            {
                argument.ImapUser = credentials.Username;
                argument.ImapPassword = credentials.Password;
            }
        }

        /// <summary>
        /// Uses the associate of SoContext.CurrentPrincipal and throws SoException when there is
        /// none.
        /// </summary>
        public static SoMailCredentials GetLoginCredentials(string type)
        {
            if (ZenreTix.SoContext.CurrentPrincipal == null)
            {
                throw new SoException("No authorized user to get credentials for");
            }

            return GetLoginCredentials(ZenreTix.SoContext.CurrentPrincipal.AssociateId, type);
        }

        /// <summary>
        /// Returns the stored credentials of the given type when any exist. Otherwise, for SMTP, it
        /// derives credentials from IMAP; for any other type it returns an empty SoMailCredentials,
        /// so callers get an object rather than null on this path.
        /// </summary>
        public static SoMailCredentials GetLoginCredentials(int associateId, string type)
        {
            UntrustedCredentials cred = GetUntrustedCredentials(associateId, type);
            if (cred != null)
            {
                return GetSoMailCredentials(cred);
            }

            //If credentials dont exist, try to create
            //SMTP credentials based on IMAP
            if (type.ToLowerInvariant() == "smtp")
            {
                // This recursive call uses type "imap", which cannot recurse again. It keeps the
                // IMAP username and password for the SMTP result.
                SoMailCredentials credsFromImap = GetLoginCredentials(associateId, "imap");
                if (credsFromImap == null || string.IsNullOrEmpty(credsFromImap.Server))
                {
                    // With no IMAP server the result comes only from preferences and has no
                    // username or password. For example, SmtpServerName "host" and SmtpServerPort
                    // "25" give "host:25", and a missing port gives just "host".
                    credsFromImap = new SoMailCredentials();
                    credsFromImap.Server = MailPreference("SmtpServerName");
                    string port = MailPreference("SmtpServerPort");
                    if (!string.IsNullOrEmpty(credsFromImap.Server) && !string.IsNullOrEmpty(port))
                        credsFromImap.Server += ":" + port;
                }
                else if (!string.IsNullOrEmpty(credsFromImap.Server))
                {
                    string[] serverParams = credsFromImap.Server.Split(':'); // Splits "host:143" into "host" and "143"
                    credsFromImap.Server = serverParams[0];
                }

                return credsFromImap;
            }

            return new SoMailCredentials();
        }

        /// <summary>
        /// Picks the first active entry, or the first entry when none is active, or null when the
        /// list is null or empty.
        /// </summary>
        private static UntrustedCredentials GetUntrustedCredentials(int associateId, string type)
        {
            UntrustedCredentials cred = null;
            UntrustedCredentials[] credentialsList = CredentialsManager.GetUntrustedCredentials(type, associateId);
            if (credentialsList != null && credentialsList.Length > 0)
            {
                foreach (UntrustedCredentials suspectedCred in credentialsList)
                {
                    if (suspectedCred.IsActive)
                    {
                        cred = suspectedCred;
                        break;
                    }
                }
                if (cred == null)
                {
                    cred = credentialsList[0];
                }
            }
            return cred;
        }

        /// <summary>
        /// PublicValue holds server, username and an SSL flag separated by '§', and SecretValue is
        /// used as the password. For example, "host§user§1" gives server "host", user "user" and
        /// SSL on. Only "1" turns SSL on, and any missing trailing fields stay empty or false.
        /// </summary>
        private static SoMailCredentials GetSoMailCredentials(UntrustedCredentials cred)
        {
            SoMailCredentials returnCreds = null;
            if (cred != null)
            {
                string server = cred.PublicValue;
                string username = string.Empty;
                bool useSSL = false;
                string[] pvalues = cred.PublicValue.Split('§');
                // Split always yields at least one element, so the server is always the text
                // before the first '§', or the whole value when there is none.
                if (pvalues.Length >= 1)
                    server = pvalues[0];
                if (pvalues.Length >= 2)
                    username = pvalues[1];
                if (pvalues.Length >= 3)
                    useSSL = pvalues[2] == "1";
                returnCreds = new SoMailCredentials(server, username, cred.SecretValue, useSSL);
            }
            return returnCreds;
        }

        /// <summary>
        /// A preference that is not set yields an empty string.
        /// </summary>
        private static string MailPreference(string prefKey)
        {
            return MailPreference(prefKey, string.Empty);
        }

        /// <summary>
        /// All mail preferences are read from the "Mail" section.
        /// </summary>
        private static string MailPreference(string prefKey, string defaultValue)
        {
            return SoPreference.GetString("Mail", prefKey, defaultValue);
        }
    }
}
