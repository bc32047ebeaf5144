/*
 * Serializable holder for a mail folder's name, delimiter and unread and total item counts, with
 * constructors for different subsets of these values. Anything not set defaults to an empty name,
 * a backslash delimiter and zero counts.
 */
using System;

namespace ZenreTix.CRM.Mail
{
    [Serializable]
    public class SoMailFolderInfo
    {
        string _folderName = string.Empty;
        char _delimeter = '\\';
        int _unreadItemsCount = 0;
        int _totalItemsCount = 0;

        public SoMailFolderInfo()
        {
        }


        public SoMailFolderInfo(string folderName)
        {
            _folderName = folderName;
        }


        /// <summary>
        /// The delimiter keeps its backslash default in this overload.
        /// </summary>
        public SoMailFolderInfo(string folderName, int unreadItemsCount, int totalItemsCount)
        {
            _folderName = folderName;
            _unreadItemsCount = unreadItemsCount;
            _totalItemsCount = totalItemsCount;
        }


        public SoMailFolderInfo(string folderName, char pathDelimeter, int unreadItemsCount, int totalItemsCount)
        {
            _folderName = folderName;
            _delimeter = pathDelimeter;
            _unreadItemsCount = unreadItemsCount;
            _totalItemsCount = totalItemsCount;
        }


        /// <summary>
        /// A folder "Inbox" with 3 unread of 10 items and the default delimiter gives "Folder:
        /// Inbox, Unread: 3, Total: 10, Delimiter: \". A null folder name shows as nothing.
        /// </summary>
        public override string ToString()
        {
            return String.Empty + "Folder: " + FolderName +
                   ", Unread: " + UnreadItemsCount.ToString() +
                   ", Total: " + TotalItemsCount.ToString() +
                   ", Delimiter: " + PathDelimeter.ToString();
        }

        public string FolderName
        {
            get { return _folderName; }
            set { _folderName = value; }
        }


        public char PathDelimeter
        {
            get { return _delimeter; }
            set { _delimeter = value; }
        }


        public int UnreadItemsCount
        {
            get { return _unreadItemsCount; }
            set { _unreadItemsCount = value; }
        }


        public int TotalItemsCount
        {
            get { return _totalItemsCount; }
            set { _totalItemsCount = value; }
        }
    }
}
