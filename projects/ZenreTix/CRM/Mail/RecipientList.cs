namespace ZenreTix.CRM.Mail
{
    using System;
	using System.Collections.Generic;


    /// <summary>
    /// Class used for holding a list of email recipients sorted by when they were sent.
    /// Implemented for better perf over Database strored recipients.
    /// <remarks>
    /// Added because of performance when the list of recipients grows (db entity is slow)
    /// </remarks>
    /// </summary>
    [Serializable]
    public class RecipentList
    {
        private Dictionary<string, SentEMailInfo> eMailDictionary;

        /// <summary>
        /// Creates a new recipient list object
        /// </summary>
        public RecipentList()
        {
            eMailDictionary = new Dictionary<string, SentEMailInfo>();
        }

        /// <summary>
        /// Update the list with recipients of a sent message
        /// </summary>
        /// <param name="mail">The mail envelope to get recpients from</param>
        public void UpdateListWithRecipients(MailEnvelope mail)
        {
            foreach (MailAddress addressInfo in mail.To)
            {
                UpdateListWithRecipients(addressInfo, mail.Sent);
            }
        }

        /// <summary>
        /// Update the list with a single recipient
        /// </summary>
        /// <param name="address">The address to add</param>
        /// <param name="timeStamp">Timestamp</param>
        public void UpdateListWithRecipients(MailAddress address, DateTime timeStamp)
        {
            // Keys are the raw Address strings and are case-sensitive, so the same address in
            // different case is stored twice. An existing entry gets the new time even if it is
            // older than the one stored.
            if (eMailDictionary.ContainsKey(address.Address))
            {
                eMailDictionary[address.Address].LatestSendTime = timeStamp;
            }
            else
            {
                eMailDictionary.Add(address.Address, new SentEMailInfo(address, timeStamp));
            }
        }
        /// <summary>
        /// Get most recent X amount of recipients
        /// </summary>
        /// <param name="searchString">The search string to search for</param>
        /// <param name="numberOfRecipients">The number of recipients to return</param>
        /// <returns></returns>
        public MailAddress[] GetMostRecentRecipients(string searchString, int numberOfRecipients)
        {
            List<SentEMailInfo> recipientInfoList = new List<SentEMailInfo>(eMailDictionary.Values.Count);
            List<SentEMailInfo> recentList;

            foreach (SentEMailInfo recipientInfo in eMailDictionary.Values)
            {
                recipientInfoList.Add(recipientInfo);
            }

            // Matching is a case-insensitive prefix test on the raw address or the person name. An
            // empty search string matches every entry.
            string upperSearchString = searchString.ToUpper();
            string tempUpperString = string.Empty;
            recentList = new List<SentEMailInfo>(
                recipientInfoList.FindAll(delegate(SentEMailInfo value)
                {
                    MailAddress mailInfo = value.MailAddressInfo;

                    if (mailInfo.RawAddress != null)
                    {
                        tempUpperString = mailInfo.RawAddress.ToUpper();
                        if (tempUpperString.StartsWith(upperSearchString)) return true;
                    }

                    if (mailInfo.PersonName != null)
                    {
                        tempUpperString = mailInfo.PersonName.ToUpper();
                        if (tempUpperString.StartsWith(upperSearchString)) return true;
                    }
                    return false;
                })
            );

            recentList.Sort(new Comparison<SentEMailInfo>(delegate(SentEMailInfo info1, SentEMailInfo info2)
            {
                // This sorts by most recent send time first.
                return info1.LatestSendTime > info2.LatestSendTime ? -1 : (info1.LatestSendTime < info2.LatestSendTime ? 1 : 0);
            }));

            // The count is capped at the number of matches; a negative count makes GetRange throw.
            return ZenreTix.Util.CollectionOps.ConvertToArray(recentList.GetRange(0, (numberOfRecipients < recentList.Count ? numberOfRecipients : recentList.Count)), delegate(SentEMailInfo info) { return info.MailAddressInfo; });
        }
    }

    /// <summary>
    /// Class for holding mail address object and the most recent time the address was sent to
    /// </summary>
    [Serializable]
    public class SentEMailInfo
    {
        private MailAddress mailAddressInfo;
        private DateTime latestSendTime;

        /// <summary>
        /// Creates a new sent email info object
        /// </summary>
        /// <param name="address">The mail address</param>
        /// <param name="timeStamp">The timestamp</param>
        public SentEMailInfo(MailAddress address, DateTime timeStamp)
        {
            mailAddressInfo = address;
            latestSendTime = timeStamp;
        }

        /// <summary>
        /// Gets or sets the mail address object
        /// </summary>
        public MailAddress MailAddressInfo
        {
            get { return mailAddressInfo; }
            set { mailAddressInfo = value; }
        }

        /// <summary>
        /// Gets or sets the latest send time
        /// </summary>
        public DateTime LatestSendTime
        {
            get { return latestSendTime; }
            set { latestSendTime = value; }
        }
    }
}
