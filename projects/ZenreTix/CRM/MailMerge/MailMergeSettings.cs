/*
 * Serializable bag of options for one mail merge, exposed as plain get and set properties that do
 * no validation.
 */
using System;
using ZenreTix.Data;


namespace ZenreTix.CRM.MailMerge
{
    /// <summary>
    /// Serialization covers every private field, including TaskEntity, so MailMergeTask has to be
    /// serializable as well.
    /// </summary>
    [Serializable]
    public class MailMergeSettings
    {
        private int _SelectionId;
        private int _ProjectId;
        private int _DocumentId;
        private EMailMergeTargetType _MailMergeDeliveryType;
        private bool _IncludeNoMailingsRecipients;
        private bool _IncludeRetiredRecipients;
        private bool _IncludeStoppedRecipients;
        private string _CustomAttention;
        private bool _AlwaysUseCustomAttention;
        private bool _SaveDocument;
        private string _CustomMailBody;
        private string _CustomMailSubject;
        private MailMergeTask _TaskEntity;
        private int _AddCompanyInterest;
        private int _AddPersonInterest;
        private int _RemoveCompanyInterest;
        private int _RemovePersonInterest;
        private bool _TestOnly;
        private bool _IsTemporarySelection;
        private string _extraInfo;

        /// <summary>
        /// The mail delivery compares this with 0: a positive value takes the recipient from the
        /// "atem" variable, otherwise from "amai".
        /// </summary>
        public int SelectionId
        {
            get { return this._SelectionId; }
            set { this._SelectionId = value; }
        }

        public int ProjectId
        {
            get { return this._ProjectId; }
            set { this._ProjectId = value; }
        }

        /// <summary>
        /// The XML delivery writes this value as the documentid of its files entry.
        /// </summary>
        public int DocumentId
        {
            get { return this._DocumentId; }
            set { this._DocumentId = value; }
        }

        public EMailMergeTargetType MailMergeDeliveryType
        {
            get { return this._MailMergeDeliveryType; }
            set { this._MailMergeDeliveryType = value; }
        }

        public bool IncludeNoMailingsRecipients
        {
            get { return this._IncludeNoMailingsRecipients; }
            set { this._IncludeNoMailingsRecipients = value; }
        }

        public bool IncludeRetiredRecipients
        {
            get { return this._IncludeRetiredRecipients; }
            set { this._IncludeRetiredRecipients = value; }
        }

        public bool IncludeStoppedRecipients
        {
            get { return this._IncludeStoppedRecipients; }
            set { this._IncludeStoppedRecipients = value; }
        }

        public string CustomAttention
        {
            get { return this._CustomAttention; }
            set { this._CustomAttention = value; }
        }

        public bool AlwaysUseCustomAttention
        {
            get { return this._AlwaysUseCustomAttention; }
            set { this._AlwaysUseCustomAttention = value; }
        }

        public bool SaveDocument
        {
            get { return this._SaveDocument; }
            set { this._SaveDocument = value; }
        }

        /// <summary>
        /// Expanded with the merge's template variables into the HTML body when the document is
        /// neither text nor HTML; when it is null or empty, the plain body holds the document name.
        /// </summary>
        public string CustomMailBody
        {
            get { return this._CustomMailBody; }
            set { this._CustomMailBody = value; }
        }
        /// <summary>
        /// Expanded as a text template into each mail's subject; null or empty gives an empty
        /// subject.
        /// </summary>
        public string CustomMailSubject
        {
            get { return this._CustomMailSubject; }
            set { this._CustomMailSubject = value; }
        }

        public MailMergeTask TaskEntity
        {
            get { return this._TaskEntity; }
            set { this._TaskEntity = value; }
        }

        public int AddCompanyInterest
        {
            get { return this._AddCompanyInterest; }
            set { this._AddCompanyInterest = value; }
        }

        public int AddPersonInterest
        {
            get { return this._AddPersonInterest; }
            set { this._AddPersonInterest = value; }
        }

        public int RemoveCompanyInterest
        {
            get { return this._RemoveCompanyInterest; }
            set { this._RemoveCompanyInterest = value; }
        }

        public int RemovePersonInterest
        {
            get { return this._RemovePersonInterest; }
            set { this._RemovePersonInterest = value; }
        }

        public bool IsTemporarySelection
        {
            get { return this._IsTemporarySelection; }
            set { this._IsTemporarySelection = value; }
        }

        public bool TestOnly
        {
            get { return this._TestOnly; }
            set { _TestOnly = value; }
        }

        /// <summary>
        /// The XML delivery uses this as the file name of its description file; its constructor
        /// throws when this is empty, and the saved file's name must equal it, ignoring case.
        /// </summary>
        public string ExtraInfo
        {
            get { return this._extraInfo; }
            set { _extraInfo = value; }
        }

    }
}
