/*
 * Carries one version of a document: the document id, the version id, who checked it in and when,
 * a description, display text and extra fields. IDocumentPlugin2 returns it from LoadVersionInfo
 * and GetVersionList and accepts it in SaveVersionInfo. Each property only reads or writes its
 * backing field.
 */
using System;

namespace ZenreTix.CRM.Documents
{
    public class VersionInfo
    {
        private string _externalReference; // An absolute URL
        private int _documentId;
        private string _versionId;
        /// <summary>
        /// Defaults to DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime _checkedInDate;
        private string _checkedInByName;
        /// <summary>
        /// Stays 0 until it is assigned; CheckedInByName is stored separately and is not derived
        /// from this id.
        /// </summary>
        private int _checkedInByAssociateId;
        private string _description;
        private string _displayText;
        /// <summary>
        /// The array reference is stored and returned as given, so the caller and this object share
        /// one instance.
        /// </summary>
        private string[] _extraFields;

        public string ExternalReference
        {
            get { return _externalReference; }
            set { _externalReference = value; }
        }

        public int DocumentId
        {
            get { return _documentId; }
            set { _documentId = value; }
        }

        public string VersionId
        {
            get { return _versionId; }
            set { _versionId = value; }
        }

        public DateTime CheckedInDate
        {
            get { return _checkedInDate; }
            set { _checkedInDate = value; }
        }

        public string CheckedInByName
        {
            get { return _checkedInByName; }
            set { _checkedInByName = value; }
        }

        public int CheckedInByAssociateId
        {
            get { return _checkedInByAssociateId; }
            set { _checkedInByAssociateId = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string DisplayText
        {
            get { return _displayText; }
            set { _displayText = value; }
        }

        public string[] ExtraFields
        {
            get { return _extraFields; }
            set { _extraFields = value; }
        }
    }
}
