/*
 * Reads and saves mailbox settings that are stored as a single server URL in a mail filter row.
 * Save loads the row, rebuilds the URL from the entity's scheme, host, port and URL-encoded
 * credentials, stores it, and then re-reads the row through GetFromId. GetFromId parses that URL
 * back into separate fields. Both entry points call checkAccess first, so the same user rights
 * apply to reading and writing.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Util;
using System;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class MailboxEntityImplementation
    {
        public static MailboxEntity Save(MailboxEntity mailboxEntity)
        {
            // Throws before any row is loaded if the caller lacks the required rights.
            checkAccess();

            MailInFilterRow existingMailbox = MailInFilterRow.GetFromIdxMailInFilterId(mailboxEntity.MailInFilterId);

            existingMailbox.ServerType = mailboxEntity.ServerType;
            existingMailbox.Address = mailboxEntity.Address;

            //Parse the existing PopServer url into a usable usable format
            UriBuilder builder;
            // The stored URL is kept as the starting point so that parts the entity does not
            // carry, such as the path, survive. An empty or unparsable value starts from a blank
            // builder instead.
            if (String.IsNullOrEmpty(existingMailbox.PopServer))
            {
                builder = new UriBuilder();
            }
            else
            {
                try
                {
                    builder = new UriBuilder(existingMailbox.PopServer);
                }
                catch (Exception)
                {
                    builder = new UriBuilder();
                }
            }

            //Adjust the parsed PopServer url with the Mailbox Entity values we have been given
            builder.Host = mailboxEntity.Server;
            builder.Port = mailboxEntity.Port;
            builder.UserName = ZenreTix.Util.Encoding.UrlEncode(mailboxEntity.Username);

            // An empty password leaves the stored password in place. Because GetFromId always
            // blanks the password, re-saving a read entity keeps the existing credential.
            if (!String.IsNullOrEmpty(mailboxEntity.Password))
            {
                builder.Password = ZenreTix.Util.Encoding.UrlEncode(mailboxEntity.Password);
            }

            // when new Imap mailbox the default folder is Inbox
            // this cannot be set in the ui
            if (existingMailbox.IsNew)
            {
                if (mailboxEntity.ServerType == MailboxType.Imap || mailboxEntity.ServerType == MailboxType.Imaps || mailboxEntity.ServerType == MailboxType.ImapOAuth)
                {
                    const string inboxFolder = "/Inbox";
                    builder.Path = inboxFolder;
                }
            }

            // A server type not listed here keeps whatever scheme the builder already had.
            switch (mailboxEntity.ServerType)
            {
                case MailboxType.Pop:
                    builder.Scheme = "pop";
                    break;
                case MailboxType.Imap:
                    builder.Scheme = "imap";
                    break;
                case MailboxType.Pops:
                    builder.Scheme = "pops";
                    break;
                case MailboxType.Imaps:
                // OAuth mailboxes share the imaps scheme; the server type field, not the URL,
                // tells them apart.
                case MailboxType.ImapOAuth:
                    builder.Scheme = "imaps";

                    // If the mail server is brand new then enable oauth2 authentication
                    if (existingMailbox.IsNew)
                    {
                        existingMailbox.Status = -1;
                    }

                    break;
            }

            // The row is re-read after saving, so the returned entity has the normalized values
            // and a blank password.
            existingMailbox.PopServer = builder.ToString();

            existingMailbox.Save();

            return GetFromId(existingMailbox.MailInFilterId);
        }

        public static MailboxEntity CreateDefault()
        {
            return new MailboxEntity()
            {
                MailInFilterId = 0,
                ServerType = MailboxType.Pop
            };
        }

        /// <summary>
        /// Reads a single mailbox; new Uri throws if the stored server value is empty or not a
        /// valid URI.
        /// </summary>
        public static MailboxEntity GetFromId(int mailboxEntityId)
        {
            checkAccess();

            ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.MailInFilterTableInfo> select = ZenreTix.Data.S.NewSelect<ZenreTix.CRM.Data.MailInFilterTableInfo>(mailboxEntityId);

            select.ReturnFields.Add(select.Table);

            using (QueryExecutionHelper helper = new QueryExecutionHelper(select))
            {
                if (helper.Reader.Read())
                {
                    MailInFilterRow existingMailbox = MailInFilterRow.GetFromReader(helper.Reader, select.Table);

                    MailboxEntity mailboxEntity = new MailboxEntity();

                    mailboxEntity.MailInFilterId = select.Table.MailInFilterId[helper.Reader];
                    mailboxEntity.ServerType = select.Table.ServerType[helper.Reader];
                    mailboxEntity.Address = select.Table.Address[helper.Reader];

                    //Parse the existing PopServer url into useable data
                    Uri uri = new Uri(select.Table.PopServer[helper.Reader]);
                    
                    string[] userInfo = uri.UserInfo.Split(':');
                    
                    // Username is filled in only when the user info is exactly "user:password".
                    // For example, "u:p" gives Username "u", while a URL with no password leaves
                    // Username unset.
                    if (userInfo.Length == 2)
                    {
                        mailboxEntity.Username = ZenreTix.Util.Encoding.UrlDecode(userInfo[0]);
                        mailboxEntity.Password = ""; //Do not return password
                    }

                    mailboxEntity.Port = uri.Port;

                    mailboxEntity.Server = uri.Host;

                    return mailboxEntity;
                }
            }

            // A missing row returns null rather than throwing.
            return null;
        }

        private static void checkAccess()
        {
            // System associates skip the check; everyone else needs the admin-all or cs-system
            // function right, or an UnauthorizedAccessException is thrown.
            bool isSystemOrWebService = (ZenreTix.SoContext.CurrentPrincipal.UserType == ZenreTix.License.UserType.SystemAssociate);

            if (isSystemOrWebService)
                return;

            if (!ZenreTix.SoContext.CurrentPrincipal.HasFunctionRight("admin-all") && !ZenreTix.SoContext.CurrentPrincipal.HasFunctionRight("cs-system"))
                throw new UnauthorizedAccessException("[SR_ACCESS_NO_FUNCTION_PERMISSION]");
        }

    }

}
