using System;
using System.IO;
using ZenreTix.Collections;


namespace ZenreTix.CRM.Mail
{
    /// <summary>
    /// Descriptive properties for a mail folder. 
    /// </summary>
    [Serializable]
    public class SoMailFolderInfo
    {      
        private string _folderName = String.Empty;      
        private int _unreadItemsCount = 0;
        private int _totalItemsCount = 0;
        /// <summary>
        /// Default separator when none is given; the four-argument constructor sets another one for
        /// servers that use a different separator.
        /// </summary>
        private char _delimeter = '\\'; //IMAP Supports more than 1 path delimeter

        
        /// <summary>
        /// Diagnostics only!!!
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Builds text of the form "Folder: Inbox, Unread: 2, Total: 10, Delimiter: \".
            String text = String.Empty;
            
            text += "Folder: " + this.FolderName;
            text += ", Unread: " + this.UnreadItemsCount.ToString();
            text += ", Total: " + this.TotalItemsCount.ToString();
            text += ", Delimiter: " + this.PathDelimeter.ToString();
            
            return text;
        }
   

        /// <summary>
        /// Creates a new MailFolder instance.
        /// </summary>
        public SoMailFolderInfo()
        {
        }

        /// <summary>
        /// Creates a new MailFolder instance.
        /// </summary>
        public SoMailFolderInfo(string folderName)
        {
            // Counts start at 0 and the delimiter stays at its default.
            this._folderName = folderName;
        }

        /// <summary>
        /// Creates a new MailFolder instance.
        /// </summary>
        public SoMailFolderInfo(string folderName,
            int unreadItemsCount,
            int totalItemsCount)
        {
            // The delimiter keeps its default of backslash.
            this._folderName = folderName;
            this._unreadItemsCount = unreadItemsCount;
            this._totalItemsCount = totalItemsCount;
        }

        /// <summary>
        /// Creates a new MailFolder instance.
        /// </summary>
        public SoMailFolderInfo(string folderName,
            char pathDelimeter,
            int unreadItemsCount,
            int totalItemsCount)
        {
            // No check that the unread count is at most the total, or that either is non-negative.
            this._folderName = folderName;
            this._delimeter = pathDelimeter;
            this._unreadItemsCount = unreadItemsCount;
            this._totalItemsCount = totalItemsCount;
        }
         
        /// <summary>
        /// Gets or sets FolderName property
        /// </summary>
        public string FolderName
        {
            get { return this._folderName; }
            set { this._folderName = value; }
        }

        
        /// <summary>
        /// Gets or set Path Delimeter.
        /// </summary>
        public char PathDelimeter
        {
            get { return this._delimeter; }
            set { this._delimeter = value; }
        }
       
        
        /// <summary>
        /// Gets or sets UnreadItemsCount property.
        /// </summary>
        public int UnreadItemsCount
        {
            get { return this._unreadItemsCount; }
            set { this._unreadItemsCount = value; }
        }

        
        /// <summary>
        /// Gets or sets TotalItemsCount property.
        /// </summary>
        public int TotalItemsCount
        {
            get { return this._totalItemsCount; }
            set { this._totalItemsCount = value; }
        }
    }
}
