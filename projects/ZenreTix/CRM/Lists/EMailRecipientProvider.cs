/*
 * Builds an e-mail recipient suggestion list for the current associate. Construct passes the
 * search text to GetMailAddressItems. That method loads the associate's stored recipient list from
 * a binary object, deserializes it, and appends the most recent matching addresses to RootItems.
 * History and heading lists are never filled here; they exist only as lazily created empty lists.
 * The async interface members call the synchronous ones and return completed tasks, so all work
 * runs on the calling thread.
 */
using ZenreTix.Data;
using System.Threading.Tasks;
using System.Threading;
using System;
using System.IO;
using System.Collections.Generic;

using ZenreTix;
using ZenreTix.Collections;
using ZenreTix.Configuration;
using ZenreTix.CRM.Mail;
using static ZenreTix.CRM.Rows.BinaryObjectRows;
using ZenreTix.Diagnostics;
using ZenreTix.IO;


namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Fills provider with the recipients that can be used when sending e-mails
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    public class EMailRecipientProvider : ISoListProvider
    {
		private HistoryInfo _histInfo = new HistoryInfo("emailrecipient", String.Empty, 0);

		public const string ProviderName = "emailrecipient";
        private List<ISoListItem> _historyItems;
        private List<ISoListItem> _rootItems;
        private List<ISoListHeading> _headingItems;

        #region private & protected functions

        /// <summary>
        /// Get the recipients that are saved to the associate as a BinarObject. 
        /// These are just the addetess that the associate write as a plain text
        /// (for example when writing to cc and bcc)
        /// </summary>
        /// <param name="search">the search string</param>
        private void GetMailAddressItems(string search)
        {
            CustomSearch search2 = new CustomSearch();

            // Selects the binary object whose conceptual type is RecipientList and whose extra
            // info is the current associate id as text, which keeps one stored list per associate.
            search2.Restriction =
                search2.TableInfo.ConceptualType.Equal(S.Parameter("RecipientList")).And(
                    search2.TableInfo.ExtraInfo.Equal(S.Parameter(SoContext.CurrentPrincipal.AssociateId.ToString())));

            Stream stream = search2.ToBinaryObjectRow().BinaryData;

            RecipentList recipentList = null;

            // When no data is stored, the associate has no saved list yet. An empty RecipentList
            // is used so the code below still runs and adds nothing.
            if (stream != null)
            {
                // If the stream cannot be deserialized, the error is logged and the method returns
                // before adding anything, leaving RootItems as it was.
                try
                {
                    recipentList = new SerializationReader(stream).ReadObject() as RecipentList;
                }
                catch (Exception ex)
                {
                    SoLogger.LogError<EMailRecipientProvider>(ex, "");
                    return;
                }
            }
            else
            {
                recipentList = new RecipentList();
            }

            // Asks the list for its most recent recipients matching the search text, passing 10 as
            // the limit.
            MailAddress[] addresses = recipentList.GetMostRecentRecipients(search, 10);
            // Ids are positions in the returned array starting at 0, so they identify an address
            // only within this one result; three matches get ids 0, 1 and 2.
            int id = 0;
            foreach (MailAddress address in addresses)
            {
                this.RootItems.Add(new SoListItem(id, address.ToString(), String.Empty, String.Empty));

                id++;
            }
        }
        #endregion

        #region ISoListProvider Members
        /// <summary>
        /// Fills the list with the most recent recipients matching the search value
        /// </summary>
        /// <param name="searchValue">The search string</param>
        public void Construct(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList)
        {
            // Only searchValue is used and the other arguments are ignored. Items are appended to
            // RootItems without clearing it first.
            GetMailAddressItems(searchValue);
        }

        // the current history info
        public HistoryInfo HistoryInfo
        {
            get { return _histInfo; }
        }

        /// <summary>
        /// The list is created on first read so callers never get null. Assigning null through the
        /// setter makes the next read create a fresh empty list.
        /// </summary>
        public List<ISoListItem> HistoryItems
        {
            get
            {
                if (_historyItems == null)
                    _historyItems = new List<ISoListItem>();

                return _historyItems;
            }
            set { _historyItems = value; }
        }

        /// <summary>
        /// Uses the same lazy creation as HistoryItems; GetMailAddressItems adds its addresses
        /// here.
        /// </summary>
        public List<ISoListItem> RootItems
        {
            get
            {
                if (_rootItems == null)
                    _rootItems = new List<ISoListItem>();

                return _rootItems;
            }
            set { _rootItems = value; }
        }

        public List<ISoListHeading> HeadingItems
        {
            get
            {
                if (_headingItems == null)
                    _headingItems = new List<ISoListHeading>();

                return _headingItems;
            }
            set { _headingItems = value; }
        }
        #endregion

		#region ISoListProvider async members, run by the synchronous ones above

		/// <summary>
		/// Runs Construct synchronously and ignores the cancellation token, so the returned task is
		/// already complete.
		/// </summary>
		Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
		{
		    Construct(listName, additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
		    return Task.CompletedTask;
		}

		Task<List<ISoListItem>> ISoList.GetHistoryItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HistoryItems);

		void ISoList.ClearHistoryItems() => HistoryItems.Clear();

		Task<List<ISoListItem>> ISoList.GetRootItemsAsync(CancellationToken cancellationToken) => Task.FromResult(RootItems);

		Task<List<ISoListHeading>> ISoList.GetHeadingItemsAsync(CancellationToken cancellationToken) => Task.FromResult(HeadingItems);

		#endregion
    }
}
