/*
 * Lists the folders of an incoming mail account as archive rows, each with a subscribed checkbox
 * and either an indented name or the full path. SetRestriction must run first, since it stores the
 * server, user, password, SSL flag and the fullpath and includeroot options that GetRows reads.
 * GetRows is an iterator, so the login, the folder fetch and the count kept in _rowCount happen
 * only once enumeration starts. GetResultInformation reports that count when the options ask for
 * rowcount. EMailItemProvider sets up a mail item row type and two table infos.
 */
using System;
using ZenreTix.Util;
using System.Collections.Generic;
using ZenreTix.Factory;
using ZenreTix.CRM.Mail;
using System.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using System.Collections;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider("MailFolder", 1073741823)]
    public class MailFolderProvider : IArchiveProvider, IArchiveProviderHasRows, IArchiveProviderHasColumns, IArchiveProviderHasEntities, IPlugin
    {
        private ArchiveOrderByInfo[] _orderBy;
        private int _pageNo;
        private int _pageSize = int.MaxValue - 1;

        #region internal column values

        private ArchiveColumnInfo _colId = new ArchiveColumnInfo("id", "id", string.Empty, "string", false, false, "10%");
        private ArchiveColumnInfo _colSubscribed = new ArchiveColumnInfo("subscribed", string.Empty, string.Empty, "checkbox", false, true, "3c");
        private ArchiveColumnInfo _colFolderName = new ArchiveColumnInfo("name", string.Empty, string.Empty, "string", false, true, "90%");
        private List<ArchiveColumnInfo> _columns;

        private string _servername;
        private string _username;
        private string _password;
        private bool _useSSL;

        private int _rowCount;
        private string _options;
        private bool _useFullPath;
        private bool _includeRoot;
        #endregion

        public MailFolderProvider()
        {
            // These are the three columns GetAvailableColumns returns, in this order: id,
            // subscribed and name.
            _columns = new List<ArchiveColumnInfo>(3);
            _columns.Add(_colId);
            _columns.Add(_colSubscribed);
            _columns.Add(_colFolderName);

        }

        public virtual IDataReader GetReader(string options)
        {
            // Wraps this provider so its rows can be read through IDataReader, passing the options
            // on to the wrapper.
            return new ProviderToReaderWrapper(this, options);
        }

        /// <summary>
        /// The rowset implementation
        /// </summary>
        /// <returns>An array of the rows</returns>
        public IEnumerable<ArchiveRow> GetRows(string options)
        {
            // Kept for GetResultInformation, which checks it for rowcount.
            _options = options;

            // Logs in with the values stored by SetRestriction; because GetRows is an iterator,
            // this runs at the first MoveNext, not when GetRows is called.
            ISoIncomingMailInterface mailInterface = ZenreTix.CRM.Mail.SoMail.LoginIncoming(_servername, _username, _password, _useSSL, string.Empty, true, false);

            // Default hierarchy delimiter, replaced below when the server returns raw subscribed
            // entries.
            char delimeter = '/';

            var allFoldersList = new List<string>(mailInterface.GetFolderList(false, "*"));
            var subscribedFoldersList = new List<string>();
            var subscribedFoldersArray = mailInterface.GetRawFolderList(false);

            if (subscribedFoldersArray != null && subscribedFoldersArray.Length > 0)
            {
                // The delimiter becomes the first character of the first raw entry. Each entry
                // holds the folder name after a '§'; that name is lowercased so the later Contains
                // check ignores case.
                delimeter = subscribedFoldersArray[0][0];
                foreach (string folder in subscribedFoldersArray)
                {
                    string[] parts = folder.Split('§');
                    if (parts.Length > 1)
                        subscribedFoldersList.Add(parts[1].ToLowerInvariant());  // to avoid case incompatibilities
                }
            }

            // An unnamed root collects every folder, so the folders can be walked as a tree with
            // depths.
            MailFolder root = new MailFolder(string.Empty, delimeter);

            foreach (string rowFolderName in allFoldersList)
            {
                root.AddSubFolder(new MailFolder(rowFolderName, delimeter));
            }
            int rowId = 1;
            // Set from the full folder list before any row is yielded.
            _rowCount = allFoldersList.Count;

            foreach (MailFolder folder in root.Folders)
            {
                // Depth-0 folders are listed only when includeroot was "1".
                if (_includeRoot == false && folder.Depth == 0)
                    continue;

                // rowId numbers the yielded rows from 1, and skipped folders take no number.
                var row = new ArchiveRow("mailfolder", rowId++);

                var idArchCol = new ArchiveColumnData(rowId.ToString());
                row.AddOverlappingColumn(_colId.Name, idArchCol).SetRawValue(rowId);


                bool subscribed = subscribedFoldersList.Contains(folder.FullName.ToLowerInvariant());  /* to avoid case incompatibilities */
                var chkArchCol = new ArchiveColumnData(subscribed ? "1" : "0");
                // The checkbox carries its own link hint, separate from the row's link.
                chkArchCol.LinkHint = "nav=togglemailfolder";
                row.AddOverlappingColumn(_colSubscribed.Name, chkArchCol).SetRawValue(subscribed);

                // Header/row text
                string text;
                // For the name text, the root shows the delimiter, and fullpath shows FullName.
                // Deeper folders get two non-breaking spaces per level below 1, so depth 3 gives
                // four spaces before the name.
                if (_includeRoot && folder.Depth == 0)
                    text = delimeter.ToString();    // root folder, needed to explicitly unsubscribe
                else if (_useFullPath)
                    text = folder.FullName;
                else if (folder.Depth > 1)
                    text = new string('\u00A0', (folder.Depth - 1) * 2) + folder.Name;
                else
                    text = folder.Name;

                row.AddOverlappingColumn(_colFolderName.Name, new ArchiveColumnData(text));

                row.LinkHint = "nav=mailfolder";
                // The full name is URL encoded so delimiters and spaces survive in the hint, for
                // example nav=mailfolder&mailfolder_name=...&subscribed=1.
                row.LinkHint += "&mailfolder_name=" + ZenreTix.Util.Encoding.UrlEncode(folder.FullName);

                row.LinkHint += "&subscribed=" + (subscribed ? "1" : "0");

                yield return row;
            }

            // Logout is reached only when the caller enumerates past the last row.
            mailInterface.Logout();

            yield break;
        }

        public virtual ArchiveResultInformation GetResultInformation()
        {
            ArchiveResultInformation resultInformation = new ArchiveResultInformation();

            // RowCount is filled only when the options hold rowcount as true; otherwise it keeps
            // the value a new ArchiveResultInformation starts with.
            if (CollectionOps.GetNamedBoolValue(_options, "rowcount"))
                resultInformation.RowCount = _rowCount;

            return resultInformation;
        }

        public bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Each value is looked up by name in the restrictions. The SSL, fullpath and
            // includeroot flags count as set only when the value is exactly "1".
            _servername = MailProviderHelper.GetValueFromRestriction("mailservername", restrictions);
            _username = MailProviderHelper.GetValueFromRestriction("mailusername", restrictions);
            _password = MailProviderHelper.GetValueFromRestriction("mailpassword", restrictions);
            _useSSL = MailProviderHelper.GetValueFromRestriction("mailssl", restrictions) == "1";

            _useFullPath = MailProviderHelper.GetValueFromRestriction("fullpath", restrictions) == "1";
            _includeRoot = MailProviderHelper.GetValueFromRestriction("includeroot", restrictions) == "1";

            return true;
        }

        public List<ArchiveColumnInfo> GetAvailableColumns()
        {
            // Returns the provider's own list object, so a caller that changes it changes this
            // provider's columns.
            return _columns;
        }

        public List<ArchiveRowTypeInfo> GetAvailableEntities()
        {
            List<ArchiveRowTypeInfo> rowTypes = new List<ArchiveRowTypeInfo>(3);
            // The single entity, mailfolder, is the row type used by GetRows.
            rowTypes.Add(new ArchiveRowTypeInfo("mailfolder", "(mailfolder)", false));
            return rowTypes;
        }

        public void SetDesiredEntities(params string[] entities)
        {
        }

        public void SetDesiredColumns(params string[] columnIds)
        {
        }

        public void SetPagingInfo(int pageSize, int pageNumber)
        {
            _pageNo = pageNumber;
            _pageSize = pageSize;
        }

        public void Close()
        { }

        public void SetOrderBy(params ArchiveOrderByInfo[] orderBy)
        {
            _orderBy = orderBy;
        }

        /// <summary>
        /// No column has a database id here, so 0 and the empty string are returned for any input.
        /// </summary>
        public int MapColumnToDbId(string columnName)
        {
            return 0;
        }

        public string MapDbIdToColumn(int columnId)
        {
            return string.Empty;
        }
    }

	[ArchiveProvider("Mail2", 1073741823)]
    public class EMailItemProvider : TypedQueryProviderBase<ArchiveRow, EMailItemEMailItemExtender>
    {
        public const string RowTypeCompaniesName = "companymailitem";
        public const string RowTypeAssociatesName = "associatemailitem";
        public const string RowTypeOthersName = "othermailitem";
        public const string RowTypeMailItemName = "mailitem";
        private EmailAccountTableInfo _emailAccountTableInfo;
        private ServiceAuthTableInfo _serviceAuthTableInfo;
        /// <summary>
        /// The constructor is protected, so only derived classes can create this provider. It
        /// registers the mailitem row type and creates the email account and service auth table
        /// infos.
        /// </summary>
        protected EMailItemProvider() : base(
			new ArchiveRowTypeInfo("mailitem", "[SR_INBOX_FROM_OTHER]", "", true, true))
		{
			_emailAccountTableInfo = new EmailAccountTableInfo();
			_serviceAuthTableInfo = new ServiceAuthTableInfo();
		}
	}
}
