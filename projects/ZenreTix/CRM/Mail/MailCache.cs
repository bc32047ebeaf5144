/*
 * Keeps a per-associate, per-account, per-folder cache of mail envelopes in the CRM database and
 * keeps it in line with the mail server's store. The three sync methods share one path. They check
 * and set a "Working" marker row so only one run per account proceeds, and open a
 * MessageStoreSession. For each folder they read the cached envelopes, compare ids and flags with
 * the server, write the merged list back with SaveEnvelopesAsBlob, and clear the marker in a
 * finally block. Cached envelopes are read from email item rows matched by account and folder id,
 * while writes go to a serialized blob in a binary object row keyed by associate, folder, server
 * and username. Folder paths become chains of email folder rows created on demand, and helpers
 * rebuild MailItem objects from rows or readers and resolve preferences by level.
 */
using System;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Security.Cryptography;
using System.Text;

using ZenreTix;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Globalization;
using ZenreTix.IO;
using ZenreTix.Text;
using ZenreTix.Security;

using FolderAttributes = MailKit.FolderAttributes;

namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// All members are static and no static field holds state, so concurrent runs for the same
    /// account are coordinated only through the marker rows in the database.
    /// </summary>
    public static class MailCache
    {
        public const string RecipientConceptualType = "RecipientList";
        /// <summary>
        /// Upper bound on how many envelopes are fetched when a folder has no cache yet, and on how
        /// many missing ids the fallback in CheckForNewEmail asks the server for.
        /// </summary>
        const int NumberOfEnvelopesToDownload = 80;

        #region Public Main
        // Needs to be public to allow the maintenance plug-in to update the cache regularly
        public static void SetCachedEnvelopesRead(int associateId, string folder, SoMailCredentials mailCredentials, int[] messageIdList, bool read)
        {
            try
            {
                // A null result means the cache read failed, because GetCachedEnvelopes logs and
                // swallows its own exception, so nothing is written; an empty array still passes
                // through and is saved back empty.
                MailEnvelope[] cachedEnvelopes = GetCachedEnvelopes(associateId, mailCredentials.Server, mailCredentials.Username, folder);
                if (cachedEnvelopes == null)
                    return;

                // Copies the ids into a list for Contains; a null messageIdList makes this foreach
                // throw, which the outer catch logs, leaving the stored cache untouched.
                List<int> idList = new List<int>();
                foreach (int id in messageIdList)
                    idList.Add(id);

                foreach (MailEnvelope envelope in cachedEnvelopes)
                {
                    // Only the Read property changes; envelopes whose ServerId is not listed keep
                    // their state. Example: ids {3,7} with read set to true mark envelopes 3 and 7
                    // read and leave envelope 5 as it was.
                    if(idList.Contains(envelope.ServerId))
                        envelope.Read = read;
                }

                // Saving replaces the whole folder entry, so the array written here must hold
                // every envelope to keep, not only the changed ones.
                UpdateMailCacheForAssociate(associateId, mailCredentials, folder, cachedEnvelopes);
            }
            catch (Exception e) { SoLogger.LogExceptionError(e); }
        }

        // Needs to be public to allow the maintenance plug-in to update the cache regularly
        public static void DeleteCachedEnvelopes(int associateId, string folder, SoMailCredentials mailCredentials, int[] messageIdList)
        {
            try
            {
                // Same rule as SetCachedEnvelopesRead: a failed read ends the call without writing
                // anything.
                MailEnvelope[] cachedEnvelopes = GetCachedEnvelopes(associateId, mailCredentials.Server, mailCredentials.Username, folder);
                if (cachedEnvelopes == null)
                    return;

                List<int> idList = new List<int>();
                foreach (int id in messageIdList)
                    idList.Add(id);

                // Builds the surviving list by exclusion. Example: cached ids {1,2,3} and
                // messageIdList {2} leave {1,3}; ids in messageIdList that are not cached are
                // simply ignored.
                List<MailEnvelope> newList = new List<MailEnvelope>();
                foreach (MailEnvelope envelope in cachedEnvelopes)
                {
                    if(!idList.Contains(envelope.ServerId))
                        newList.Add(envelope);
                }

                // The new array replaces the stored entry; when every envelope was removed, an
                // empty list is written rather than the entry being dropped.
                UpdateMailCacheForAssociate(associateId, mailCredentials, folder, newList.ToArray());
            }
            catch (Exception e) { SoLogger.LogExceptionError(e); }
        }
        
        public static void UpdateMailCacheForAssociate(int associateId, SoMailCredentials credentials, string folder, MailEnvelope[] envelopes)
        {
            // Zero associate, missing credentials, an empty folder name or a null array skip the
            // write silently; an empty array is allowed and stores an empty list.
            if (associateId == 0 || credentials == null || string.IsNullOrEmpty(folder) || envelopes == null)
                return;

            SaveEnvelopesAsBlob(associateId, credentials.Server, credentials.Username, folder, envelopes);
        }

        public static bool CacheMailForAssociate(int associateId, SoMailCredentials credentials, string folder)
        {
            int t1, t2, t3;
            // Discards the three counts produced by the full overload and keeps only its true or
            // false result.
            return CacheMailForAssociate(associateId, credentials, folder, out t1, out t2, out t3);
        }
     
        // return protocol
        //  true == new mail, cache was updated
        //  false == no new mail to be found, cache was not updated
        public static bool CacheMailForAssociate(int associateId, SoMailCredentials credentials, string folder, out int folderCount, out int downloadedEnvelopeCount, out int cachedEnvelopeCount)
        {
            // -1 marks a folder count that was never read; it stays -1 when GetFolderInfo returns
            // nothing, and with several folders it keeps the value of the last folder that
            // reported one.
            folderCount = -1;
            downloadedEnvelopeCount = 0;
            cachedEnvelopeCount = 0;

            if (associateId == 0 ||
                credentials == null ||
                string.IsNullOrEmpty(credentials.Server) ||
                string.IsNullOrEmpty(credentials.Username))
            {
                return false;
            }

            // Shared across all folders in the loop, so one folder with changes makes the whole
            // call return true.
            bool returnVal = false;

            // Another run for the same account within the marker window makes this call return
            // false at once, without contacting the server or touching the cache.
            if (GetCachingStarted(associateId, credentials))
            {
                return false;
            }

            try
            {
                // Set inside the try so the finally block clears the marker even when opening the
                // session or listing folders throws.
                SetCachingStarted(associateId, credentials);

                // The session is disposed by the using block after all folders are processed and
                // before the finally clears the marker.
                using (MessageStoreSession incoming = SoMail.BeginRead(SoMailFolder.Inbox, credentials.Server, credentials.Username, credentials.Password, credentials.UseSSL))
                {
                    // An empty folder argument means every folder the server lists; otherwise only
                    // the named folder is processed.
                    string[] folderList = string.IsNullOrEmpty(folder) ? incoming.GetFolderList() : new string[] { folder };

                    // This return still runs the finally block, so the Working marker is cleared.
                    if (folderList == null)
                        return false;

                    foreach (string f in folderList)
                    {
                        try
                        {
                            MailEnvelope[] cachedEnvelopes = GetCachedEnvelopes(associateId, credentials.Server, credentials.Username, f);
                            List<MailEnvelope> updatedEnvelopes = new List<MailEnvelope>();
                            // Selected read-only, so this method never changes flags on the
                            // server.
                            incoming.SelectFolder(f, readOnly: true);

                            SoMailFolderInfo[] folderInfo = incoming.GetFolderInfo(new string[] { f });
                            // Folder info is used only when exactly one entry comes back for the
                            // one folder asked for.
                            if (folderInfo != null && folderInfo.Length == 1)
                            {
                                // Also makes sure the folder rows for this path exist in the
                                // database.
                                SetCachedFolderInfo(associateId, credentials.Server, credentials.Username, folderInfo);
                                // The server's total for this folder drives the new-mail and
                                // rebuild tests below.
                                folderCount = folderInfo[0].TotalItemsCount;
                            }

                            // A non-empty cache is reconciled in place; a null or empty cache is
                            // treated as a first fill in the else branch.
                            if (cachedEnvelopes != null && cachedEnvelopes.Length > 0)
                            {
                                // Fills updatedEnvelopes with cached envelopes still on the server
                                // and syncs their flags; the result replaces returnVal and is true
                                // when the count or any flag differs.
                                returnVal = PerformFullCacheCheck(returnVal, incoming, cachedEnvelopes, updatedEnvelopes);
                                
                                // More messages on the server than kept envelopes means new mail;
                                // CheckForNewEmail appends the missing envelopes and returns how
                                // many. Example: folderCount 105 with 100 kept envelopes triggers
                                // a fetch.
                                if (folderCount > updatedEnvelopes.Count)
                                {
                                    int cnt = CheckForNewEmail(incoming, updatedEnvelopes);
                                    if (cnt > 0)
                                    {
                                        returnVal = true;
                                        downloadedEnvelopeCount += cnt;
                                    }
                                }
                                else if (folderCount < updatedEnvelopes.Count)  // cache inconsistency, rebuild cache and try again
                                {
                                    // clear the cache
                                    SoLogger.LogWarning(typeof(MailCache).Name, string.Format("Mail Cache inconsistencyIMAP Server has {0} emails in folder {1}. Cache has {2} mail items. Rebuilding the cache.", folderInfo[0].TotalItemsCount, folderInfo[0].FolderName, updatedEnvelopes.Count));
                                    // When the server reports fewer messages than the cache holds,
                                    // the folder's blob entry is overwritten with an empty list
                                    // and the method calls itself with the original folder
                                    // argument, returning that call's result and counts directly.
                                    updatedEnvelopes.Clear();
                                    SaveEnvelopesAsBlob(associateId, credentials.Server, credentials.Username, f, new MailEnvelope[] { }, incoming);

                                    return CacheMailForAssociate(associateId, credentials, folder, out folderCount, out downloadedEnvelopeCount, out cachedEnvelopeCount);
                                }
                            }
                            else
                            {
                                // no cache file was found, download the latest envelopes
                                if (folderCount < NumberOfEnvelopesToDownload)
                                {
                                    // feth all envelopes
                                    MailEnvelope[] envelopes = incoming.GetEnvelopes(MailSortCriterion.OrdinalPosition, reverseSort: false);
                                    // A folder below the cap is fetched whole in ordinal order;
                                    // this branch also runs while folderCount is still -1. A null
                                    // result leaves the list empty, yet downloadedEnvelopeCount
                                    // still grows by folderCount.
                                    if (envelopes != null)
                                        updatedEnvelopes.AddRange(envelopes);

                                    downloadedEnvelopeCount += folderCount;
                                }
                                else
                                {
                                    // Asks for a range of ordinal positions ending at folderCount
                                    // - 1. Example: folderCount 200 requests positions 119 through
                                    // 199, the highest positions in the folder.
                                    MailEnvelope[] envelopes = incoming.GetEnvelopes(folderCount - NumberOfEnvelopesToDownload - 1, folderCount - 1, MailSortCriterion.OrdinalPosition, false);
                                    // Adds the number actually returned, not the size of the
                                    // requested span.
                                    downloadedEnvelopeCount += envelopes.Length;
                                    updatedEnvelopes.AddRange(envelopes);
                                }

                                // A first fill always counts as a change so the result gets saved.
                                returnVal = true;
                            }

                            // Overwritten by each folder, so after the loop it reports the last
                            // folder processed.
                            cachedEnvelopeCount = updatedEnvelopes.Count;
                            if (returnVal)
                            {
                                //  get the additional cations for summary
                                MailEnvelope[] envelopesArray = updatedEnvelopes.ToArray();
                                // Company, person and archive details are looked up for every
                                // envelope in the folder, old and new, before the list is saved.
                                EMailHelper.PopulateEnvelopesCompanyPersonInfo(envelopesArray);
                                EMailHelper.PopulateEnvelopesArchivedInfo(envelopesArray);

                                // save back to the cache
                                SaveEnvelopesAsBlob(associateId, credentials.Server, credentials.Username, f, envelopesArray);
                            }
                        }
                        catch (Exception e)
                        {
                            // A failure in one folder is logged, all three counts become -1, and
                            // the loop goes on to the next folder; returnVal keeps whatever
                            // earlier folders set.
                            SoLogger.LogExceptionError(e);
                            folderCount = -1;
                            cachedEnvelopeCount = -1;
                            downloadedEnvelopeCount = -1;
                        }
                    }
                }
            }
            finally
            {
                // Runs on every exit path, including the early returns inside the session, and
                // blanks the Working subkey.
                SetCachingFinished(associateId, credentials);
            }

            return returnVal;
        }

        #endregion

        #region cache functions (Now use Database for better performance)
        /// <summary>
        /// Linear scan of the id array; a null list counts as not found. Callers pass server id
        /// lists, so each lookup costs up to one pass over all server ids.
        /// </summary>
        public static bool FindMessageInIdList(MailEnvelope envelope, int[] idList)
        {
            if (idList == null)
                return false;

            foreach (int id in idList)
            {
                if (id == envelope.ServerId)
                    return true;
            }

            return false;
        }

        // return value: changes made to cached mail
        static bool PerformFullCacheCheck(bool changes, MessageStoreSession incoming, MailEnvelope[] cachedEnvelopes, List<MailEnvelope> updatedEnvelopes)
        {
            // "ALL", "SEEN", "ANSWERED", "DELETED" and "DRAFT" are IMAP search keys; each call
            // returns the ids in the selected folder that match that key.
            int[] allIds = incoming.GetEnvelopeIds("ALL");

            // Look only for email still in the inbox
            foreach (MailEnvelope c in cachedEnvelopes)
            {
                // Keeps only cached envelopes whose ServerId the server still lists; messages
                // removed from the folder on the server drop out here.
                if(FindMessageInIdList(c, allIds))
                    updatedEnvelopes.Add(c);
            }

            // A size mismatch signals added or removed mail. Example: 100 kept envelopes against
            // 103 server ids gives true.
            changes = !(updatedEnvelopes.Count == allIds.Length);

            // Find flags
            int[] readIds = incoming.GetEnvelopeIds("SEEN");
            int[] answeredIds = incoming.GetEnvelopeIds("ANSWERED");
            int[] deletedIds = incoming.GetEnvelopeIds("DELETED");
            int[] draftIds = incoming.GetEnvelopeIds("DRAFT");

            // update the message flags
            foreach (MailEnvelope envelope in updatedEnvelopes)
            {
                // The non-short-circuit | makes all four CheckFlag calls run for every envelope,
                // so each flag is synced even after an earlier one reported a change; with || the
                // later updates would be skipped.
                changes = CheckFlag(envelope, readIds, EMailFlags.Seen) |
                    CheckFlag(envelope, answeredIds, EMailFlags.Answered) |
                    CheckFlag(envelope, deletedIds, EMailFlags.Deleted) |
                    CheckFlag(envelope, draftIds, EMailFlags.Draft) | changes;
            }

            return changes;
        }

        /// <summary>
        /// Brings one flag bit in line with server membership and reports whether it changed.
        /// Example: Seen set but the id missing from the SEEN list clears Seen and returns true; a
        /// bit that already matches returns false.
        /// </summary>
        static bool CheckFlag(MailEnvelope envelope, int[] idList, EMailFlags flag)
        {
            bool imapContains = FindMessageInIdList(envelope, idList);
            if ((((envelope.Flags & flag) != flag) && imapContains))
            {
                envelope.Flags = envelope.Flags | flag;
                return true;
            }
            else if ((((envelope.Flags & flag) == flag) && !imapContains))
            {
                envelope.Flags = envelope.Flags & ~flag;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Appends envelopes the cache lacks to updatedEnvelopes and returns how many were added.
        /// </summary>
        static int CheckForNewEmail(MessageStoreSession incoming, List<MailEnvelope> updatedEnvelopes)
        {
            int newDownloaded = 0;
            // Highest cached ServerId; 0 for an empty list, which makes the fetch below start at
            // 1.
            int lastMessageId = 0;
            foreach (MailEnvelope env in updatedEnvelopes)
                lastMessageId = Math.Max(lastMessageId, env.ServerId);

            // try for anything with a larger UID
            MailEnvelope[] newEnvelopes = incoming.GetEnvelopes(lastMessageId + 1, int.MaxValue, MailSortCriterion.SentDate);
            // Filters again to ids above lastMessageId, so anything the range query returns at or
            // below it is dropped. Example: cached maximum 50 keeps only 51 and above.
            newEnvelopes = newEnvelopes.Where(t => t.ServerId > lastMessageId).ToArray();
            if (newEnvelopes != null && newEnvelopes.Length > 0)
            {
                for (int j = 0; j < newEnvelopes.Length; j++)
                {
                    // Skips any id the list already holds, so the count covers real additions
                    // only.
                    if (updatedEnvelopes.Find(a => a.ServerId == newEnvelopes[j].ServerId) == null)
                    {
                        updatedEnvelopes.Add(newEnvelopes[j]);
                        newDownloaded++;
                    }
                }

                //  Finished entered all missing envelopes.
            }

            // The mail above did not use pop/imap terms and messages used a different terms and the serverId was different. 
            // The results was duplicate inbox messages lists.   Need to cross check the envelope id list.
            if( newDownloaded == 0 )
            {
                // Fallback when the id range gave nothing: take every server id sorted descending,
                // then remove ids already cached. Example: server {5,7,9,12} with cached {5,12}
                // leaves {9,7}.
                List<int> allIds = new List<int>( incoming.GetEnvelopeIds("ALL") );
                allIds.Sort( (a,b) => b.CompareTo(a));
                foreach(MailEnvelope env in updatedEnvelopes)
                {
                    allIds.Remove(env.ServerId);
                }
                // Keeps at most the first 80 entries of the descending list, the highest missing
                // ids. Example: 95 missing ids are cut to 80.
                if( allIds.Count >= NumberOfEnvelopesToDownload )
                    allIds.RemoveRange(NumberOfEnvelopesToDownload, allIds.Count - NumberOfEnvelopesToDownload);

                //  These envelopes are not currently in  sync with the dbase update, need to find these envelopes and update accoring.
                newEnvelopes = incoming.GetEnvelopes( allIds.ToArray(), MailSortCriterion.OrdinalPosition, false );
                // Every returned envelope is counted and added without a duplicate check.
                if( newEnvelopes != null )
                {
                    newDownloaded += newEnvelopes.Length;
                    updatedEnvelopes.AddRange(newEnvelopes);
                }

            }

            return newDownloaded;
        }
        #endregion

        #region publics
        // return protocol
        //  true == data in cache was updates
        //  false == no new information to be found, cache not updated.
        public static bool UpdateCacheWithNewEMail(int associateId, SoMailCredentials credentials, string folder)
        {
            // Same guards and Working-marker handling as CacheMailForAssociate.
            if (associateId == 0 ||
                credentials == null ||
                string.IsNullOrEmpty(credentials.Server) ||
                string.IsNullOrEmpty(credentials.Username))
            {
                return false;
            }

            bool returnVal = false;

            if (GetCachingStarted(associateId, credentials))
            {
                return false;
            }

            try
            {
                SetCachingStarted(associateId, credentials);

                using (MessageStoreSession incoming = SoMail.BeginRead(SoMailFolder.Inbox, credentials.Server, credentials.Username, credentials.Password, credentials.UseSSL))
                {
                    string[] folderList = string.IsNullOrEmpty(folder) ? incoming.GetFolderList() : new string[] { folder };

                    if (folderList == null)
                        return false;

                    foreach (string f in folderList)
                    {
                        try
                        {
                            int lastMailUID = 0;
                            // lastMailUID is the highest cached ServerId, 0 when nothing is
                            // cached; a null cache becomes an empty array so the merge below still
                            // runs.
                            MailEnvelope[] cachedEnvelopes = MailCache.GetCachedEnvelopes(associateId, credentials.Server, credentials.Username, f, out lastMailUID);
                            if (cachedEnvelopes == null)
                                cachedEnvelopes = new MailEnvelope[] { };

                            incoming.SelectFolder(f, readOnly: true);
                            // Fetches only messages above the highest cached id; flag changes and
                            // removals of cached messages are not picked up here,
                            // UpdateStatusAndDeletedEnvelopes covers those.
                            MailEnvelope[] newEnvelopes = incoming.GetEnvelopes(lastMailUID + 1, Int32.MaxValue, MailSortCriterion.OrdinalPosition); // messages with a higher id

                            // load the mail item complete with attachment links
                            if (newEnvelopes != null && newEnvelopes.Length > 0)
                            {
                                // get the additional cations for summary
                                EMailHelper.PopulateEnvelopesCompanyPersonInfo(newEnvelopes);
                                // Enrichment runs only on newly fetched envelopes; cached ones are
                                // kept as they were read.
                                EMailHelper.PopulateEnvelopesArchivedInfo(newEnvelopes);
                            }
                            else if (newEnvelopes == null)
                                newEnvelopes = new MailEnvelope[] { };

                            // need to combine
                            List<MailEnvelope> updatedEnvelopes = new List<MailEnvelope>();
                            foreach (MailEnvelope s in cachedEnvelopes)
                                updatedEnvelopes.Add(s);

                            int newDownloaded = 0;

                            // Drops any fetched envelope whose ServerId is already cached, so only
                            // additions are appended and counted.
                            foreach (MailEnvelope t in newEnvelopes)
                            {
                                bool foundMatch = false;

                                foreach (MailEnvelope s in cachedEnvelopes)
                                {
                                    if (s.ServerId == t.ServerId)
                                    {
                                        foundMatch = true;
                                        break;
                                    }
                                }

                                if (!foundMatch)
                                {
                                    updatedEnvelopes.Add(t);
                                    newDownloaded++;
                                }
                            }

                            if (newDownloaded > 0)
                            {
                                returnVal = true;
                            }

                            // save back to the cache
                            if (returnVal)
                            {
                                // returnVal is not reset per folder, so once one folder had new
                                // mail, every later folder in the loop is saved too, even without
                                // additions.
                                SaveEnvelopesAsBlob(associateId, credentials.Server, credentials.Username, f, updatedEnvelopes.ToArray());
                            }
                        }
                        catch (Exception e)
                        {
                            SoLogger.LogExceptionError(e);
                        }
                    }
                }
            }
            finally
            {
                SetCachingFinished(associateId, credentials);
            }

            return returnVal;
        }

        //	Simple cache + imap check for message status differences
        // return protocol
        //  true == difference found
        //  false == no difference was found.
        public static bool UpdateStatusAndDeletedEnvelopes(int associateId, SoMailCredentials credentials, string folder)
        {
            if (associateId == 0 ||
                credentials == null ||
                string.IsNullOrEmpty(credentials.Server) ||
                string.IsNullOrEmpty(credentials.Username))
            {
                return false;
            }

            bool returnVal = false;

            if (GetCachingStarted(associateId, credentials))
            {
                return false;
            }

            try
            {
                SetCachingStarted(associateId, credentials);

                using (MessageStoreSession incoming = SoMail.BeginRead(SoMailFolder.Inbox, credentials.Server, credentials.Username, credentials.Password, credentials.UseSSL))
                {
                    string[] folderList = string.IsNullOrEmpty(folder) ? incoming.GetFolderList() : new string[] { folder };

                    if (folderList == null)
                        return false;

                    foreach (string f in folderList)
                    {
                        try
                        {
                            int lastMailUID = 0;
                            // A folder with no readable cache ends the whole call with false; the
                            // finally still clears the marker, and later folders are not visited.
                            MailEnvelope[] cachedEnvelopes = GetCachedEnvelopes(associateId, credentials.Server, credentials.Username, f, out lastMailUID);
                            if (cachedEnvelopes == null)
                                return false;

                            List<int> cachedEnvelopesById = new List<int>();
                            foreach (MailEnvelope s in cachedEnvelopes)
                            {
                                cachedEnvelopesById.Add(s.ServerId);
                            }

                            incoming.SelectFolder(f, readOnly: true);
                            // Reads only the FLAGS of every message from position 0 up, enough to
                            // compare state without downloading headers.
                            MailEnvelope[] newEnvelope = incoming.GetPartialEnvelopes(0, Int32.MaxValue, MailSortCriterion.OrdinalPosition, false, "FLAGS");
                            
                            List<MailEnvelope> updatedEnvelopes = new List<MailEnvelope>();
                            // load the mail item complete with attachment links
                            if (newEnvelope != null)
                            {
                                foreach (MailEnvelope newEnv in newEnvelope)
                                {
                                    foreach (MailEnvelope cachedEnv in cachedEnvelopes)
                                    {
                                        // Each server envelope is matched to its cached twin,
                                        // which is kept and takes the server flags; cached
                                        // envelopes with no match are left out, which drops
                                        // deleted mail. Example: cached {1,2,3}, server {1,3}
                                        // saves {1,3}.
                                        if (cachedEnv.ServerId == newEnv.ServerId)
                                        {
                                            updatedEnvelopes.Add(cachedEnv);
                                            // returnVal turns true only on a flag difference; a
                                            // removal alone leaves it false even though the
                                            // shorter list is still saved.
                                            if (newEnv.Flags != cachedEnv.Flags)
                                                returnVal = returnVal || true;
                                            cachedEnv.Flags = newEnv.Flags;
                                            break;
                                        }
                                    }
                                }

                                // save back to the cache
                                SaveEnvelopesAsBlob(associateId, credentials.Server, credentials.Username, f, updatedEnvelopes.ToArray());
                            }
                        }
                        catch (Exception e)
                        {
                            SoLogger.LogExceptionError(e);
                        }
                    }
                }
            }
            finally
            {
                SetCachingFinished(associateId, credentials);
            }

            return returnVal;
        }
        #endregion publics

        #region Detail Database functions
        /// <summary>
        /// Hashes the UTF-8 bytes with MD5 and returns the Base64 text after "CACHE:"; a 16-byte
        /// digest always gives 24 Base64 characters, so the result is 30 characters long.
        /// </summary>
        static string GetStringHash(string input)
        {
            byte[] hashme = Encoding.UTF8.GetBytes(input);
            MD5 md5 = MD5.Create();
            byte[] hash = md5.ComputeHash(hashme);
            return "CACHE:" + Convert.ToBase64String(hash);
        }

        static int GetForeignDeviceId()
        {
            // Finds the device named by ForeignDevice under the app named by ForeignApp; ordering
            // by device then app id takes the lowest match when several exist.
            var idQuery = S.NewSelect<ForeignDeviceTableInfo>(t => t.Name.Equal(ForeignDevice));
            ForeignAppTableInfo app = idQuery.JoinRestriction.AddJoin(idQuery.Table.ForeignappId_InnerJoin_ForeignApp);
            idQuery.RestrictionAnd(app.Name.Equal(ForeignApp));

            idQuery.OrderBy.Add(new FieldInfo[] { idQuery.Table.ForeigndeviceId, app.ForeignappId });
            int deviceId = idQuery.Records(idQuery.Table.ForeigndeviceId, app.ForeignappId).Select(r => idQuery.Table.ForeigndeviceId[r]).FirstOrDefault();
            // 0 from FirstOrDefault means no such device row, so the app and device are created
            // below.
            if (deviceId != 0)
                return deviceId;
            // If we get here then 
            //   A) This is the very first time we are caching anything (no one has ever heard of ForeignApp:: InboxCache
            //   B) ForeignApp:InboxCache has a device called All so create a device, but first create the app.
            var fa = new ForeignAppRow.CustomSearch();
            fa.Restriction = fa.TableInfo.Name.Equal(ForeignApp);
            // When no app row matches, ToForeignAppRow yields a new unsaved row, which is then
            // named and saved.
            ForeignAppRow appRow = fa.ToForeignAppRow();
            if (appRow.IsNew)
            {
                appRow.Name = ForeignApp;
                appRow.Save();
            }
            // Now create the device.
            var fd = new ForeignDeviceRow.CustomSearch();
            // The device is matched on both app id and name, so a device with the same name under
            // another app is not reused.
            fd.Restriction = fd.TableInfo.ForeignappId.Equal(appRow.ForeignappId).And(fd.TableInfo.Name.Equal(ForeignDevice));
            ForeignDeviceRow deviceRow = fd.ToForeignDeviceRow();
            if (deviceRow.IsNew)
            {
                deviceRow.Name = ForeignDevice;
                deviceRow.ForeignappId = appRow.ForeignappId;
                deviceRow.Save();
            }

            return deviceRow.ForeigndeviceId;
        }


        /// <summary>
        /// Names of the app, device and subkey that identify the marker rows for a running cache
        /// update.
        /// </summary>
        const string ForeignApp = "InboxSync";
        const string ForeignDevice = "All";
        const string ForeignKeySubKeyActive = "Working";


        public static bool GetCachingStarted(int associateId, SoMailCredentials credentials)
        {
            int accountId = GetEmailAccountId(associateId, credentials.Server, credentials.Username);
            int deviceId = GetForeignDeviceId();
            int tableNumber = TablesInfo.GetEmailAccountTableInfo().DictionaryTableNumber;

            // A run counts as active only when this account's marker row carries the Working
            // subkey and its Updated time lies within the last 60 minutes, so an older marker no
            // longer blocks new runs.
            bool startedBeingUpdated = S.NewSelect<ForeignKeyTableInfo>(t => t.TableId.Equal(tableNumber).And(t.RecordId.Equal(accountId)).And(t.ForeigndeviceId.Equal(deviceId)).And(t.Subkey.Equal(ForeignKeySubKeyActive))
                 .And(t.Updated.Between(DateTime.Now.AddMinutes(-60), DateTime.Now)))
                .Records(t => t.ForeignkeyId).Any();
            return startedBeingUpdated;
        }

        public static void SetCachingStarted(int associateId, SoMailCredentials credentials)
        {
            int accountId = GetEmailAccountId(associateId, credentials.Server, credentials.Username);
            int deviceId = GetForeignDeviceId();
            int tableNumber = TablesInfo.GetEmailAccountTableInfo().DictionaryTableNumber;
            // Loads every marker row for this account and device ordered by key, so the first
            // entry is the lowest key.
            int[] keysFound = S.NewSelect<ForeignKeyTableInfo>(t => t.TableId.Equal(tableNumber).And(t.RecordId.Equal(accountId)).And(t.ForeigndeviceId.Equal(deviceId)))
                .Tee(t => t.OrderBy.Add(t.Table.ForeignkeyId))
                .Records(t => t.ForeignkeyId).Select(r => r.Table.ForeignkeyId[r])
                .ToArray();


            // If we found more than one delete the duplicates.
            int[] remainingKeys = keysFound.Skip(1).ToArray();
            // Every key after the first is deleted in one batch with travel transaction logging
            // forced off; the lowest key survives.
            if (remainingKeys.Length > 0)
            {
                BatchSave save = new BatchSave(BatchSave.TravelTransactionLogging.ForceOff);
                save.AddRange(
                    remainingKeys.Select(id => S.NewDelete<ForeignKeyTableInfo>(id))
                    );
                save.ExecuteNonQuery();
            }
            ForeignKeyTableInfo ti = TablesInfo.GetForeignKeyTableInfo();
            if (keysFound.Length == 0) // New row needed.
            {
                // No marker yet: inserts a row with the next sequence key, the Working subkey, the
                // current time in Updated and counts at zero, without writing the travel
                // transaction log.
                Insert insert = S.NewInsert("InboxCacheStart");
                insert.DoNotWriteTraveltransactionLog = true;
                insert.FieldValuePairs.Add(ti.ForeignkeyId, S.Parameter(Sequence.GetNext(ti.Definition)));
                insert.FieldValuePairs.Add(ti.ForeigndeviceId, S.Parameter(deviceId));
                insert.FieldValuePairs.Add(ti.TableId, S.Parameter(tableNumber));
                insert.FieldValuePairs.Add(ti.RecordId, S.Parameter(accountId));
                insert.FieldValuePairs.Add(ti.Subkey, S.Parameter(ForeignKeySubKeyActive));
                insert.FieldValuePairs.Add(ti.Seqno, S.Parameter(0));
                insert.FieldValuePairs.Add(ti.Updated, S.Parameter(DateTime.Now));
                insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(associateId));
                insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(0));
                insert.ExecuteNonQuery();
            }
            else
            {
                // Update existing row.
                Update update = S.NewUpdate("InboxCacheStart");
                update.DoNotWriteTraveltransactionLog = true;
                // Existing marker: only Subkey is set back to Working; Updated and the other
                // columns keep their stored values.
                update.SetPrimaryKey(ti.ForeignkeyId);
                update.SetPrimaryKeyValue(S.Parameter(keysFound[0]));
                update.FieldValuePairs.Add(ti.Subkey, S.Parameter(ForeignKeySubKeyActive));
                update.ExecuteNonQuery();
            }
        }
        public static void SetCachingFinished(int associateId, SoMailCredentials credentials)
        {
            int accountId = GetEmailAccountId(associateId, credentials.Server, credentials.Username);
            int deviceId = GetForeignDeviceId();
            int tableNumber = TablesInfo.GetEmailAccountTableInfo().DictionaryTableNumber;

            // Uses the lowest key, the same row SetCachingStarted keeps.
            int firstKey = S.NewSelect<ForeignKeyTableInfo>(t => t.TableId.Equal(tableNumber).And(t.RecordId.Equal(accountId)).And(t.ForeigndeviceId.Equal(deviceId)))
                .Tee(t => t.OrderBy.Add(t.Table.ForeignkeyId))
                .Records(t => t.ForeignkeyId).Select(r => r.Table.ForeignkeyId[r])
                .FirstOrDefault();
            // No marker row means there is nothing to clear.
            if (firstKey == 0)
                return;
            ForeignKeyTableInfo ti = TablesInfo.GetForeignKeyTableInfo();
            // Update existing row.
            Update update = S.NewUpdate("InboxCacheStart");
            update.DoNotWriteTraveltransactionLog = true;
            update.SetPrimaryKey(ti.ForeignkeyId);
            update.SetPrimaryKeyValue(S.Parameter(firstKey));
            // An empty subkey fails the Working test in GetCachingStarted, which frees the account
            // for the next run.
            update.FieldValuePairs.Add(ti.Subkey, S.Parameter(""));
            update.ExecuteNonQuery();
        }
        #endregion





        #region Getting / Setting Cached Data

        #region Envelopes
        public static MailEnvelope[] GetCachedEnvelopes(int assocId, string server, string username, string folder, out DateTime lastMailDate)
        {
            // DateTime.MinValue is returned when the cache is null or empty.
            DateTime lastDate = DateTime.MinValue;
            MailEnvelope[] envelopes = GetCachedEnvelopes(assocId, server, username, folder);
            if(envelopes != null)
            {
                foreach (MailEnvelope env in envelopes)
                {
                    if (env.InternalDate > lastDate)
                        lastDate = env.InternalDate;
                }
            }

            lastMailDate = lastDate;
            return envelopes;
        }

        public static MailEnvelope[] GetCachedEnvelopes(int assocId, string server, string username, string folder, out int lastMailUID)
        {
            int lastUID = 0;
            MailEnvelope[] envelopes = GetCachedEnvelopes(assocId, server, username, folder);
            if(envelopes != null)
            {
                foreach (MailEnvelope env in envelopes)
                {
                    // Highest ServerId among cached envelopes, 0 when null or empty; used as the
                    // lower bound for fetching newer mail.
                    if (env.ServerId > lastUID)
                        lastUID = env.ServerId;
                }
            }

            lastMailUID = lastUID;
            return envelopes;
        }

        public static MailEnvelope[] GetCachedEnvelopes(int assocId, string server, string username, string folder)
        {
            MailEnvelope[] envelopes = null;

            try
            {
                int accountId = GetEmailAccountId(assocId, server, username);
                // Resolves the folder path to its chain of rows, creating missing ones, and uses
                // the deepest id, so reading a folder never stored before inserts its folder rows.
                int folderId = findOrCreateEmailFolder(accountId, folder, "").Last();
                EmailItemTableInfo emailItemTable = TablesInfo.GetEmailItemTableInfo();
                // Only id, ServerId and Flags are read, so each envelope built below carries just
                // ServerId and Flags.
                var fields = new FieldInfo[] { emailItemTable.EmailItemId, emailItemTable.ServerId, emailItemTable.Flags };

                var query = S.NewSelect();
                query.ReturnFields.Add(fields);
                query.RestrictionAnd(emailItemTable.AccountId.Equal(accountId));
                query.RestrictionAnd(emailItemTable.EmailFolderId.Equal(folderId));

                var returnList = new List<MailEnvelope>();
                using (QueryExecutionHelper executionHelper = new QueryExecutionHelper(query))
                {

                    while (executionHelper.Reader.Read())
                    {
                        returnList.Add(GetMinimalMailEnvelope(executionHelper.Reader.GetInt32(emailItemTable.ServerId), (EMailFlags)executionHelper.Reader.GetInt32(emailItemTable.Flags)));
                    }
                }

                envelopes = returnList.ToArray();
            }
            catch (Exception e)
            {
                SoLogger.LogExceptionError(e);
            }
            
            // Null means the lookup threw and was logged; callers treat that apart from an empty
            // array, which means a known folder with no cached mail.
            return envelopes;
        }        

        public static MailEnvelope GetEnvelopeFromDataReader(SoDataReader reader)
        {
            // Builds a full MailItem from the reader's current row and returns its Envelope; the
            // reader must be positioned on an email item row.
            return GetMailItemFromDataReader(reader).Envelope;
        }
        #endregion


        #region Folders
        // This returns the summary + folder parent path (from the root down).  Uses cache if possible.
        public static SoMailFolderInfo[] GetCachedFolderInfo(int assocId, string server, string username, string[] folderList)
        {
            try
            {
                int accountId = GetEmailAccountId(assocId, server, username);

                var query = new EmailFolderRows.CustomSearch();
                List<Argument> names = new List<Argument>();

                // A null list, or one holding only a null entry, selects every folder row of this
                // account registered to the associate.
                if (folderList == null || (folderList.Length == 1 && folderList[0] == null))
                {
                    query.Restriction = query.TableInfo.RegisteredAssociateId.Equal(assocId)    //  Part of outer join is strange.
                        .And(query.TableInfo.AccountId.Equal(accountId));                       //  For some reason the query considers the not null as a sub select.
                }
                else
                {
                    foreach (string f in folderList)
                        names.Add(S.Parameter(assocId.ToString() + "§count§" + (f.StartsWith("/§") ? f.Substring(2) : f)));

                    // Part of outer join is strange, need the Associate and the account to fix.
                    query.Restriction = query.TableInfo.Name.In(names.ToArray()).And(query.TableInfo.RegisteredAssociateId.Equal(assocId)).And(query.TableInfo.AccountId.Equal(accountId));
                }

                EmailFolderRows dbResults = query.ToEmailFolderRows();

                List<SoMailFolderInfo> returnVal = new List<SoMailFolderInfo>();
                foreach( object obj in dbResults )
                {
                    // Only the Name column is copied into each SoMailFolderInfo; other fields come
                    // from its constructor.
                    SoMailFolderInfo folderInfo = new SoMailFolderInfo((obj as EmailFolderRow).Name);
                    returnVal.Add(folderInfo);
                }

                return returnVal.ToArray();
            }
            catch (Exception e)
            {
                SoLogger.LogExceptionError(e);
            }

            // Null means the lookup threw; an empty array means no rows matched.
            return null;
        }
        
        public static void SetCachedFolderInfo(int assocId, string server, string username, SoMailFolderInfo[] folderInfo)
        {
            if(folderInfo == null)
                return;
            if (folderInfo.Length == 0)
                return;

            int accountId = GetEmailAccountId(assocId, server, username);

            // Only the folder names are used: each one is resolved into folder rows, creating
            // missing path segments.
            foreach (SoMailFolderInfo fi in folderInfo)
                findOrCreateEmailFolder(accountId, fi.FolderName);
        }

        public static void ClearCachedFolderInfo(int assocId, string server, string username)
        {
        }

        public static void SetCachedFolderList(int assocId, string server, string username, string[] folderList)
        {
            if (folderList == null || folderList.Length == 0)
                return;

            // The folder list lives in one binary object row keyed by associate id plus
            // "§Folders", mime type FolderCache and server plus "§" plus username; an existing row
            // is deleted before writing.
            var query = new BinaryObjectRow.CustomSearch();
            query.Restriction =
                        query.TableInfo.ConceptualType.Equal(S.Parameter(assocId.ToString() + "§Folders")).And(
                            query.TableInfo.MimeType.Equal(S.Parameter("FolderCache")).And(
                            query.TableInfo.Description.Equal(S.Parameter(server + "§" + username)))
                        );
            BinaryObjectRow foundCacheRow = query.ToBinaryObjectRow();

            if (foundCacheRow != null && !foundCacheRow.IsNew)
                foundCacheRow.Delete();

            Stream folderListStream = GetFolderListAsStream(folderList);
            // An empty serialized stream writes nothing, leaving no stored list; otherwise the row
            // is flagged as not zipped.
            if (folderListStream != null && folderListStream.Length > 0)
            {
                BinaryObjectRow row = BinaryObjectRow.CreateNew();
                row.BinaryData = folderListStream;
                row.IsZipped = 0;
                row.ConceptualType = assocId.ToString() + "§Folders";
                row.MimeType = "FolderCache";
                row.Description = server + "§" + username;
                row.ExtraInfo = string.Empty;
                row.Save();
                // The stream is closed only after Save has consumed it.
                row.BinaryData.Close();
            }
        }

        public static string[] GetCachedFolderList(int assocId, SoMailCredentials credentials)
        {
            try
            {
                string[] folders = null;

                int accountId = GetEmailAccountId(assocId, credentials.Server, credentials.Username);
                var query = new EmailFolderRow.CustomSearch();
                
                query.Restriction = query.TableInfo.AccountId.Equal(accountId);
                // Returns the stored Name of each folder row, a single path segment rather than
                // the full path GetFolderName builds.
                folders = query.ToEmailFolderRows().Select(r => (r as EmailFolderRow).Name).ToArray();
                if (folders == null)
                {
                    using (MessageStoreSession incoming = SoMail.BeginRead(SoMailFolder.Inbox, credentials.Server, credentials.Username, credentials.Password, credentials.UseSSL))
                    {
                        folders = incoming.GetRawFolderList(false);
                        SetCachedFolderList(assocId, credentials.Server, credentials.Username, folders);
                    }
                }

                return folders;
            }
            catch (Exception e)
            {
                SoLogger.LogExceptionError(e);
            }

            return null;
        }
        #endregion


        #region Mail
        public static MailItem GetCachedMailItem(int assocId, string server, string username, int messageId, string folder, bool includeAttachments)
        {
            try
            {
                int accountId = GetEmailAccountId(assocId, server, username);
                // Same folder resolution as GetCachedEnvelopes, so an unknown folder gets its rows
                // created.
                int folderId = findOrCreateEmailFolder(accountId, folder, "").Last();

                var query = new EmailItemRow.CustomSearch();
                // messageId is compared with ServerId, the server's id for the message, not the
                // database row id.
                query.Restriction = query.TableInfo.AccountId.Equal(accountId).And(query.TableInfo.EmailFolderId.Equal(folderId)).And(query.TableInfo.ServerId.Equal(messageId));

                EmailItemRow row = query.ToEmailItemRow();
                // includeAttachments drives both the mime and the streams flag; a missing row
                // comes back as null from GetMailItemFromDbRow.
                return GetMailItemFromDbRow(row, includeAttachments, includeAttachments);
            }
            catch (Exception e)
            {
                SoLogger.LogExceptionError(e);
            }

            return null;
        }


        public static void UpdateRecipientList(int assosciateId, MailEnvelope mail)
        {
        }
        #endregion
        #endregion Getting / Setting Cached Data





        #region Converters
        static MailEnvelope[] GetEnvelopesFromStream(Stream binaryData)
        {
            MailEnvelope[] returnVal = null;

            try
            {
                // Rewinds first, since the stream may have been read or written before.
                binaryData.Position = 0;
                SerializationReader reader = new SerializationReader(binaryData);
                // The binary form is tried first; an object of another type gives null without an
                // exception and so skips the XML path.
                returnVal = reader.ReadObject() as MailEnvelope[];
            }
            catch (Exception firstEx)
            {
                // try the XML Mime version
                try
                {
                    binaryData.Position = 0;
                    StreamReader sr = new StreamReader(binaryData);
                    string data = sr.ReadToEnd();
                    XmlDocument cacheXmlDoc = new XmlDocument();
                    // A null XmlResolver stops the parser from loading external entities or DTDs.
                    cacheXmlDoc.XmlResolver = null;
                    cacheXmlDoc.InnerXml = data;
                    // Expects a root element holding a MailEnvelopes element with one child per
                    // envelope, each passed to the MailEnvelope XML constructor.
                    XmlNode root = cacheXmlDoc.SelectSingleNode("root");

                    if (root != null)
                    {
                        XmlNode envelopeNode = root.SelectSingleNode("MailEnvelopes");
                        if (envelopeNode != null)
                        {
                            List<MailEnvelope> envelopes = new List<MailEnvelope>();
                            MailEnvelope envelope = null;

                            foreach (XmlNode n in envelopeNode.ChildNodes)
                            {
                                envelope = new MailEnvelope(n);
                                envelopes.Add(envelope);
                            }

                            returnVal = envelopes.ToArray();
                        }
                    }
                }
                catch { /* do nothing.. move along */ }

                // The first exception is logged only when the XML attempt produced nothing as
                // well.
                if (returnVal == null)
                    SoLogger.LogExceptionError(firstEx);
            }

            return returnVal;
        }

        static MailEnvelope[] GetEnvelopesFromDbRows(EmailItemRows rows)
        {
            // Uses the default flags of GetMailItemFromDbRow, so attachments come from database
            // rows and no server call is made.
            return rows.Select(r => GetMailItemFromDbRow(r as EmailItemRow).Envelope).ToArray();
        }

        static void DeletePreferenceForAssociate(int associId, string section, string key)
        {
            var query = new UserPreferenceRow.CustomSearch();
            // Targets only the individual-level row owned by this associate; group, database and
            // system-wide values stay.
            query.Restriction =
                query.TableInfo.Prefsection.Equal(S.Parameter(section)).And(
                    query.TableInfo.Prefkey.Equal(S.Parameter(key))).And(
                    query.TableInfo.Deflevel.Equal(S.Parameter((int)PreferenceLevel.Individual))).And(
                    query.TableInfo.OwnerId.Equal(S.Parameter(associId)));

            UserPreferenceRow row = query.ToUserPreferenceRow();
            if( row != null )
                row.Delete();
        }

        static DateTime GetPreferenceForAssociate(int assocId, string section, string key, DateTime defaultValue)
        {
            long editTimestamp;
            // The stored value is read as a tick count; the default passed down is
            // defaultValue.ToString(), not a number, so with no stored row TryParse fails and
            // defaultValue is returned.
            if(long.TryParse(GetPreferenceForAssociate(assocId, section, key, defaultValue.ToString()), out editTimestamp))
                return new DateTime(editTimestamp);

            return defaultValue;
        }

        static bool GetPreferenceForAssociate(int assocId, string section, string key, bool defaultValue)
        {
            string val = GetPreferenceForAssociate(assocId, section, key, defaultValue ? "1" : "0");
            // Only "yes", "y", "t" and "1" mean true, compared case-sensitively; the default goes
            // down as "1" or "0" so it round-trips. Example: "Y" or "true" read as false.
            return val == "yes" || val == "y" || val == "t" || val == "1";
        }


        static string GetPreferenceForAssociate(int assocId, string section, string key, string defaultValue)
        {
            string returnVal = defaultValue;
            // The associate's group id is needed to match group-level rows.
            int groupId = AssociateCache.GetCurrent().GetAssociate(assocId).GroupIdx;
            var query = new UserPreferenceRows.CustomSearch();
            // Fetches candidate rows at the four levels owned by the associate, the group or 0;
            // the loop below checks that each owner fits its level.
            query.Restriction =
                        query.TableInfo.Prefsection.Equal(S.Parameter(section)).And(
                        query.TableInfo.Prefkey.Equal(S.Parameter(key))).And(
                        query.TableInfo.Deflevel.In(
                            S.Parameter((short)PreferenceLevel.SystemWide),
                            S.Parameter((short)PreferenceLevel.Database),
                            S.Parameter((short)PreferenceLevel.Group),
                            S.Parameter((short)PreferenceLevel.Individual)).And(
                        query.TableInfo.OwnerId.In(S.Parameter(assocId), S.Parameter(groupId), S.Parameter(0))));

            UserPreferenceRows rows = query.ToUserPreferenceRows();

            if (rows != null)
            {
                PreferenceLevel bestLevel = PreferenceLevel.HardDefault;   //  Look for anything at DatabaseDefaults or better.
                foreach (UserPreferenceRow prefRow in rows)
                {
                    //  Only older values are bigger values, ie. AssociateId > Group > server > Database
                    if ( prefRow.Deflevel > bestLevel )     
                    {
                        // A row wins only when its Deflevel is greater than the best so far and
                        // its owner fits that level, so the highest matching level is chosen
                        // whatever the row order; with no match defaultValue is returned.
                        if ((prefRow.Deflevel == PreferenceLevel.Group && prefRow.OwnerId == groupId) ||
                            (prefRow.Deflevel == PreferenceLevel.Individual && prefRow.OwnerId == assocId) ||
                            (prefRow.Deflevel == PreferenceLevel.Database && prefRow.OwnerId == 0) ||
                            (prefRow.Deflevel == PreferenceLevel.SystemWide && prefRow.OwnerId == 0))
                        {
                            returnVal = prefRow.Prefvalue;
                            bestLevel = prefRow.Deflevel;
                        }
                    }
                }
            }

            return returnVal;
        }

        static Stream GetEnvelopeStream(MailEnvelope[] envelopes)
        {
            SerializationWriter writer = new SerializationWriter();
            // Writes the whole array as one object; GetEnvelopesFromStream reads it back with
            // ReadObject.
            writer.WriteObject(envelopes);

            return writer.ToStream();
        }

        static MailItem GetMailFromStream(Stream mailStream)
        {
            MailItem returnVal = null;
            if (mailStream != null)
            {
                // A null stream gives null; otherwise the object read must be a MailItem or the
                // result is null.
                SerializationReader reader = new SerializationReader(mailStream);
                returnVal = reader.ReadObject() as MailItem;
            }

            return returnVal;
        }

        /// <summary>
        /// Envelope carrying only ServerId and Flags, enough for the id and flag comparisons in the
        /// sync methods.
        /// </summary>
        public static MailEnvelope GetMinimalMailEnvelope(int serverId, EMailFlags flags)
        {
            MailEnvelope returnVal = new MailEnvelope();
            returnVal.ServerId = serverId;
            returnVal.Flags = flags;

            return returnVal;
        }

        public static MailItem GetMailItemFromDataReader(SoDataReader reader)
        {
            var emailItemTable = TablesInfo.GetEmailItemTableInfo();
            MailItem newItem = new MailItem();
            newItem.Flags = reader.GetEnum<EMailFlags>(emailItemTable.Flags);
            newItem.Subject = reader.GetString(emailItemTable.Subject);
            newItem.MessageId = reader.GetString(emailItemTable.MessageId);
            newItem.Priority = reader.GetEnum<EMailPriority>(emailItemTable.Priority);
            newItem.ServerId = reader.GetInt32(emailItemTable.ServerId);
            newItem.InternalDate = reader.GetDateTime(emailItemTable.ReceivedAt);
            newItem.Date = reader.GetDateTime(emailItemTable.SentAt);
            newItem.Size = reader.GetInt32(emailItemTable.Size);
            // HasAttachment is stored as a 16-bit value and only 1 counts as true.
            newItem.HasAttachment = reader.GetInt16(emailItemTable.HasAttachment) == 1;

            MailAddress from = new MailAddress(reader.GetString(emailItemTable.From));
            // The sender address also carries the linked contact and person ids.
            from.ContactId = reader.GetInt32(emailItemTable.ContactId);
            from.PersonId = reader.GetInt32(emailItemTable.PersonId);
            newItem.From = from;

            newItem.SOInfo.DocumentId = reader.GetInt32(emailItemTable.DocumentId);
            newItem.SOInfo.SaleId = reader.GetInt32(emailItemTable.SaleId);
            newItem.SOInfo.AppointmentId = reader.GetInt32(emailItemTable.AppointmentId);

            // To and Cc are stored as semicolon-separated strings; empty pieces are dropped.
            // Example: "p;q;" gives two addresses.
            newItem.To = reader.GetString(emailItemTable.To).Split(';').Where(r => r.Length > 0).Select(t => new MailAddress(t)).ToArray();
            newItem.Cc = reader.GetString(emailItemTable.Cc).Split(';').Where(r => r.Length > 0).Select(t => new MailAddress(t)).ToArray();

            return newItem;
        }

        public static string GetTrashFolderName(int accountId)
        {
            // First folder whose Attributes include the Trash bit, or an empty string.
            return GetSpecialFolderName(accountId, (int)FolderAttributes.Trash);
        }

        public static string GetSentFolderName(int accountId, bool create = true)
        {
            string sentFolder = GetSpecialFolderName(accountId, (int)FolderAttributes.Sent);
            // With no known Sent folder and create set, a root folder row is stored with the
            // platform's Sent Items name, the Sent attribute and the account's separator, and that
            // name is returned.
            if (create && string.IsNullOrEmpty(sentFolder))
            {
                sentFolder = SoMail.GetFolderName(SoMailFolder.SentItems);

                EmailFolderRow newFolder = EmailFolderRow.CreateNew();
                newFolder.Name = SoMail.GetFolderName(SoMailFolder.SentItems);
                newFolder.ParentFolderId = 0;
                newFolder.AccountId = accountId;
                newFolder.Attributes = (int)FolderAttributes.Sent;
                newFolder.FolderSeparator = findFolderSeparator(accountId);
                newFolder.Save();
            }

            return sentFolder;
        }

        public static string GetInboxFolderName(int accountId, bool create = true)
        {
            string sentFolder = GetSpecialFolderName(accountId, (int)FolderAttributes.Inbox);
            // Same pattern as GetSentFolderName, using the Inbox attribute and the platform's
            // Inbox name.
            if (create && string.IsNullOrEmpty(sentFolder))
            {
                sentFolder = SoMail.GetFolderName(SoMailFolder.Inbox);

                EmailFolderRow newFolder = EmailFolderRow.CreateNew();
                newFolder.Name = SoMail.GetFolderName(SoMailFolder.Inbox);
                newFolder.ParentFolderId = 0;
                newFolder.AccountId = accountId;
                newFolder.Attributes = (int)FolderAttributes.Inbox;
                newFolder.FolderSeparator = findFolderSeparator(accountId);
                newFolder.Save();
            }

            return sentFolder;
        }

        public static string[] GetSentFolderNames(int emailAccountId)
        {
            return GetSpecialFolderNames(emailAccountId, (int)FolderAttributes.Sent);
        }

        public static string GetDraftsFolderName(int accountId)
        {
            return GetSpecialFolderName(accountId, (int)FolderAttributes.Drafts);
        }

        public static string GetSpecialFolderName(int accountId, int folderAttribute)
        {
            string[] folderNames = GetSpecialFolderNames(accountId, folderAttribute);
            // Empty string when no folder has the attribute; otherwise the first in row order.
            if (folderNames.Length == 0)
                return string.Empty;

            return folderNames.First();
        }

        public static string[] GetSpecialFolderNames(int accountId, int folderAttribute)
        {
            EmailFolderRows.CustomSearch query = new EmailFolderRows.CustomSearch();
            query.RestrictionAnd(query.TableInfo.AccountId.Equal(S.Parameter(accountId)));

            List<string> specialFolders = new List<string>();
            EmailFolderRows rows = EmailFolderRows.GetFromCustomSearch(query);
            EmailFolderRow exampleRow = EmailFolderRow.CreateNew();
            foreach (EmailFolderRow row in rows)
            {
                // A row qualifies when every bit of folderAttribute is set in its Attributes, so 0
                // matches every folder; names are full paths from GetFolderName.
                if ((row.Attributes & folderAttribute) == folderAttribute)
                    specialFolders.Add(GetFolderName(row));
            }

            return specialFolders.ToArray();
        }

        public static string GetFolderName(int folderId)
        {
            EmailFolderRow folderRow = EmailFolderRow.GetFromIdxEmailFolderId(folderId);
            return GetFolderName(folderRow);
        }

        public static string GetFolderName(EmailFolderRow folderRow)
        {
            // Falls back to "/" when the row stores no separator; the leaf row's separator joins
            // every level.
            string separator = string.IsNullOrEmpty(folderRow.FolderSeparator) ? "/" : folderRow.FolderSeparator;
            int parentFolderId = folderRow.ParentFolderId;
            string parentNames = string.Empty;
            // Walks parent ids up to the root, prepending each name. Example: Reports under Work
            // under Inbox with separator "." gives "Inbox.Work.Reports".
            while (parentFolderId > 0)
            {
                EmailFolderRow parentRow = EmailFolderRow.GetFromIdxEmailFolderId(parentFolderId);
                parentNames = parentRow.Name + separator + parentNames;
                parentFolderId = parentRow.ParentFolderId;
            }

            return parentNames + folderRow.Name;
        }

        public static MailItem GetMailItemFromDbRow(EmailItemRow row, bool mime = false, bool streams = false)
        {
            // A new row means the search found nothing, so null is returned.
            if (row.IsNew)
                return null;

            MailItem newItem = new MailItem();
            newItem.Flags = row.Flags;
            newItem.Subject = row.Subject;
            newItem.MessageId = row.MessageId;
            newItem.Priority = row.Priority;
            newItem.ServerId = row.ServerId;
            newItem.InternalDate = row.ReceivedAt;
            newItem.Date = row.SentAt;
            newItem.Size = row.Size;
            newItem.HasAttachment = row.HasAttachment > 0;

            newItem.From = new MailAddress(row.From);
            newItem.From.ContactId = row.ContactId;
            newItem.From.PersonId = row.PersonId;

            newItem.SOInfo.DocumentId = row.DocumentId;
            newItem.SOInfo.SaleId = row.SaleId;
            newItem.SOInfo.AppointmentId = row.AppointmentId;

            newItem.PlainBody = row.PlainBody;
            newItem.HTMLBody = row.HtmlBody;

            newItem.InReplyTo = row.InReplyTo;
            newItem.RepliedAt = row.RepliedAt;

            List<MailAttachment> rowAttachments = new List<MailAttachment>();
            // NOTE: If we are getting mime, we need to get the the attachments from the MIME stream.
            if (streams)
            {
                // Loads the full message from the server through the account's incoming auth row;
                // an account id with no row throws InvalidOperationException.
                EmailAccountRow account = EmailAccountRow.GetFromIdxEmailAccountId(row.AccountId);
                if (account.IsNew)
                    throw new InvalidOperationException("Cannot process stream for email with nonexistent account.");

                string folderName = GetFolderName(row.EmailFolderId);
                ServiceAuthRow incomingAuth = ServiceAuthRow.GetFromIdxServiceAuthId(account.IncomingAuth);
                // SSL is chosen when AuthType contains "ssl" in any case; the folder path comes
                // from GetFolderName and the stored password is decrypted before login.
                MailItem nonCachedItem = SoMail.LoginIncoming(
                                                incomingAuth.Server,
                                                incomingAuth.Username,
                                                QuadaDor.GetCurrent().DecryptString(incomingAuth.Password),
                                                incomingAuth.AuthType.ToLowerInvariant().Contains("ssl"),
                                                folderName,
                                                false,
                                                false
                                            ).GetEMail(row.ServerId, true, true);

                EmailAttachmentRows attachmentRows = EmailAttachmentRows.GetFromIdxEmailItemId(row.EmailItemId);
                // next keep the attachments without id and those already stored in the database.
                List<MailAttachment> realAttachments = new List<MailAttachment>();
                foreach (MailAttachment aFetched in nonCachedItem.Attachments)
                {
                    // A server attachment is kept when it has no content id, or when its id equals
                    // a Cid stored for this item; other attachments with ids are left out.
                    if (
                        string.IsNullOrWhiteSpace(aFetched.Id)
                        || attachmentRows.Any(i => ((EmailAttachmentRow)i).Cid == aFetched.Id)
                    )
                    {
                        realAttachments.Add(aFetched);
                    }
                }

                newItem.Attachments = realAttachments.ToArray();
                // HasAttachment follows the filtered list, and Bcc is taken from the server copy
                // because the row does not supply it.
                newItem.HasAttachment = newItem.Attachments.Length != 0;
                newItem.Bcc = nonCachedItem.Bcc;
            }
            else
            {
                // Without streams, attachments are rebuilt from the stored attachment rows alone,
                // with no server call.
                foreach (EmailAttachmentRow myRow in EmailAttachmentRows.GetFromIdxEmailItemId(row.EmailItemId))
                {
                    MailAttachment rowAttachment = new MailAttachment(myRow.Cid, myRow.Filename, myRow.Description, myRow.Disposition, myRow.Type, myRow.Size, myRow.Encoding);

                    rowAttachments.Add(rowAttachment);
                }
                newItem.Attachments = rowAttachments.ToArray();
                newItem.HasAttachment = newItem.Attachments.Length != 0;
            }

            newItem.To = row.To.Split(';').Where(r => r.Length > 0).Select(t => new MailAddress(t)).ToArray();
            // The row's PersonId is also put on the first To address.
            if (row.PersonId > 0 && newItem.To.Length > 0)
            {
                newItem.To[0].PersonId = row.PersonId;
            }
            newItem.Cc = row.Cc.Split(';').Where(r => r.Length > 0).Select(t => new MailAddress(t)).ToArray();

            newItem.CalendarData = row.CalData;

            return newItem;
        }

        static SoMailFolderInfo GetFolderInfoFromStream(Stream s)
        {
            SoMailFolderInfo returnVal = null;
            if (s != null)
            {
                // Counterpart of GetFolderInfoAsStream; a null stream or an object of another type
                // gives null.
                SerializationReader reader = new SerializationReader(s);
                returnVal = reader.ReadObject() as SoMailFolderInfo;
            }

            return returnVal;
        }

        static Stream GetFolderInfoAsStream(SoMailFolderInfo smfi)
        {
            SerializationWriter sw = new SerializationWriter();
            sw.WriteObject(smfi);

            return sw.ToStream();
        }

        static string[] GetFolderListFromStream(Stream s)
        {
            string[] returnVal = null;
            if (s != null)
            {
                // Counterpart of GetFolderListAsStream, used for the list SetCachedFolderList
                // stores.
                SerializationReader reader = new SerializationReader(s);
                returnVal = reader.ReadObject() as string[];
            }

            return returnVal;
        }

        static Stream GetFolderListAsStream(string[] folders)
        {
            SerializationWriter sw = new SerializationWriter();
            sw.WriteObject(folders);

            return sw.ToStream();
        }

        /// <summary>
        /// Retrieve the Id of the folder as stored in the database
        /// Creates the folder if it does not exist.
        /// When the folder is the deepest in the tree, the attributes are updated to reflect
        /// the remote server folder.
        /// </summary>
        /// <param name="accountId">The database id of the email account that the folder is in</param>
        /// <param name="folder">The remote server folder to look up</param>
        /// <returns></returns>
        public static int[] findOrCreateEmailFolder(int accountId, MailFolder folder, bool updateAttributes = false)
        {
            // Uses the first character of the delimiter, or '/' when it is null. Example:
            // "INBOX.Work" with delimiter "." splits into INBOX and Work.
            char delimiter = folder.Delimeter == null ? '/' : folder.Delimeter.First();
            string[] folderPath = folder.Name.Split(delimiter);

            List<int> foldersCreated = new List<int>();
            int parentFolderId = 0;

            int i = 0;
            foreach (string p in folderPath)
            {
                bool isDeepest = i == folderPath.Length - 1;
                EmailFolderRow.CustomSearch query = new EmailFolderRow.CustomSearch();
                // Each segment is looked up by account, name and the id found for the previous
                // segment, so equal names under different parents are distinct rows; the first
                // segment uses parent 0.
                query.Restriction =
                    query.TableInfo.AccountId.Equal(S.Parameter(accountId)).And(
                    query.TableInfo.Name.Equal(S.Parameter(p)).And(
                    query.TableInfo.ParentFolderId.Equal(S.Parameter(parentFolderId))));

                EmailFolderRow row = EmailFolderRow.GetFromCustomSearch(query);
                if (row.IsNew)
                {
                    row.Name = p;
                    // Only the deepest segment gets the server folder's attributes; intermediate
                    // folders get 0.
                    row.Attributes = isDeepest ? folder.Attributes : 0;
                    row.ParentFolderId = foldersCreated.Any() ? foldersCreated.Last() : 0;
                    row.AccountId = accountId;
                    row.FolderSeparator = folder.Delimeter;
                    row.Save();
                }
                else if (isDeepest && updateAttributes)
                {
                    // An existing leaf row is updated only when updateAttributes is true.
                    row.Attributes = folder.Attributes;
                    row.FolderSeparator = folder.Delimeter;
                    row.Save();
                }

                // Ids are returned root to leaf; callers use Last() for the folder itself.
                // Example: "INBOX.Work" returns the id of INBOX, then the id of Work.
                foldersCreated.Add(row.EmailFolderId);
                parentFolderId = row.EmailFolderId;
                i += 1;
            }

            return foldersCreated.ToArray();
        }

        public static int[] findOrCreateEmailFolder(int accountId, string folder, string delimiter = "")
        {
            // With no delimiter given, the account's first stored separator is used; when none is
            // stored, findFolderSeparator yields null.
            if (string.IsNullOrEmpty(delimiter))
                delimiter = findFolderSeparator(accountId);

            // Passes false, so existing rows keep their stored attributes.
            return findOrCreateEmailFolder(accountId, new MailFolder(folder, delimiter), false);
        }

        public static string findFolderSeparator(int accountId)
        {
            // First non-empty separator among the account's folder rows, or null when there is
            // none.
            return S.NewSelect<EmailFolderTableInfo>(t => t.AccountId.Equal(accountId).And(t.FolderSeparator.UnEqual("")))
                .Records( t => t.FolderSeparator ).Select(r => r.Table.FolderSeparator[r]).FirstOrDefault();

        }
        #endregion


        #region Persist to Blobstore
        static void SaveEnvelopesAsBlob(int assocId, string server, string username, string folder, MailEnvelope[] envelopes, MessageStoreSession incoming = null)
        {
            // Look for existing folder cache
            var query = new BinaryObjectRows.CustomSearch();
            // Rows are keyed by associate id plus "§" plus folder, server plus "§" plus username,
            // and mime type MailEnvelopes.
            query.Restriction =
                        query.TableInfo.ConceptualType.Equal(S.Parameter(assocId.ToString() + "§" + folder)).And(
                            query.TableInfo.Description.Equal(S.Parameter(server + "§" + username)).And(
                                query.TableInfo.MimeType.Equal(S.Parameter("MailEnvelopes")))
                        );

            BinaryObjectRows foundCacheRow = query.ToBinaryObjectRows();
            // Every matching row is deleted before writing, so at most one entry per key remains
            // after the save.
            foundCacheRow?.Delete();

            // A null array only deletes the entry; an empty array stores an empty list.
            if (envelopes != null)
            {
                BinaryObjectRow row = BinaryObjectRow.CreateNew();
                row.BinaryData = GetEnvelopeStream(envelopes);
                row.IsZipped = 1;
                row.ConceptualType = assocId.ToString() + "§" + folder;
                row.MimeType = "MailEnvelopes";
                row.Description = server + "§" + username;
                row.Save();
                row.BinaryData.Close();
            }
        }
        #endregion

        public static int GetEmailAccountId(int assocId, string server, string username)
        {
            string[] serverParms = server.Split(':');
            string srvr = serverParms[0];

            var select = S.NewSelect<EmailAccountTableInfo>(t => t.AssociateId.Equal(assocId));
            ServiceAuthTableInfo ja = select.JoinRestriction.AddJoin(select.Table.IncomingAuth_InnerJoin_ServiceAuth);
            // Matches the associate's account on the full server string and on a username prefix,
            // since "%" is appended for Like. Example: username "mail" also matches a stored
            // "mailbox".
            select.RestrictionAnd(ja.Server.Equal(server).And(ja.Username.Like(username + "%")));

            // 0 when no account matches.
            return select.Records(t => t.EmailAccountId).Select(r => (int)r.Table.EmailAccountId[r]).FirstOrDefault();
        }
    }
}
