using System;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Settings for the mail merge operation.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class MailMergeSettings : Carrier
    {
        /// <summary>
        /// Required. The select list to merge
        /// </summary>
        [DataMember]
        public virtual int SelectionId { get; set; }

        /// <summary>
        /// Mail merge document. This can be the id found in the 'Document' property for a document 
        /// that can work as a template. 
        /// </summary>
        [DataMember]
        public virtual int DocumentId { get; set; }

        /// <summary>
        /// Determines how the documents are delivered (e-mail, fax or task)
        /// </summary>
        [DataMember]
        public virtual EMailMergeTargetType MailMergeDeliveryType { get; set; }

        /// <summary>
        /// Custom attention line. Used only if AlwaysUseCustomAttention is set to true or 
        /// the person does not have an attention string.
        /// </summary>
        [DataMember]
        public virtual string CustomAttention { get; set; }

        /// <summary>
        /// Use custom attention line if true otherwise use the persons normal.
        /// </summary>
        [DataMember]
        public virtual bool AlwaysUseCustomAttention { get; set; }

        /// <summary>
        /// Save the document in the merge list it it's generated
        /// </summary>
        [DataMember]
        public virtual bool SaveDocument { get; set; }

        /// <summary>
        /// Override the default body text stored in the template
        /// </summary>
        [DataMember]
        public virtual string CustomMailBody { get; set; }

        /// <summary>
        /// Values used when the delivery type is set to Task.
        /// </summary>
        [DataMember]
        public virtual MailMergeTask TaskEntity { get; set; }

        /// <summary>
        /// The sales responsible for the merge can add this company interest to all
        /// companies in the merge. 
        /// </summary>
        [DataMember]
        public virtual int AddCompanyInterest { get; set; }

        /// <summary>
        /// The sales responsible for the merge can add this person interest to all
        /// persons in the merge. 
        /// </summary>
        [DataMember]
        public virtual int AddPersonInterest { get; set; }

        /// <summary>
        /// The sales responsible for the merge can remove this company interest from all
        /// companies in the merge. 
        /// </summary>
        [DataMember]
        public virtual int RemoveCompanyInterest { get; set; }

        /// <summary>
        /// The sales responsible for the merge can remove this person interest from all
        /// persons in the merge.
        /// </summary>
        [DataMember]
        public virtual int RemovePersonInterest { get; set; }

        /// <summary>
        /// Mail merge will also include companies and persons that have 'No Mailings' set to true if true.
        /// </summary>
        [DataMember]
        public virtual bool IncludeNoMailingsRecipient { get; set; }

        /// <summary>
        /// Mail merge things will just check that things work correctly, but not send
        /// any emails, create any documents or link any tasks that would normally be done.
        /// </summary>
        [DataMember]
        public virtual bool TestOnly { get; set; }

        /// <summary>
        /// Helps to link the tasks to the sales or projects.
        /// </summary>
        [DataMember]
        public virtual int ProjectId { get; set; }

        /// <summary>
        /// Since v9.4 - Mail merge will also include persons that have the retired option checked
        /// </summary>
        [DataMember]
        public virtual bool IncludeRetiredRecipients { get; set; }

        /// <summary>
        /// Mail merge will also include companies and contacts that have 'Stop' set to true if true.
        /// </summary>
        [DataMember]
        public virtual bool IncludeStoppedRecipients { get; set; }

        /// <summary>
        /// Override the default mail body subject stored in the template
        /// </summary>
        [DataMember]
        public virtual string CustomMailSubject { get; set; }

        /// <summary>
        /// Extra info gets passed to all mail merge processes via the Subprocess monitor.
        /// </summary>
        [DataMember]
        public virtual string ExtraInfo { get; set; }

        /// <summary>
        /// If true - the task will not return until the mailmerge has finished, and a corresponding subprocess session id cannot be provided.
        /// </summary>
        [DataMember]
        public virtual bool Synchronous { get; set; }

        /// <summary>
        /// If true - the selection will be removed after the mailmerge is complete.
        /// </summary>
        [DataMember]
        public virtual bool IsTemporarySelection { get; set; }

        /// <summary>
        /// Formatted dump of the inside of this class - used for diagnostic purposes
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Delegates with an empty prefix, so a top-level dump has no indentation and both
            // overloads produce the same layout.
            return ToString("");
        }

        /// <summary>
        /// Formatted dump of the inside of this class - used for diagnostic purposes
        /// </summary>
        /// <param name="prefix">Whitespaces in front of the output</param>
        /// <returns></returns>
        public string ToString(string prefix)
        {
            // Every line ends in a space and a plain "\n" rather than Environment.NewLine, so the
            // dump has the same line endings on every host.
            var builder = new System.Text.StringBuilder();
            // Fields are written in declaration order so the dump can be read alongside the
            // contract; keep new members in the same relative place in both.
            builder.Append(prefix + "SelectionId = " + SelectionId.ToString() + " \n");
            builder.Append(prefix + "DocumentId = " + DocumentId.ToString() + " \n");
            // Enum values print by name, or as the bare number when the value has no defined name.
            builder.Append(prefix + "MailMergeDeliveryType = " + MailMergeDeliveryType.ToString() + " \n");
            // String members print the word null when unset, so an unset value reads differently
            // from an empty string, which prints nothing after the equals sign.
            if (CustomAttention != null)
                builder.Append(prefix + "CustomAttention = " + CustomAttention.ToString() + " \n");
            else
                builder.Append(prefix + "CustomAttention = null \n");
            // The flag is printed next to CustomAttention so a reader sees whether the custom line
            // is forced or only a fallback.
            builder.Append(prefix + "AlwaysUseCustomAttention = " + AlwaysUseCustomAttention.ToString() + " \n");
            builder.Append(prefix + "SaveDocument = " + SaveDocument.ToString() + " \n");
            if (CustomMailBody != null)
                builder.Append(prefix + "CustomMailBody = " + CustomMailBody.ToString() + " \n");
            else
                builder.Append(prefix + "CustomMailBody = null \n");
            // The nested task is printed as a header line followed by its own fields, indented one
            // tab deeper than this object.
            if (TaskEntity != null)
            {
                // The header uses a colon instead of "=", which marks the following indented lines
                // as the child's fields.
                builder.Append(prefix + "TaskEntity: \n");
                // Passing prefix plus a tab keeps the nesting depth cumulative, so a task dumped
                // from inside an already indented block stays aligned under its parent.
                builder.Append(TaskEntity.ToString(prefix + "\t"));
            }
            else
            {
                // A missing task still gets a line, so every dump of this class has the same set
                // of field names.
                builder.Append(prefix + "TaskEntity = null \n");
            }
            // Interest ids are printed raw; zero is shown as 0, so an unset id and an explicit
            // zero look the same in the dump.
            builder.Append(prefix + "AddCompanyInterest = " + AddCompanyInterest.ToString() + " \n");
            builder.Append(prefix + "AddPersonInterest = " + AddPersonInterest.ToString() + " \n");
            builder.Append(prefix + "RemoveCompanyInterest = " + RemoveCompanyInterest.ToString() + " \n");
            builder.Append(prefix + "RemovePersonInterest = " + RemovePersonInterest.ToString() + " \n");
            builder.Append(prefix + "IncludeNoMailingsRecipient = " + IncludeNoMailingsRecipient.ToString() + " \n");
            // TestOnly is printed so a diagnostic dump shows whether a run was a dry run.
            builder.Append(prefix + "TestOnly = " + TestOnly.ToString() + " \n");
            builder.Append(prefix + "ProjectId = " + ProjectId.ToString() + " \n");
            builder.Append(prefix + "IncludeRetiredRecipients = " + IncludeRetiredRecipients.ToString() + " \n");
            builder.Append(prefix + "IncludeStoppedRecipients = " + IncludeStoppedRecipients.ToString() + " \n");
            // Checked for null like the other strings, so an unset subject prints as null rather
            // than throwing.
            if (CustomMailSubject != null)
                builder.Append(prefix + "CustomMailSubject = " + CustomMailSubject.ToString() + " \n");
            else
                builder.Append(prefix + "CustomMailSubject = null \n");
            if (ExtraInfo != null)
                builder.Append(prefix + "ExtraInfo = " + ExtraInfo.ToString() + " \n");
            else
                builder.Append(prefix + "ExtraInfo = null \n");
            // Synchronous and IsTemporarySelection come last, matching their position at the end
            // of the declared members.
            builder.Append(prefix + "Synchronous = " + Synchronous.ToString() + " \n");
            builder.Append(prefix + "IsTemporarySelection = " + IsTemporarySelection.ToString() + " \n");
            // The result always ends with a newline, so a caller can append it directly after a
            // header line.
            return builder.ToString();
        }
    } // MailMergeSettings
} // namespace ZenreTix.CRM.Services
