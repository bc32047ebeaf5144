/*
 * Keeps the database's email folders for the current account in step with the folders on the mail
 * server. It also converts between the service-layer EMailFolder, the mail-layer MailFolder and
 * the folder rows. CacheFolderList drives the sync. It reads the server list through
 * GetCustomFolderListForCache and builds id and full-path lookups from the folder table. It then
 * deletes rows whose path has left the server and adds rows for new server folders. Finally it
 * makes sure Drafts, Sent, Inbox and Trash folders carry their attribute bits, creating them on
 * the server when none fits. Attributes are integer bit masks tested with EmailFolderHasAttribute,
 * and several name lookups are handed to MailCache.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	// The mail class, not the ZenreTix.SoMail namespace of the same name.
	using SoMail = ZenreTix.CRM.Mail.SoMail;

    [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "ZenreTix.CRM.Rows.EmailFolderRow.Delete", Justification = "Ignore if folder doesn't exist")]
    [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "ZenreTix.CRM.Rows.EmailFolderRow.CreateSync", Justification = "Ignore ID of newly created row")]
    [SuppressMessage("Microsoft.Performance", "CA1818:DoNotConcatenateStringsInsideLoops", Justification = "Adding the folder name according to the domain schema")]
    internal class EMailFolderImplementation
    {
        /// <summary>
        /// Folder attribute bits stored in the row's Attributes column and in
        /// MailFolder.Attributes. Each value here is a single power of two, so several can be OR-ed
        /// together and tested one at a time with EmailFolderHasAttribute.
        /// </summary>
        private const int FolderAttributeNoSelect = 16;
        private const int FolderAttributeSubscribed = 32;
        private const int FolderAttributeAll = 512;
        private const int FolderAttributeArchive = 1024;
        private const int FolderAttributeDraft = 2048;
        private const int FolderAttributeFlagged = 4096;
        /// <summary>
        /// These four take their values from EMailFolderAttributeConstants, so they stay equal to
        /// whatever the mail layer uses for the same special folders.
        /// </summary>
        private const int FolderAttributeInbox = EMailFolderAttributeConstants.Inbox;
        private const int FolderAttributeJunk = EMailFolderAttributeConstants.Junk;
        private const int FolderAttributeSent = EMailFolderAttributeConstants.Sent;
        private const int FolderAttributeTrash = EMailFolderAttributeConstants.Trash;

        public static EMailFolder CreateDefault()
        {
            return new EMailFolder();
        }
        /// <summary>
        /// Removes the folder row with this id. A missing id is ignored: the index lookup then
        /// yields a row that is still new (unsaved), and such a row is skipped.
        /// </summary>
        public static void Delete(int eMailFolderId)
        {
            EmailFolderRow folderRow = EmailFolderRow.GetFromIdxEmailFolderId(eMailFolderId);
            if (!folderRow.IsNew)
            {
                folderRow.Delete();
            }
        }
        /// <summary>
        /// Builds a service folder from server folder info. Name, unread and total counts are
        /// copied, and the path delimiter is turned into a string. EmailFolderId and Flags keep
        /// their defaults, because the info object carries no database id.
        /// </summary>
        public static EMailFolder CreateFromFolderInfo(SoMailFolderInfo info)
        {
            EMailFolder folderInfo = CreateDefault();
            folderInfo.Name = info.FolderName;
            folderInfo.UnreadItems = info.UnreadItemsCount;
            folderInfo.TotalItems = info.TotalItemsCount;
            folderInfo.Delimiter = info.PathDelimeter.ToString();
            return folderInfo;
        }
        /// <summary>
        /// Maps a mail-layer folder to the service shape and returns null for null input. The
        /// integer attributes become their decimal text in Flags; for example, Draft plus
        /// Subscribed (2048 | 32) becomes "2080". GetMailFolder reverses this mapping.
        /// </summary>
        public static EMailFolder GetEMailFolder(MailFolder mailFolder)
        {
            EMailFolder eMailFolder = null;
            if (mailFolder != null)
            {
                eMailFolder = new EMailFolder();
                eMailFolder.Name = mailFolder.Name;
                eMailFolder.Flags = mailFolder.Attributes.ToString();
                eMailFolder.EmailFolderId = mailFolder.EmailFolderId;
                eMailFolder.Delimiter = mailFolder.Delimeter;
            }
            return eMailFolder;
        }
        /// <summary>
        /// Reverse of GetEMailFolder, returning null for null input. Flags is parsed back to an
        /// integer; text that does not parse, including null, leaves flags at 0, so the folder then
        /// has no attributes at all.
        /// </summary>
        public static MailFolder GetMailFolder(EMailFolder mailFolder)
        {
            MailFolder folder = null;
            if (mailFolder != null)
            {
                folder = new MailFolder();
                folder.Name = mailFolder.Name;
                folder.Delimeter = mailFolder.Delimiter;
                _ = int.TryParse(mailFolder.Flags, out int flags);
                folder.Attributes = flags;
                folder.EmailFolderId = mailFolder.EmailFolderId;
            }
            return folder;
        }
        ///<summary>
        /// Looks up the full folder name from the folder id.
        /// This method always attempts to look up the name of the passed folderId in the database,
        /// even if the email folder cache has been invalidated.
        /// </summary>
        public static string GetFolderName(int folderId)
        {
            return ZenreTix.CRM.Mail.MailCache.GetFolderName(folderId);
        }
        ///<summary>
        /// Returns the full folder name, given a list of all email folders.
        /// Use the GetQueries manager to retrieve the email folders in the database, or use the
        /// EMailFolder CRM Web Service.
        /// This method saves a round trip to the database if you don't have the folder name already cached.
        ///</summary>
        public static string GetFolderName(int folderId, EmailFolderRows rows)
        {
            string folderName = string.Empty;

            EmailFolderRow currentFolder = rows.FirstOrDefault(f => ((EmailFolderRow)f).EmailFolderId == folderId) as EmailFolderRow;
            if (currentFolder == null)
            {
                return folderName;
            }
            string folderSeparator = string.IsNullOrEmpty(currentFolder.FolderSeparator) ? "/" : currentFolder.FolderSeparator;

            int parentId = currentFolder.ParentFolderId;
            string parentFolderName = string.Empty;

            while (parentId > 0)
            {
                EmailFolderRow parentFolder = rows.FirstOrDefault(f => ((EmailFolderRow)f).EmailFolderId == parentId) as EmailFolderRow;

                if (parentFolder == null)
                {
                    break;
                }

                // The parent goes in front of what has been collected so far, with a trailing
                // separator. The current folder's own name is appended only once, after the loop.
                parentFolderName = parentFolder.Name + folderSeparator + parentFolderName;
                parentId = parentFolder.ParentFolderId;
            }

            folderName = parentFolderName + currentFolder.Name;

            return folderName;
        }
        ///<summary>
        /// Looks up the full folder name from the folder.
        /// This method always attempts to look up the name of the passed folder in the database,
        /// even if the email folder cache has been invalidated.
        /// </summary>
        public static string GetFolderName(EmailFolderRow folderRow)
        {
            return ZenreTix.CRM.Mail.MailCache.GetFolderName(folderRow);
        }
        public static string GetTrashFolderName(int accountId)
        {
            return ZenreTix.CRM.Mail.MailCache.GetTrashFolderName(accountId);
        }
        public static string GetSentFolderName(int accountId)
        {
            // The true argument is passed through unchanged to MailCache; its effect is decided
            // there.
            return ZenreTix.CRM.Mail.MailCache.GetSentFolderName(accountId, true);
        }

        public static string[] GetSentFolderNames(int emailAccountId)
        {
            return ZenreTix.CRM.Mail.MailCache.GetSentFolderNames(emailAccountId);
        }
        public static string GetDraftsFolderName(int accountId)
        {
            return ZenreTix.CRM.Mail.MailCache.GetDraftsFolderName(accountId);
        }
        /// <summary>
        /// Hands the work to MailCache. CacheFolderList calls it with updateAttributes true, both
        /// for new server folders and for special folders it has just created on the server.
        /// </summary>
        internal static int[] findOrCreateEmailFolder(int accountId, MailFolder folder, bool updateAttributes = false)
        {
            return ZenreTix.CRM.Mail.MailCache.findOrCreateEmailFolder(accountId, folder, updateAttributes);
        }
        /// <summary>
        /// Snapshot of one folder row, used only for building the lookups inside this class.
        /// Delimeter is already defaulted to "/" when the row's separator is blank.
        /// </summary>
        private class EmailFolderInfo
        {
            public string Name;
            public int Attributes;
            public string Delimeter;
            public int EmailFolderId;
            public int ParentFolderId;
        }

        /// <summary>
        /// Loads every folder row of the account in one select and keys it by EmailFolderId. A
        /// separator that is null, empty or whitespace is replaced by "/", so code that later joins
        /// paths always has a delimiter to use.
        /// </summary>
        private static Dictionary<int, EmailFolderInfo> GetDBFolderIdLookup(int accountId)
        {
            // Default folder delimiter
            string folderSeparator = "/";
            var dbFolderIdLookup = S
                .NewSelect<EmailFolderTableInfo>(folderTable => folderTable.AccountId.Equal(accountId))
                .Records(folderTable => new Argument[]
                {
                    folderTable.EmailFolderId,
                    folderTable.Attributes,
                    folderTable.Name,
                    folderTable.FolderSeparator,
                    folderTable.ParentFolderId
                })
                .Select(r =>
                {
                    string delimeter = !string.IsNullOrWhiteSpace(r.Table.FolderSeparator[r]) ? r.Table.FolderSeparator[r] : folderSeparator;
                    return new EmailFolderInfo() { Name = r.Table.Name[r], Attributes = r.Table.Attributes[r], Delimeter = delimeter, EmailFolderId = r.Table.EmailFolderId[r], ParentFolderId = r.Table.ParentFolderId[r] };
                }).ToDictionary(item => item.EmailFolderId, item => item);
            return dbFolderIdLookup;
        }
        /// <summary>
        /// Keys each folder by its full path, joined with each parent's own delimiter. Keys compare
        /// case-insensitively, matching how the server lookup in CacheFolderList is keyed.
        /// </summary>
        private static Dictionary<string, EmailFolderInfo> GetDBFolderFullNameLookup(Dictionary<int, EmailFolderInfo> dbFolderDbIdLookup)
        {
            HashSet<string> uniqueness = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var dbFolderFullNameLookup = dbFolderDbIdLookup.ToDictionary(item =>
            {
                var folder = item.Value;
                var fullName = folder.Name;
                var parentId = folder.ParentFolderId;
                // Caps the walk at 100 parent steps, so a cycle in ParentFolderId cannot loop
                // forever. A parent id that is not in the lookup also ends the walk, leaving a
                // shorter path.
                int loopLimiter = 100;
                while (parentId > 0 && loopLimiter-- > 0 && dbFolderDbIdLookup.TryGetValue(parentId, out var parentFolder))
                {
                    fullName = parentFolder.Name + parentFolder.Delimeter + fullName;
                    parentId = parentFolder.ParentFolderId;
                }

                // Two rows can produce the same path, compared without case. The first one seen
                // keeps the plain key, and any later one gets "-duplicate-" plus its id; for
                // example, a second "INBOX/Work" with id 9 becomes "INBOX/Work-duplicate-9". Such
                // a key never matches a server name, so the disappeared-folder pass in
                // CacheFolderList deletes that row.
                if (uniqueness.Add(fullName))
                {
                    return fullName;
                }

                return fullName + "-duplicate-" + item.Value.EmailFolderId.ToString();
            }, item => item.Value, StringComparer.OrdinalIgnoreCase);
            return dbFolderFullNameLookup;
        }
        /// <summary>
        /// Syncs the database with the server and returns the folders to show. NoSelect and All
        /// folders are left out, and Inbox, Drafts and Sent come first. When no incoming reader can
        /// be obtained, the result is an empty list. Any exception is logged and also gives an
        /// empty list, which means a failure part way through can leave earlier deletes and creates
        /// already applied.
        /// </summary>
        public static List<EMailFolder> CacheFolderList(ISoIncomingMailInterface incoming = null)
        {
            try
            {
                bool anyChanges = false;
                bool serverFolderListNeedsMixRefresh = false;
                EmailAccountRow account = EMailAccountImplementation.GetCurrentAccountRow();
                if (incoming == null)
                {
                    // Without a supplied reader, one is opened for the current account.
                    incoming = EMailEntityImplementation.GetMailReader(account, string.Empty, false, false);
                }
                if (incoming == null)
                {
                    return new List<EMailFolder>();
                }
                // Server folders keyed by full path, ignoring case, so they can be matched against
                // the database full-name lookup.
                var serverFolderLookup = GetCustomFolderListForCache(incoming).ToDictionary(item => item.Name, item => item, StringComparer.OrdinalIgnoreCase);
                // The separator of the first server folder, which is the Inbox when the server
                // flags one, is used for every folder created below. If the server returns no
                // folders, First throws and the catch turns that into an empty list.
                string folderSeparator = serverFolderLookup.First().Value.Delimeter;

                var dbFolderDbIdLookup = GetDBFolderIdLookup(account.EmailAccountId);
                var dbFolderFullNameLookup = GetDBFolderFullNameLookup(dbFolderDbIdLookup);

                // Fix server folders that have disappeared
                foreach (var kv in dbFolderFullNameLookup)
                {
                    // A database path not found on the server means the folder was removed or
                    // renamed there, so its row is deleted. The rows of duplicate paths are
                    // removed here as well.
                    if (!serverFolderLookup.ContainsKey(kv.Key))
                    {
                        EMailFolderImplementation.Delete(kv.Value.EmailFolderId);
                        anyChanges = true;
                    }
                }
                // Add new folders that appeared on the server
                foreach (var sf in serverFolderLookup.Values)
                {
                    if (!dbFolderFullNameLookup.ContainsKey(sf.Name))
                    {
                        // New server folders are added through MailCache with their server
                        // attributes, and updateAttributes is set for them.
                        findOrCreateEmailFolder(account.EmailAccountId, sf, true);
                        anyChanges = true;
                    }
                }
                // Reloads the lookups so that the special-folder checks below see the deletes and
                // inserts just made, not the first snapshot.
                if (anyChanges)
                {
                    // Cache has been invalidated, so update the lookups
                    dbFolderDbIdLookup = GetDBFolderIdLookup(account.EmailAccountId);
                    dbFolderFullNameLookup = GetDBFolderFullNameLookup(dbFolderDbIdLookup);
                }

                // Default names come from SoMail, and an English name is used when that yields
                // nothing usable. They are used both to match existing folders and to name newly
                // created ones.
                string defaultDraftsFolder = SoMail.GetFolderName(SoMailFolder.Drafts);
                if (string.IsNullOrWhiteSpace(defaultDraftsFolder))
                {
                    defaultDraftsFolder = "Drafts";
                }
                string defaultSentItemsFolder = SoMail.GetFolderName(SoMailFolder.SentItems);
                if (string.IsNullOrWhiteSpace(defaultSentItemsFolder))
                {
                    defaultSentItemsFolder = "Sent Items";
                }
                string defaultTrashFolder = SoMail.GetFolderName(SoMailFolder.DeletedItems);
                if (string.IsNullOrWhiteSpace(defaultTrashFolder))
                {
                    defaultTrashFolder = "Trash";
                }
                string defaultInboxFolder = SoMail.GetFolderName(SoMailFolder.Inbox);
                if (string.IsNullOrWhiteSpace(defaultInboxFolder))
                {
                    defaultInboxFolder = "Inbox";
                }

                #region Check Drafts folder and find a decent one
                // Some operations depend on the Drafts folder, so check this specially
                bool foundDraftsFolder = dbFolderDbIdLookup.Values.Any(i => ((i.Attributes) & FolderAttributeDraft) == FolderAttributeDraft);
                if (!foundDraftsFolder)
                {
                    // Fallback order: first an exact full-path match on the default name, then any
                    // folder at any depth whose own name matches, then the common variants. The
                    // first hit is flagged as Drafts and saved.
                    EmailFolderInfo draftsFolder = dbFolderFullNameLookup.ContainsKey(defaultDraftsFolder) ? dbFolderFullNameLookup[defaultDraftsFolder] : null;
                    if (draftsFolder == null)
                    {
                        // Check if there's a subfolder call 'Drafts'
                        draftsFolder = dbFolderDbIdLookup.Values
                            .FirstOrDefault(i => i.Name.Equals(defaultDraftsFolder, System.StringComparison.CurrentCultureIgnoreCase));
                    }
                    if (draftsFolder == null)
                    {
                        // Look for known variants
                        draftsFolder = dbFolderDbIdLookup.Values
                            .FirstOrDefault(i => i.Name.Equals("draft", System.StringComparison.CurrentCultureIgnoreCase)
                                            || i.Name.Equals("drafts", System.StringComparison.CurrentCultureIgnoreCase));
                    }
                    if (draftsFolder != null)
                    {
                        var row = EmailFolderRow.GetFromIdxEmailFolderId(draftsFolder.EmailFolderId);
                        // The Draft bit is OR-ed into the existing attributes, so the folder's
                        // other bits stay as they were.
                        row.Attributes |= FolderAttributeDraft;
                        row.Save();
                        anyChanges = true;
                        foundDraftsFolder = true;
                    }
                }

                // No decent Drafts folder was found, so go to the server to create one
                if (!foundDraftsFolder)
                {
                    // Creates the folder, with any missing parents, on the server, then registers
                    // it in the database with the Draft bit. A true result from
                    // CreateServerFolderRecursive makes the server list be read again before the
                    // result is built.
                    MailFolder serverDraftsFolder = new MailFolder();
                    serverDraftsFolder.Attributes = FolderAttributeDraft;
                    serverDraftsFolder.Delimeter = folderSeparator;
                    serverDraftsFolder.Name = defaultDraftsFolder;
                    serverFolderListNeedsMixRefresh |= CreateServerFolderRecursive(incoming, folderSeparator, serverDraftsFolder);
                    _ = findOrCreateEmailFolder(account.EmailAccountId, serverDraftsFolder, true);

                    anyChanges = true;
                    foundDraftsFolder = true;
                }
                #endregion Check Drafts folder and find a decent one


                #region Check Sent Items folder and find a decent one
                // Some operations depend on the Sent Items folder, so check this specially
                bool foundSentItemsFolder = dbFolderDbIdLookup.Values.Any(i => ((i.Attributes) & FolderAttributeSent) == FolderAttributeSent);
                // Same three-step search as for Drafts, using the Sent bit and the "sent items",
                // "sent" and "sent messages" variants.
                if (!foundSentItemsFolder)
                {
                    EmailFolderInfo sentItemsFolder = dbFolderFullNameLookup.ContainsKey(defaultSentItemsFolder) ? dbFolderFullNameLookup[defaultSentItemsFolder] : null;
                    if (sentItemsFolder == null)
                    {
                        // Check if there's a subfolder call 'Sent Items'
                        sentItemsFolder = dbFolderDbIdLookup.Values
                            .FirstOrDefault(i => i.Name.Equals(defaultSentItemsFolder, System.StringComparison.CurrentCultureIgnoreCase));
                    }
                    if (sentItemsFolder == null)
                    {
                        // Look for known variants
                        sentItemsFolder = dbFolderDbIdLookup.Values
                            .FirstOrDefault(i => i.Name.Equals("sent items", System.StringComparison.CurrentCultureIgnoreCase)
                                            || i.Name.Equals("sent", System.StringComparison.CurrentCultureIgnoreCase)
                                            || i.Name.Equals("sent messages", System.StringComparison.CurrentCultureIgnoreCase));
                    }
                    if (sentItemsFolder != null)
                    {
                        var row = EmailFolderRow.GetFromIdxEmailFolderId(sentItemsFolder.EmailFolderId);
                        row.Attributes |= FolderAttributeSent;
                        row.Save();
                        anyChanges = true;
                        foundSentItemsFolder = true;
                    }
                }

                // No decent Sent Items folder was found, so go to the server to create one
                if (!foundSentItemsFolder)
                {
                    MailFolder serverSentItemsFolder = new MailFolder();
                    serverSentItemsFolder.Attributes = FolderAttributeSent;
                    serverSentItemsFolder.Delimeter = folderSeparator;
                    serverSentItemsFolder.Name = defaultSentItemsFolder;
                    serverFolderListNeedsMixRefresh |= CreateServerFolderRecursive(incoming, folderSeparator, serverSentItemsFolder);
                    _ = findOrCreateEmailFolder(account.EmailAccountId, serverSentItemsFolder, true);

                    anyChanges = true;
                    foundSentItemsFolder = true;
                }
                #endregion Check Sent Items folder and find a decent one


                #region Check Inbox folder and find a decent one
                // Some operations depend on the Inbox folder, so check this specially
                bool foundInboxFolder = dbFolderDbIdLookup.Values.Any(i => ((i.Attributes) & FolderAttributeInbox) == FolderAttributeInbox);
                // Same search again for the Inbox bit. The only variant is "inbox", which also
                // matches a subfolder of that name.
                if (!foundInboxFolder)
                {
                    EmailFolderInfo inboxFolder = dbFolderFullNameLookup.ContainsKey(defaultInboxFolder) ? dbFolderFullNameLookup[defaultInboxFolder] : null;
                    if (inboxFolder == null)
                    {
                        // Check if there's a subfolder call 'Inbox'
                        inboxFolder = dbFolderDbIdLookup.Values
                            .FirstOrDefault(i => i.Name.Equals(defaultInboxFolder, System.StringComparison.CurrentCultureIgnoreCase));
                    }
                    if (inboxFolder == null)
                    {
                        // Look for known variants
                        inboxFolder = dbFolderDbIdLookup.Values
                            .FirstOrDefault(i => i.Name.Equals("inbox", System.StringComparison.CurrentCultureIgnoreCase));
                    }
                    if (inboxFolder != null)
                    {
                        var row = EmailFolderRow.GetFromIdxEmailFolderId(inboxFolder.EmailFolderId);
                        row.Attributes |= FolderAttributeInbox;
                        row.Save();
                        anyChanges = true;
                        foundInboxFolder = true;
                    }
                }

                // No decent Inbox folder was found, so go to the server to create one
                if (!foundInboxFolder)
                {
                    MailFolder serverSentItemsFolder = new MailFolder();
                    serverSentItemsFolder.Attributes = FolderAttributeInbox;
                    serverSentItemsFolder.Delimeter = folderSeparator;
                    serverSentItemsFolder.Name = defaultInboxFolder;
                    serverFolderListNeedsMixRefresh |= CreateServerFolderRecursive(incoming, folderSeparator, serverSentItemsFolder);
                    _ = findOrCreateEmailFolder(account.EmailAccountId, serverSentItemsFolder, true);

                    anyChanges = true;
                    foundInboxFolder = true;
                }
                #endregion Check Inbox folder and find a decent one
                
                #region Check Trash folder and find a decent one
                // Some operations depend on the Trash folder, so check this specially
                bool foundTrashFolder = dbFolderDbIdLookup.Values.Any(i => ((i.Attributes) & FolderAttributeTrash) == FolderAttributeTrash);
                // Same search for the Trash bit, with "trash" and "deleted items" as variants.
                if (!foundTrashFolder)
                {
                    EmailFolderInfo trashFolder = dbFolderFullNameLookup.ContainsKey(defaultTrashFolder) ? dbFolderFullNameLookup[defaultTrashFolder] : null;
                    if (trashFolder == null)
                    {
                        // Check if there's a subfolder call 'Trash'
                        trashFolder = dbFolderDbIdLookup.Values
                            .FirstOrDefault(i => i.Name.Equals(defaultTrashFolder, System.StringComparison.CurrentCultureIgnoreCase));
                    }
                    if (trashFolder == null)
                    {
                        // Look for known variants
                        trashFolder = dbFolderDbIdLookup.Values
                            .FirstOrDefault(i => i.Name.Equals("trash", System.StringComparison.CurrentCultureIgnoreCase)
                                            || i.Name.Equals("deleted items", System.StringComparison.CurrentCultureIgnoreCase));
                    }
                    if (trashFolder != null)
                    {
                        var row = EmailFolderRow.GetFromIdxEmailFolderId(trashFolder.EmailFolderId);
                        row.Attributes |= FolderAttributeTrash;
                        row.Save();
                        anyChanges = true;
                        foundTrashFolder = true;
                    }
                }

                // No decent Trash folder was found, so go to the server to create one
                if (!foundTrashFolder)
                {
                    MailFolder serverTrashFolder = new MailFolder();
                    serverTrashFolder.Attributes = FolderAttributeTrash;
                    serverTrashFolder.Delimeter = folderSeparator;
                    serverTrashFolder.Name = defaultTrashFolder;
                    serverFolderListNeedsMixRefresh |= CreateServerFolderRecursive(incoming, folderSeparator, serverTrashFolder);
                    _ = findOrCreateEmailFolder(account.EmailAccountId, serverTrashFolder, true);

                    anyChanges = true;
                    foundTrashFolder = true;
                }
                #endregion Check Trash folder and find a decent one

                // Refresh the server folder list if necessary
                if (serverFolderListNeedsMixRefresh)
                {
                    // Rebuilt only when a folder was actually created on the server, so that new
                    // folders can be looked up by name in the final projection.
                    serverFolderLookup = GetCustomFolderListForCache(incoming).ToDictionary(item => item.Name, item => item, StringComparer.OrdinalIgnoreCase);
                }

                // The needed folders are marked through flags, so reload the lookups if any folder was changed
                if (anyChanges)
                {
                    // Special folders are marked only through attribute bits saved to rows, so the
                    // lookups are read again for the final result to show them.
                    dbFolderDbIdLookup = GetDBFolderIdLookup(account.EmailAccountId);
                    dbFolderFullNameLookup = GetDBFolderFullNameLookup(dbFolderDbIdLookup);
                }

                // Excludes folders with the NoSelect or All bit. OrderByDescending on a bool puts
                // true first, so the order is Inbox, then Drafts, then Sent, then the rest. Each
                // returned key must exist in the server lookup: a missing key throws, and the
                // catch then returns an empty list.
                return dbFolderFullNameLookup
                    .Where(f => (f.Value.Attributes & FolderAttributeNoSelect) != FolderAttributeNoSelect)
                    .Where(f => (f.Value.Attributes & FolderAttributeAll) != FolderAttributeAll)
                    .OrderByDescending(f => (f.Value.Attributes & FolderAttributeInbox) == FolderAttributeInbox)
                    .ThenByDescending(f => (f.Value.Attributes & FolderAttributeDraft) == FolderAttributeDraft)
                    .ThenByDescending(f => (f.Value.Attributes & FolderAttributeSent) == FolderAttributeSent)
                    .Select(i => new EMailFolder()
                    {
                        Name = serverFolderLookup[i.Key].Name, // Make sure to refresh the cached folder name with the new folder separator information
                        Delimiter = i.Value.Delimeter,
                        EmailFolderId = i.Value.EmailFolderId,
                        Flags = i.Value.Attributes.ToString()
                    })
                    .ToList();
            }
            catch (System.Exception e)
            {
                // The message is passed as an argument; formatting is left to SoLogger.
                ZenreTix.Diagnostics.SoLogger.LogError("Exception in CacheFolderList(): {e.Message}", e.Message);
            }
            return new List<EMailFolder>();
        }
        /// <summary>
        /// Creates a folder on the server, making any missing parents first. The name is split on
        /// the first character of the separator. For "Mail/Work/Drafts" with "/", the code checks
        /// "Mail" and then "Mail/Work", creates whichever is missing, and then creates the full
        /// name. It returns true when a folder was created on the server.
        /// </summary>
        private static bool CreateServerFolderRecursive(ISoIncomingMailInterface incoming, string folderSeparator, MailFolder sf)
        {
            bool createdSomeFolderOnTheServer = false;
            var folderSeparatorArray = folderSeparator.ToArray();

            // Make sure to create any parent folders that don't already exist
            var parentFolderPathTokens = sf.Name.Split(folderSeparatorArray.First());
            if (parentFolderPathTokens.Length > 1)
            {
                parentFolderPathTokens = parentFolderPathTokens.Take(parentFolderPathTokens.Length - 1).ToArray();
                List<string> folderPathArray = new List<string>(parentFolderPathTokens.Length);
                foreach (var tok in parentFolderPathTokens)
                {
                    folderPathArray.Add(tok);
                    // Parents are rebuilt with the whole separator string, one level deeper on
                    // each pass, so each existence check asks about a complete path from the root.
                    string folderName = string.Join(folderSeparator, folderPathArray);
                    if (!incoming.GetFolderExist(false, folderName))
                    {
                        incoming.CreateFolder(folderName);
                        createdSomeFolderOnTheServer = true;
                    }
                }
            }

            // Create the creation target folder
            if (sf.Attributes == 0)
            {
                // Shortcut the code path and create a folder with no special attributes, which is a very common scenario
                incoming.CreateFolder(sf.Name);
            }
            else
            {
                try
                {
                    // Trying the create call with attributes first lets the server mark the folder
                    // as special. When that call throws, the basic call creates a plain folder,
                    // and the database row still carries the attribute bit set by the caller.
                    incoming.CreateFolder(sf.Name, sf.Attributes);
                    createdSomeFolderOnTheServer = true;
                }
                catch(Exception)
                {
                    // Some servers don't support the extended attributes, so if that didn't work fall back and try the basic one with no attributes
                    // This commonly happens with Outlook.com mail accounts
                    incoming.CreateFolder(sf.Name);
                    createdSomeFolderOnTheServer = true;
                }
            }

            return createdSomeFolderOnTheServer;
        }
        /// <summary>
        /// Returns the names of the cached folders that are subscribed or special, in the order
        /// Inbox, Drafts, Sent, then the rest. It runs a full CacheFolderList sync first, so
        /// calling it can change both the database and the server. Flags here always come from an
        /// integer's ToString, so Convert.ToInt32 gets valid text.
        /// </summary>
        public static string[] GetCustomFolderListForSync(ISoIncomingMailInterface incoming)
        {
            return CacheFolderList(incoming)
                .Where(FolderIsSubscribedOrSpecial)
                .OrderByDescending(f => EmailFolderHasAttribute(Convert.ToInt32(f.Flags), FolderAttributeInbox))
                .ThenByDescending(f => EmailFolderHasAttribute(Convert.ToInt32(f.Flags), FolderAttributeDraft))
                .ThenByDescending(f => EmailFolderHasAttribute(Convert.ToInt32(f.Flags), FolderAttributeSent))
                .ToArray()
                .Select(f => f.Name)
                .ToArray();
        }

        /// <summary>
        /// Reads every folder on the server with the "*" pattern. Folders with the All bit are
        /// dropped, and only the first of any names that differ just in case is kept. The filter
        /// runs before sorting, so the server's own order decides which of two such names survives.
        /// The rest is then ordered Inbox, Drafts, Sent first.
        /// </summary>
        public static MailFolder[] GetCustomFolderListForCache(ISoIncomingMailInterface incoming)
        {
            if (incoming == null)
            {
                return new MailFolder[0];
            }
            MailFolder[] folderList = incoming.GetFolderListWithAttributes(false, "*");

            HashSet<string> uniqueness = new HashSet<string>();

            return folderList.Where(f => !EmailFolderHasAttribute(f.Attributes, FolderAttributeAll))
                .Where(f => uniqueness.Add(f.Name.ToLowerInvariant()))
                .OrderByDescending(f => EmailFolderHasAttribute(f.Attributes, FolderAttributeInbox))
                .ThenByDescending(f => EmailFolderHasAttribute(f.Attributes, FolderAttributeDraft))
                .ThenByDescending(f => EmailFolderHasAttribute(f.Attributes, FolderAttributeSent))
                .ToArray();
        }

        /// <summary>
        /// True when the folder has the Subscribed bit or any of the Sent, Draft, Trash or Inbox
        /// bits. GetCustomFolderListForSync uses this test to choose which folders to sync.
        /// </summary>
        private static bool FolderIsSubscribedOrSpecial(MailFolder f)
        {
            return EmailFolderHasAttribute(f.Attributes, FolderAttributeSubscribed) ||
                EmailFolderHasAttribute(f.Attributes, FolderAttributeSent) ||
                EmailFolderHasAttribute(f.Attributes, FolderAttributeDraft) ||
                EmailFolderHasAttribute(f.Attributes, FolderAttributeTrash) ||
                EmailFolderHasAttribute(f.Attributes, FolderAttributeInbox);
        }

        /// <summary>
        /// Converts Flags back to integer attributes through GetMailFolder; Flags text that does
        /// not parse counts as no bits.
        /// </summary>
        private static bool FolderIsSubscribedOrSpecial(EMailFolder f)
        {
            return FolderIsSubscribedOrSpecial(GetMailFolder(f));
        }

        /// <summary>
        /// True unless the folder has the NoSelect or All bit, which are the same two bits
        /// CacheFolderList leaves out of its result.
        /// </summary>
        private static bool FolderIsNotInExcludeList(MailFolder f)
        {
            return !EmailFolderHasAttribute(f.Attributes, FolderAttributeNoSelect) &&
                   !EmailFolderHasAttribute(f.Attributes, FolderAttributeAll);
        }

        private static bool FolderIsNotInExcludeList(EMailFolder f)
        {
            return FolderIsNotInExcludeList(GetMailFolder(f));
        }

        /// <summary>
        /// Reads the folder's attributes for this account. The answer is false if the folder has
        /// any of the Archive, Draft, Flagged, Junk, Sent or Trash bits. When no row matches,
        /// FirstOrDefault yields 0 and the answer is true.
        /// </summary>
        public static bool FolderHasAutomaticCalendarSupport(int accountId, int folderId)
        {
            var records = S.NewSelect<EmailFolderTableInfo>();
            records.RestrictionAnd(records.Table.AccountId.Equal(accountId));
            records.RestrictionAnd(records.Table.EmailFolderId.Equal(folderId));
            // will return in "random" sort order, so use the first one!
            int flags =
                records
                .Records(r => r.Attributes)
                .Select(r => r.Table.Attributes[r])
                .FirstOrDefault();

            if (EmailFolderHasAttribute(flags, FolderAttributeArchive) ||
                EmailFolderHasAttribute(flags, FolderAttributeDraft) ||
                EmailFolderHasAttribute(flags, FolderAttributeFlagged) ||
                EmailFolderHasAttribute(flags, FolderAttributeJunk) ||
                EmailFolderHasAttribute(flags, FolderAttributeSent) ||
                EmailFolderHasAttribute(flags, FolderAttributeTrash))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Every bit of the flag must be set. For example, attributes 2080 (2048 | 32) tested with
        /// 2048 give true, and tested with 16 give false. A flag of 0 always tests true.
        /// </summary>
        private static bool EmailFolderHasAttribute(int attributes, int attributeConstantFlag)
        {
            return (attributes & attributeConstantFlag) == attributeConstantFlag;
        }
    }
}
