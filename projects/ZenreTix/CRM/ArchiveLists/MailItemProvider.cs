/*
 * Serves email envelopes from a mail cache as archive rows, with paging, sorting and sender-group
 * filtering; a search subclass adds free-text matching. Callers set state first through
 * SetRestriction (server, user, folder, item ids), SetDesiredEntities, SetDesiredColumns,
 * SetPagingInfo and SetOrderBy. GetRows then calls GetEnvelopes, which returns either the
 * requested item ids or a sorted, filtered page, and builds one row per envelope holding only the
 * wanted columns. GetResultInformation reports the count left by the last fetch.
 * MailProviderHelper reads named restriction values, and MailFolder assembles a folder tree from
 * delimited path names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Mail;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.CRM.Mail;
using ZenreTix.Util;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Provider for retrieving data for email-data entities
    /// </summary>
    [ArchiveProvider("Mail", 0x3FFFFFFF, false)]
    public class MailItemProvider : IArchiveProvider, IArchiveProviderHasRows, IArchiveProviderHasColumns, IArchiveProviderHasEntities, IPlugin
    {
        /// <summary>
        /// Filled by SetRestriction; a missing restriction leaves an empty string. Server, user and
        /// folder key the cache lookup, and the folder also goes into every row link.
        /// </summary>
        private string _servername;
        private string _username;
        private string _password;
        private string _folder;
        private bool _useSSL = false;
        /// <summary>
        /// Message ids from the mailitem_id restriction. When these are set, GetEnvelopes returns
        /// the matching envelopes instead of a page.
        /// </summary>
        private int[] _itemIds;
        /// <summary>
        /// Read by GetResultInformation. It holds the number of cached envelopes in the folder
        /// before filtering, or, when item ids were requested, the number of envelopes matched.
        /// </summary>
        private int _rowCount;
        private string _options;
        private List<ArchiveColumnInfo> _columns;
        private string[] _entities;
        private ArchiveOrderByInfo[] _orderBy;
        /// <summary>
        /// Column names from SetDesiredColumns, compared case-insensitively; only the keys are
        /// used, and every value is null.
        /// </summary>
        private Dictionary<string, object> _wantedColumns;

        /// <summary>
        /// Each column's Name is both the key looked up in _wantedColumns and the order-by name
        /// matched in GetSortCriterion.
        /// </summary>
        protected ArchiveColumnInfo _colId = new ArchiveColumnInfo("id", "[SR_MAIL_ID]", "[SR_MAIL_ID_TOOLTIP]", "string", false, true, "10%");
        protected ArchiveColumnInfo _colStatus = new ArchiveColumnInfo("status", "[SR_INBOX_STATUS]", "", "icon", true, true, "3c");
        protected ArchiveColumnInfo _colAttachment = new ArchiveColumnInfo("attachment", "[SR_INBOX_ATTACHMENT]", "[SR_INBOX_ATTACHMENT_TOOLTIP]", "icon", true, true, "3c");
        protected ArchiveColumnInfo _colFrom = new ArchiveColumnInfo("from", "[SR_ARCHIVE_EMAIL_FROM]", "[SR_MAIL_PREVIEW_FROM_TOOLTIP]", "string", true, true, "30%");
        protected ArchiveColumnInfo _colTo = new ArchiveColumnInfo("to", "[SR_ARCHIVE_EMAIL_TO]", "[SR_MAIL_PREVIEW_TO_TOOLTIP]", "string", true, true, "30%");
        protected ArchiveColumnInfo _colSubject = new ArchiveColumnInfo("subject", "[SR_INBOX_SUBJECT]", "[SR_INBOX_SUBJECT_TOOLTIP]", "string", true, true, "30%");
        protected ArchiveColumnInfo _colSent = new ArchiveColumnInfo("sent", "[SR_DDLG_DATO]", "[SR_INBOX_SENT_TOOLTIP]", "", true, true, "10c");
        protected ArchiveColumnInfo _colSize = new ArchiveColumnInfo("size", "[SR_MAIL_SIZE]", "[SR_MAIL_SIZE_TOOLTIP]", "string", true, true, "10%");
        protected ArchiveColumnInfo _colArchived = new ArchiveColumnInfo("archived", "[SR_MAIL_ARCHIVED]", "[SR_MAIL_ARCHIVED_TOOLTIP]", "icon", false, true, "3c");
        protected ArchiveColumnInfo _colPriority = new ArchiveColumnInfo("priority", "[SR_MAIL_PRIORITY]", "[SR_MAIL_PRIORITY_TOOLTIP]", "icon", true, true, "3c");
        protected ArchiveColumnInfo _colCompany = new ArchiveColumnInfo("company", "[SR_SINGULAR_COMPANY]", "[SR_SINGULAR_COMPANY]", "string", false, true, "10%");
        protected ArchiveColumnInfo _colPerson = new ArchiveColumnInfo("person", "[SR_SINGULAR_CONTACT]", "[SR_SINGULAR_CONTACT]", "string", false, true, "10%");

        /// <summary>
        /// Sets heading icons for the status, attachment and archived columns. It also fixes the
        /// order GetAvailableColumns reports, which puts sent after priority.
        /// </summary>
        public MailItemProvider()
        {
            _colStatus.HeadingIconHint = "Email_Status_Heading";
            _colAttachment.HeadingIconHint = "paperclip";
            _colArchived.HeadingIconHint = "Email_Archive_Heading";

            _columns = new List<ArchiveColumnInfo>(12);
            _columns.Add(_colId);
            _columns.Add(_colStatus);
            _columns.Add(_colAttachment);
            _columns.Add(_colFrom);
            _columns.Add(_colTo);
            _columns.Add(_colSubject);
            _columns.Add(_colSize);
            _columns.Add(_colArchived);
            _columns.Add(_colPriority);
            _columns.Add(_colSent);
            _columns.Add(_colCompany);
            _columns.Add(_colPerson);
        }

        /// <summary>
        /// Wraps this provider so its rows can be read through IDataReader; the options string is
        /// handed to the wrapper.
        /// </summary>
        public virtual System.Data.IDataReader GetReader(string options)
        {
            return new ProviderToReaderWrapper(this, options);
        }


        /// <summary>
        /// This is an iterator, so none of the body runs until the result is enumerated. _options
        /// is stored, and becomes visible to GetResultInformation, only after enumeration starts.
        /// </summary>
        public IEnumerable<ArchiveRow> GetRows(string options)
        {
            _options = options;

            // Yields no rows when entities, wanted columns or page size are missing, unless
            // specific item ids were requested.
            if (_entities == null || _entities.Length == 0 || _wantedColumns == null || _wantedColumns.Count == 0 || _pageSize == 0)
            {
                if (_itemIds == null)
                    yield break;
            }

            MailEnvelope[] envelopes = GetEnvelopes();
            if (envelopes != null)
            {
                foreach (MailEnvelope envelope in envelopes)
                {
                    // hintStyle stays empty; several column values receive it as their style
                    // argument.
                    string hintStyle = String.Empty;
                    // The envelope's server id is the row key and also feeds the id column and the
                    // link.
                    ArchiveRow res = new ArchiveRow("mailitem", envelope.ServerId);

                    if (this._wantedColumns.ContainsKey(this._colId.Name))
                        res.AddOverlappingColumn(this._colId.Name, new ArchiveColumnData(envelope.ServerId.ToString())).SetRawValue(envelope.ServerId);
                    if (this._wantedColumns.ContainsKey(this._colStatus.Name))
                    {
                        // The first matching state wins: deleted, then answered, then read, else
                        // unread. An answered message that is still unread therefore shows as
                        // replied.
                        string iconName;
                        if (envelope.Deleted)
                            iconName = "Email_Deleted";
                        else if (envelope.Answered)
                            iconName = "Email_Replied";
                        else if (envelope.Read)
                            iconName = "Email_Read";
                        else
                            iconName = "Email_NotRead";

                        res.AddOverlappingColumn(this._colStatus.Name, new ArchiveColumnData(iconName, hintStyle));
                    }
                    if (this._wantedColumns.ContainsKey(this._colSubject.Name))
                        res.AddOverlappingColumn(this._colSubject.Name, new ArchiveColumnData(envelope.Subject, hintStyle));
                    if (this._wantedColumns.ContainsKey(this._colFrom.Name))
                        res.AddOverlappingColumn(this._colFrom.Name, new ArchiveColumnData(this.GetAddressDisplayString(envelope.From)));
                    if (this._wantedColumns.ContainsKey(this._colTo.Name))
                    {
                        // Recipients are joined with ", " and use the same display-name fallback
                        // as the from column; an envelope with no recipients gives an empty
                        // string.
                        string to = string.Empty;
                        foreach (MailAddress address in envelope.To)
                        {
                            if (to.Length > 0) to += ", ";
                            to += this.GetAddressDisplayString(address);
                        }
                        res.AddOverlappingColumn(this._colTo.Name, new ArchiveColumnData(to));
                    }
                    if (this._wantedColumns.ContainsKey(this._colSent.Name))
                    {
                        // A message sent on today's calendar date shows only its time, and any
                        // other shows date and time. Both keep the DateTime as the raw value.
                        if (envelope.Sent.Day == DateTime.Now.Day && envelope.Sent.Month == DateTime.Now.Month && envelope.Sent.Year == DateTime.Now.Year)
                            res.AddOverlappingColumn(this._colSent.Name, new ArchiveColumnData(CultureDataFormatter.EncodeTime(envelope.Sent), hintStyle)).SetRawValue(envelope.Sent);
                        else
                            res.AddOverlappingColumn(this._colSent.Name, new ArchiveColumnData(CultureDataFormatter.EncodeDateTime(envelope.Sent), hintStyle)).SetRawValue(envelope.Sent);
                    }
                    if (this._wantedColumns.ContainsKey(this._colSize.Name))
                    {
                        // Integer division picks the largest unit with a whole count and
                        // truncates. For example, 3,500,000 bytes gives 3,500,000 / 1,048,576 = 3,
                        // shown as "3 MB". 500 bytes gives 0, which Math.Max raises to "1 KB".
                        int size = envelope.Size;
                        string unit = string.Empty;
                        if (size / (1024 * 1024 * 1024) >= 1)
                        {
                            size = size / (1024 * 1024 * 1024);
                            unit = "GB";
                        }
                        else if (size / (1024 * 1024) >= 1)
                        {
                            size = size / (1024 * 1024);
                            unit = "MB";
                        }
                        else
                        {
                            size = Math.Max(size / (1024), 1);
                            unit = "KB";
                        }
                        res.AddOverlappingColumn(this._colSize.Name, new ArchiveColumnData(size.ToString() + " " + unit, hintStyle));
                    }
                    if (this._wantedColumns.ContainsKey(this._colPriority.Name))
                    {
                        // Low and lowest share the low icon, and high and highest share the high
                        // icon; any other priority gets an empty icon name.
                        if (envelope.Priority == EMailPriority.Low || envelope.Priority == EMailPriority.Lowest)
                            res.AddOverlappingColumn(this._colPriority.Name, new ArchiveColumnData("Email_Importance_Low", hintStyle));
                        else if (envelope.Priority == EMailPriority.High || envelope.Priority == EMailPriority.Highest)
                            res.AddOverlappingColumn(this._colPriority.Name, new ArchiveColumnData("Email_Importance_High", hintStyle));
                        else
                            res.AddOverlappingColumn(this._colPriority.Name, new ArchiveColumnData(string.Empty, hintStyle));
                    }
                    if (this._wantedColumns.ContainsKey(this._colAttachment.Name))
                        res.AddOverlappingColumn(this._colAttachment.Name, new ArchiveColumnData(envelope.HasAttachment ? "paperclip" : string.Empty, hintStyle)).SetRawValue(envelope.HasAttachment);
                    // SOInfo.Archived is filled by GetEnvelopes whenever this column is wanted,
                    // because the fetch never marks archived info as already fetched.
                    if (this._wantedColumns.ContainsKey(this._colArchived.Name))
                        res.AddOverlappingColumn(this._colArchived.Name, new ArchiveColumnData(envelope.SOInfo.Archived ? "Email_Archived" : string.Empty)).SetRawValue(envelope.SOInfo.Archived);
                    // Company and person come from the sender address; a null sender gives empty
                    // strings for both.
                    if (this._wantedColumns.ContainsKey(this._colCompany.Name))
                        res.AddOverlappingColumn(this._colCompany.Name, new ArchiveColumnData(envelope.From != null ? envelope.From.ContactName : string.Empty));
                    if (this._wantedColumns.ContainsKey(this._colPerson.Name))
                        res.AddOverlappingColumn(this._colPerson.Name, new ArchiveColumnData(envelope.From != null ? envelope.From.PersonName : string.Empty));

                    // The link carries the server id and the URL-encoded folder name from the
                    // restrictions.
                    res.AddLinkHint("nav=mail&mailitem_id=" + envelope.ServerId.ToString() + "&mailfolder_name=" + Encoding.UrlEncode(this._folder));

                    // Unread messages are shown bold and flagged with read=false in their link.
                    if (!envelope.Read)
                    {
                        res.AddStyleHint("bold");
                        res.AddLinkHint("read=false");
                    }

                    yield return res;
                }
            }
        }

        /// <summary>
        /// RowCount is filled only when the options string holds a true "rowcount" value, and it
        /// reflects the last GetEnvelopes call.
        /// </summary>
        public ArchiveResultInformation GetResultInformation()
        {
            ArchiveResultInformation information = new ArchiveResultInformation();

            if (CollectionOps.GetNamedBoolValue(this._options, "rowcount"))
                information.RowCount = this._rowCount;

            return information;
        }

        public virtual bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // SSL is switched on only for the exact value "1"; any other value, including an empty
            // one, leaves it off.
            this._servername = MailProviderHelper.GetValueFromRestriction("mailservername", restrictions);
            this._username = MailProviderHelper.GetValueFromRestriction("mailusername", restrictions);
            this._password = MailProviderHelper.GetValueFromRestriction("mailpassword", restrictions);
            this._folder = MailProviderHelper.GetValueFromRestriction("mailfolder", restrictions);
            this._useSSL = MailProviderHelper.GetValueFromRestriction("mailssl", restrictions) == "1";

            // This local array shadows the field of the same name. The field is replaced only when
            // the restriction has values, so an earlier id list otherwise stays. int.TryParse
            // writes 0 for an id that does not parse, so ["12","x"] gives [12, 0].
            string[] _itemIds = MailProviderHelper.GetValuesFromRestriction("mailitem_id", restrictions);
            if (_itemIds != null && _itemIds.Length > 0)
            {
                this._itemIds = new int[_itemIds.Length];
                int i = 0;
                foreach (string item in _itemIds)
                    int.TryParse(item, out this._itemIds[i++]);
            }

            // Reports success even when none of the restrictions were found.
            return true;
        }

        public List<ArchiveColumnInfo> GetAvailableColumns()
        {
            return this._columns;
        }

        /// <summary>
        /// Three sender groups, all shown by default; GetIsEntityDesired and IsEnvelopeWanted match
        /// these exact names.
        /// </summary>
        public List<ArchiveRowTypeInfo> GetAvailableEntities()
        {
            List<ArchiveRowTypeInfo> main = new List<ArchiveRowTypeInfo>(3);
            main.Add(new ArchiveRowTypeInfo("companies", "[SR_INBOX_FROM_CONTACT]", true));
            main.Add(new ArchiveRowTypeInfo("associates", "[SR_INBOX_FROM_ASSOCIATE]", true));
            main.Add(new ArchiveRowTypeInfo("others", "[SR_INBOX_FROM_OTHER]", true));

            foreach (ArchiveRowTypeInfo current in main)
                current.DefaultShow = true;
            return main;
        }

        /// <summary>
        /// Returns true only when a non-empty name appears in the list given to SetDesiredEntities,
        /// compared case-sensitively.
        /// </summary>
        private bool GetIsEntityDesired(string entityName)
        {
            bool isEntityWanted = false;
            if (this._entities != null && string.IsNullOrEmpty(entityName) == false)
            {
                foreach (string entity in this._entities)
                {
                    if (entity == entityName)
                    {
                        isEntityWanted = true;
                        break;
                    }
                }
            }
            return isEntityWanted;
        }


        /// <summary>
        /// Stores the array as given; GetRows treats null or empty as nothing to show unless item
        /// ids are set.
        /// </summary>
        public void SetDesiredEntities(params string[] entities)
        {
            this._entities = entities;
        }

        public void SetDesiredColumns(params string[] columnIds)
        {
            // Names differing only in case are kept once, because the dictionary compares them
            // ignoring case.
            this._wantedColumns = new Dictionary<string, object>(columnIds.Length, StringComparer.OrdinalIgnoreCase);
            foreach (string columnId in columnIds)
            {
                if (!this._wantedColumns.ContainsKey(columnId))
                    this._wantedColumns.Add(columnId, null);
            }
        }

        /// <summary>
        /// RowsTo.Skip combines the page number and page size into the first row index. Until this
        /// method is called, the size stays at its large default.
        /// </summary>
        public void SetPagingInfo(int pageSize, int pageNumber)
        {
            this._pageNo = pageNumber;
            this._pageSize = pageSize;
        }

        /// <summary>
        /// Holds no open resources, so there is nothing to release.
        /// </summary>
        public void Close()
        {
        }

        public void SetOrderBy(params ArchiveOrderByInfo[] orderBy)
        {
            this._orderBy = orderBy;
        }

        /// <summary>
        /// Mail columns have no database mapping: this returns 0, and the reverse map returns an
        /// empty string.
        /// </summary>
        public int MapColumnToDbId(string columnName)
        {
            return 0;
        }

        public string MapDbIdToColumn(int columnId)
        {
            return string.Empty;
        }

        public bool IsInitialized
        {
            get { return true; }
        }

        /// <summary>
        /// Chooses between the item-id fetch and a paged fetch. It then fills any contact or
        /// archived data the fetch did not supply, but only for columns that need it.
        /// </summary>
        private MailEnvelope[] GetEnvelopes()
        {
            MailEnvelope[] envelopes = null;

            MailSortCriterion sortOrder = this.GetSortCriterion();
            // Only the first order-by entry counts, and any direction other than ascending
            // reverses the result. With no order-by, envelopes are sorted ascending by sent date.
            bool reverse = (_orderBy != null && _orderBy.Length > 0 && _orderBy[0].Direction != OrderBySortType.BySortOrderAscending);

            bool isContactDataFetched = false;
            bool isArchivedInfoFetched = false;
            if (this._itemIds != null && this._itemIds.Length > 0)
            {
                // For item ids, the row count becomes the number of envelopes returned, replacing
                // the folder total set inside the fetch.
                envelopes = this.GetEnvelopes(this._itemIds, sortOrder, reverse, out isContactDataFetched, out isArchivedInfoFetched);
                this._rowCount = (envelopes != null) ? envelopes.Length : 0;
            }
            else
            {
                // to is an inclusive end index: a page size of 10 starting at 20 gives 20 to 29.
                int from = RowsTo.Skip(this._pageNo, this._pageSize);
                int to = from + this._pageSize - 1;
                envelopes = this.GetEnvelopes(from, to, sortOrder, reverse, out isContactDataFetched, out isArchivedInfoFetched);
            }

            // Contact data is marked fetched only when cached envelopes existed and were filtered;
            // archived data is never marked, so it is filled here whenever its column is wanted.
            if (!isContactDataFetched)
            {
                if (this._wantedColumns.ContainsKey(this._colCompany.Name) || this._wantedColumns.ContainsKey(this._colPerson.Name))
                    EMailHelper.PopulateEnvelopesCompanyPersonInfo(envelopes);
            }
            if (!isArchivedInfoFetched)
            {
                if (this._wantedColumns.ContainsKey(this._colArchived.Name))
                    EMailHelper.PopulateEnvelopesArchivedInfo(envelopes);
            }

            return envelopes;
        }

        /// <summary>
        /// Both short overloads lead to the full GetEnvelopes: this one passes item ids with a zero
        /// range, and the next passes a range with no ids.
        /// </summary>
        private MailEnvelope[] GetEnvelopes(int[] messageItemIds, MailSortCriterion sortOrder, bool reverse, out bool contactDataFetched, out bool archivedInfoFetched)
        {
            return this.GetEnvelopes(0, 0, sortOrder, reverse, out contactDataFetched, out archivedInfoFetched, messageItemIds);
        }

        private MailEnvelope[] GetEnvelopes(int from, int to, MailSortCriterion sortOrder, bool reverse, out bool contactDataFetched, out bool archivedInfoFetched)
        {
            return this.GetEnvelopes(from, to, sortOrder, reverse, out contactDataFetched, out archivedInfoFetched, null);
        }

        /// <summary>
        /// Reads the folder's envelopes from the cache, records their total as the row count and
        /// clamps the range. It then filters by sender group and returns either the requested ids
        /// or a sorted page. The result is null when the cache is empty or the clamped range is
        /// empty.
        /// </summary>
        private MailEnvelope[] GetEnvelopes(int from, int to, MailSortCriterion sortOrder, bool reverse, out bool contactDataFetched, out bool archivedInfoFetched, int[] messageItemIds)
        {
            contactDataFetched = false;
            archivedInfoFetched = false;

            MailEnvelope[] envelopes = null;
            int sourceEnvelopeCount = 0;
            int cacheTimeout;

            // The cache lookup is keyed by the current associate, server, user name and folder.
            envelopes = MailCache.GetCachedEnvelopes(SoContext.CurrentPrincipal.AssociateId, _servername, _username, _folder, out cacheTimeout);

            if (envelopes != null)
                sourceEnvelopeCount = envelopes.Length;

            this._rowCount = (envelopes != null) ? envelopes.Length : 0;

            if (sourceEnvelopeCount == 0)
                return null;

            // Clamping example with 50 cached envelopes: from -5 to 99 becomes 0 to 49. From 60 to
            // 69 becomes 60 to 49, so null is returned.
            from = Math.Max(from, 0);
            to = Math.Min(to, sourceEnvelopeCount - 1);

            if (to < 0 || to < from)
                return null;

            // These flags come from the entity names given to SetDesiredEntities and drive
            // IsEnvelopeWanted.
            bool toContactsWanted = GetIsEntityDesired("companies");
            bool toAssociatesWanted = GetIsEntityDesired("associates");
            bool toOthersWanted = GetIsEntityDesired("others");

            if (envelopes != null && envelopes.Length > 0)
            {
                // Wanted envelopes are keyed by their sort string, and SortedDictionary keeps the
                // keys in ascending order. An envelope whose key equals an earlier one is left
                // out.
                SortedDictionary<string, MailEnvelope> sortedEnvelopes = new SortedDictionary<string, MailEnvelope>();
                foreach (MailEnvelope env in envelopes)
                {
                    if (IsEnvelopeWanted(env, toContactsWanted, toAssociatesWanted, toOthersWanted))
                    {
                        string key = EMailHelper.GetSortString(sortOrder, env);
                        if (!sortedEnvelopes.ContainsKey(key))
                            sortedEnvelopes.Add(key, env);
                    }
                }

                // The item-id path walks the full cached array rather than the sorted set. Matches
                // therefore keep cache order and are not narrowed by sender group or by the range.
                if (messageItemIds != null)
                {
                    List<MailEnvelope> selectedEnvelopes = new List<MailEnvelope>();
                    foreach (MailEnvelope item in envelopes)
                    {
                        foreach (int itemId in messageItemIds)
                        {
                            if (item.ServerId == itemId)
                            {
                                selectedEnvelopes.Add(item);
                                break;
                            }
                        }
                    }
                    envelopes = new MailEnvelope[selectedEnvelopes.Count];
                    selectedEnvelopes.CopyTo(0, envelopes, 0, envelopes.Length);
                }
                else
                {
                    // requiredEnvelopeCount is the range size capped by the filtered count. The
                    // first window reaches 10% past the range end, and each later window starts
                    // after the previous one and spans twice the required count. The loop stops
                    // when enough envelopes are gathered, a window returns nothing, or the start
                    // passes the filtered count. Example: 20 to 29 with 100 filtered envelopes
                    // gives 10 required and a first window of 20 to 30.
                    int requiredEnvelopeCount = Math.Min(to - from + 1, sortedEnvelopes.Count);
                    int fromIteration = from;
                    int toIteration = to + (int)(requiredEnvelopeCount * 0.1);

                    List<MailEnvelope> resultEnvelopes = new List<MailEnvelope>(requiredEnvelopeCount);
                    List<MailEnvelope> iterationEnvelopes = new List<MailEnvelope>();
                    while (resultEnvelopes.Count < requiredEnvelopeCount && fromIteration <= sortedEnvelopes.Count)
                    {
                        iterationEnvelopes.AddRange(EMailHelper.GetEnvelopeSet(sortedEnvelopes, fromIteration, toIteration, reverse));
                        if (iterationEnvelopes.Count == 0)
                            break;

                        resultEnvelopes.AddRange(iterationEnvelopes);

                        fromIteration = toIteration + 1;
                        toIteration = fromIteration + requiredEnvelopeCount * 2;
                        iterationEnvelopes.Clear();
                    }

                    // Envelopes beyond the required count from the last window are cut off.
                    envelopes = new MailEnvelope[Math.Min(requiredEnvelopeCount, resultEnvelopes.Count)];
                    resultEnvelopes.CopyTo(0, envelopes, 0, envelopes.Length);
                }

                // Reached only when cached envelopes exist; archived info is always left for the
                // caller to fill.
                contactDataFetched = true;
                archivedInfoFetched = false;
            }

            return envelopes;
        }

        /// <summary>
        /// Used to decide which sorting mechanism to use for this providers envelopes
        /// </summary>
        protected virtual bool FavorPartialEnvelopes
        {
            get { return true; }
        }

        /// <summary>
        /// When all three groups are wanted every envelope passes, and so does one with no sender.
        /// Otherwise a sender with neither person nor contact id counts as other, one with either
        /// id and no associate id counts as a contact, and one with an associate id counts as an
        /// associate. Example: person 5, associate 3, only companies wanted gives false.
        /// </summary>
        protected virtual bool IsEnvelopeWanted(MailEnvelope env, bool toContactsWanted, bool toAssociatesWanted, bool toOthersWanted)
        {
            if (toContactsWanted && toAssociatesWanted && toOthersWanted)
                return true;

            if (env.From != null)
            {
                // Neither a contact nor a person
                if (toOthersWanted && env.From.PersonId == 0 && env.From.ContactId == 0)
                    return true;

                // It's a contact
                if (toContactsWanted && (env.From.PersonId != 0 || env.From.ContactId != 0) && env.From.AssociateId == 0)
                    return true;

                return toAssociatesWanted && env.From.AssociateId != 0;
            }

            return true;
        }

        /// <summary>
        /// Maps the first order-by column name, compared case-sensitively, to a sort criterion.
        /// Sent, names without a case here such as company or archived, and no order-by all give
        /// SentDate.
        /// </summary>
        private MailSortCriterion GetSortCriterion()
        {
            MailSortCriterion envSortOrder = MailSortCriterion.SentDate;

            if (this._orderBy != null && this._orderBy.Length > 0)
            {
                string name = this._orderBy[0].Name;
                if (name == this._colSent.Name)
                    envSortOrder = MailSortCriterion.SentDate;
                else if (name == this._colId.Name)
                    envSortOrder = MailSortCriterion.OrdinalPosition;
                else if (name == this._colStatus.Name)
                    envSortOrder = MailSortCriterion.Status;
                else if (name == this._colAttachment.Name)
                    envSortOrder = MailSortCriterion.Attachment;
                else if (name == this._colFrom.Name)
                    envSortOrder = MailSortCriterion.From;
                else if (name == this._colTo.Name)
                    envSortOrder = MailSortCriterion.To;
                else if (name == this._colSubject.Name)
                    envSortOrder = MailSortCriterion.Subject;
                else if (name == this._colSize.Name)
                    envSortOrder = MailSortCriterion.Size;
                else if (name == this._colPriority.Name)
                    envSortOrder = MailSortCriterion.Priority;
            }

            return envSortOrder;
        }

        /// <summary>
        /// Copies SOInfo and the sender from each source envelope to the target at the same index.
        /// It does this only when both arrays exist and have equal length.
        /// </summary>
        private void CopySOInfo(MailEnvelope[] sourceEnvelopes, MailEnvelope[] targetEnvelopes)
        {
            if (sourceEnvelopes != null && targetEnvelopes != null && sourceEnvelopes.Length == targetEnvelopes.Length)
            {
                for (short i = 0; i < sourceEnvelopes.Length; i++)
                {
                    targetEnvelopes[i].SOInfo = sourceEnvelopes[i].SOInfo;
                    targetEnvelopes[i].From = sourceEnvelopes[i].From;
                }
            }
        }

        /// <summary>
        /// Collects server ids in array order; a null input gives null.
        /// </summary>
        private int[] GetEnvelopeUIDs(MailEnvelope[] envelopes)
        {
            int[] uids = null;

            if (envelopes != null)
            {
                uids = new int[envelopes.Length];
                int ix = 0;
                foreach (MailEnvelope env in envelopes)
                    uids[ix++] = env.ServerId;
            }

            return uids;
        }

        /// <summary>
        /// Display fallback order is name, then person name, then contact name, then address, then
        /// the raw address. A null address gives an empty string.
        /// </summary>
        private string GetAddressDisplayString(MailAddress address)
        {
            string s = String.Empty;
            if (address == null)
                return s;

            if (!String.IsNullOrEmpty(address.Name))
                s = address.Name;
            else if (!String.IsNullOrEmpty(address.PersonName))
                s = address.PersonName;
            else if (!String.IsNullOrEmpty(address.ContactName))
                s = address.ContactName;
            else if (!String.IsNullOrEmpty(address.Address))
                s = address.Address;
            else
                s = address.RawAddress;

            return s;
        }

        /// <summary>
        /// Large default page size; the fetch range is clamped to the cached count anyway.
        /// </summary>
        private int _pageSize = int.MaxValue - 1;
        private int _pageNo;
    }

    /// <summary>
    /// Search variant registered under the same "Mail" name. It adds a query-string restriction and
    /// narrows IsEnvelopeWanted to envelopes that match it.
    /// </summary>
    [ArchiveProvider("Mail", 0x3FFFFFFE, false)]
    internal class MailItemSearchProvider : MailItemProvider
    {
        public MailItemSearchProvider()
        {
        }

        /// <summary>
        /// Case-insensitive substring looked for in the subject, the addresses and the formatted
        /// sent date.
        /// </summary>
        private string _queryString = string.Empty;

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // The base restrictions are read first; a missing querystring restriction gives an
            // empty string.
            base.SetRestriction(restrictions);
            this._queryString = MailProviderHelper.GetValueFromRestriction("querystring", restrictions);
            return true;
        }

        protected override bool IsEnvelopeWanted(MailEnvelope env, bool fromContactsWanted, bool fromAssociatesWanted, bool fromOthersWanted)
        {
            // An envelope must pass the sender-group filter and then match the query in its
            // subject, sender, a recipient, or the sent date formatted as displayed. An empty
            // query matches any envelope with a non-empty subject, because IndexOf of an empty
            // string returns 0.
            if (base.IsEnvelopeWanted(env, fromContactsWanted, fromAssociatesWanted, fromOthersWanted))
            {
                if (!String.IsNullOrEmpty(env.Subject) && env.Subject.IndexOf(_queryString, StringComparison.OrdinalIgnoreCase) != -1)
                    return true;
                else if (this.IsAddressWanted(env.From))
                    return true;
                else if (this.IsAddressWanted(env.To))
                    return true;
                else if (CultureDataFormatter.EncodeDateTime(env.Sent).IndexOf(_queryString, StringComparison.OrdinalIgnoreCase) != -1)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Checks each non-null address's address, contact name, name and person name in that order
        /// and stops at the first match. A null list, or a list of nulls, gives false.
        /// </summary>
        private bool IsAddressWanted(params MailAddress[] addresses)
        {
            if (addresses != null)
            {
                foreach (MailAddress address in addresses)
                {
                    if (address != null)
                    {
                        if (!String.IsNullOrEmpty(address.Address) && address.Address.IndexOf(_queryString, StringComparison.OrdinalIgnoreCase) != -1)
                            return true;
                        else if (!String.IsNullOrEmpty(address.ContactName) && address.ContactName.IndexOf(_queryString, StringComparison.OrdinalIgnoreCase) != -1)
                            return true;
                        else if (!String.IsNullOrEmpty(address.Name) && address.Name.IndexOf(_queryString, StringComparison.OrdinalIgnoreCase) != -1)
                            return true;
                        else if (!String.IsNullOrEmpty(address.PersonName) && address.PersonName.IndexOf(_queryString, StringComparison.OrdinalIgnoreCase) != -1)
                            return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Used to decide which sorting mechanism to use for this providers envelopes
        /// </summary>
        protected override bool FavorPartialEnvelopes
        {
            get { return false; }
        }
    }

    class MailProviderHelper
    {
        /// <summary>
        /// Returns the scalar value of the named restriction, or an empty string when it is absent.
        /// </summary>
        public static string GetValueFromRestriction(string valueName, params ArchiveRestrictionInfo[] restrictions)
        {
            ArchiveRestrictionInfo restriction = MailProviderHelper.GetRestriction(valueName, restrictions);
            if (restriction != null)
                return restriction.ScalarValue;
            else
                return string.Empty;
        }

        /// <summary>
        /// Returns all values of the named restriction, or null when it is absent; SetRestriction
        /// checks for both null and empty.
        /// </summary>
        public static string[] GetValuesFromRestriction(string valueName, params ArchiveRestrictionInfo[] restrictions)
        {
            ArchiveRestrictionInfo restriction = MailProviderHelper.GetRestriction(valueName, restrictions);
            if (restriction != null)
                return restriction.Values;
            else
                return null;
        }

        /// <summary>
        /// Each restriction name is lowercased before comparing, so a lookup matches any casing
        /// only when the requested name is lowercase, as every caller here passes. The first match
        /// wins.
        /// </summary>
        private static ArchiveRestrictionInfo GetRestriction(string restrictionName, params ArchiveRestrictionInfo[] restrictions)
        {
            foreach (ArchiveRestrictionInfo restriction in restrictions)
                if (restriction.Name.ToLowerInvariant() == restrictionName)
                    return restriction;

            return null;
        }
    }

    /// <summary>
    /// Holds one folder path split into segments, plus its child folders. Adding full paths to a
    /// root built from an empty name assembles a tree.
    /// </summary>
    class MailFolder
    {
        private char _delimeter = '/';
        private string _fullfolderName;
        private string[] _folderNames;
        private List<MailFolder> _subFolders = new List<MailFolder>();


        /// <summary>
        /// An empty name or a lone delimiter gives a root with depth 0. Otherwise "Inbox/Work/"
        /// with '/' gives the full name "Inbox/Work" and the segments ["Inbox","Work"], so depth is
        /// 2.
        /// </summary>
        public MailFolder(string fullFolderName, char delimeter)
        {
            _delimeter = delimeter;
            if (String.IsNullOrEmpty(fullFolderName) || (fullFolderName.Length == 1 && fullFolderName[0] == delimeter))
            {
                _fullfolderName = String.Empty;
                _folderNames = new string[0];
            }
            else
            {
                _fullfolderName = fullFolderName.TrimEnd(delimeter);
                _folderNames = fullFolderName.Split(new char[] { delimeter }, StringSplitOptions.RemoveEmptyEntries);
            }
        }


        #region Properties

        /// <summary>
        /// Last segment, so "A/B/C" gives "C"; a root gives an empty string.
        /// </summary>
        public string Name
        {
            get
            {
                if (this._folderNames.Length > 0)
                    return this._folderNames[this._folderNames.Length - 1];
                else
                    return String.Empty;
            }
        }

        /// <summary>
        /// Only the immediate parent segment, not its full path: "A/B/C" gives "B", and depth 0 or
        /// 1 gives an empty string.
        /// </summary>
        public string Parent
        {
            get
            {
                if (this._folderNames.Length > 1)
                    return this._folderNames[this._folderNames.Length - 2];
                else
                    return String.Empty;
            }
        }

        public string FullName
        {
            get { return _fullfolderName; }
        }

        /// <summary>
        /// Returns the segment at a zero-based position; a position at or beyond Depth throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string IndexOf(int index)
        {
            return _folderNames[index];
        }

        #endregion Properties


        /// <summary>
        /// Places a deeper folder under this one and creates any missing intermediate levels.
        /// Example: adding "A/B/C" to an empty root creates "A", then "A/B", and adds "A/B/C" under
        /// it.
        /// </summary>
        public void AddSubFolder(MailFolder subFolder)
        {
            // A folder at the same or a shallower depth cannot be a descendant, so the call
            // throws.
            if (subFolder.Depth <= Depth)
                throw new ZenreTix.Exceptions.SoException("Trying to add folder to wrong parent: " + subFolder.FullName + " to " + FullName, true);

            // A direct child is added unless a child with the same name, ignoring case, exists; a
            // duplicate is ignored without error.
            if (subFolder.Depth == this.Depth + 1)
            {
                bool exists = false;
                foreach (MailFolder folder in _subFolders)
                {
                    if (folder.Name.ToLowerInvariant() == subFolder.Name.ToLowerInvariant())
                    {
                        exists = true;
                        break;
                    }
                }

                if (!exists)
                    _subFolders.Add(subFolder);
            }
            else
            {
                if (subFolder.Depth - 1 > this.Depth)
                {
                    // The branch is found by comparing only the segment at this folder's depth.
                    // This assumes the subfolder's path already starts with this folder's path.
                    foreach (MailFolder folder in _subFolders)
                    {
                        if (folder.IndexOf(this.Depth).ToLowerInvariant() == subFolder.IndexOf(this.Depth).ToLowerInvariant())
                        {
                            folder.AddSubFolder(subFolder);
                            return;
                        }
                    }

                    // With no matching branch, an intermediate folder is built from this path plus
                    // the next segment. A later direct add of that same name is then ignored as a
                    // duplicate, so the intermediate folder stays.
                    string folderName = subFolder.IndexOf(this.Depth);
                    if (!String.IsNullOrEmpty(this._fullfolderName))
                        folderName = _fullfolderName + this._delimeter + folderName;

                    MailFolder dummyFolder = new MailFolder(folderName, this._delimeter);
                    _subFolders.Add(dummyFolder);
                    dummyFolder.AddSubFolder(subFolder);
                }
                else
                {
                    foreach (MailFolder folder in _subFolders)
                    {
                        if (folder.Parent == this.Name)
                            throw new ZenreTix.Exceptions.SoException("Folder already exists: " + folder.FullName + " and " + FullName, true);
                    }

                    _subFolders.Add(subFolder);
                }
            }
        }

        /// <summary>
        /// Number of segments; a root has depth 0.
        /// </summary>
        public int Depth
        {
            get
            {
                return _folderNames.Length;
            }
        }

        /// <summary>
        /// Depth-first and pre-order: this folder comes first, then each child's whole subtree in
        /// insertion order.
        /// </summary>
        public IEnumerable<MailFolder> Folders
        {
            get
            {
                yield return this;

                foreach (MailFolder subFolder in this._subFolders)
                {
                    foreach (MailFolder f in subFolder.Folders)
                        yield return f;
                }
            }
        }

        /// <summary>
        /// Returns the full path without a trailing delimiter, which is empty for a root.
        /// </summary>
        public override string ToString()
        {
            return this._fullfolderName;
        }
    }
}
