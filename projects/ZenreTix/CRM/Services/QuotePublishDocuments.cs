/*
 * Groups what is needed to send quote documents by mail: two int ids, a string of attachment ids,
 * the mail body and subject, the recipient's address and name, and an error message, all as
 * serialized data members. ToString(prefix) prints the ids first and then each string, using the
 * word null for any that are missing, with one prefixed line per member. ToString() calls it with
 * no prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for QuotePublishDocuments; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class QuotePublishDocuments : Carrier
    {
        public QuotePublishDocuments()
        {
        }

        [DataMember]
        public virtual int QuoteDocumentId { get; set; }

        [DataMember]
        public virtual int QuotedProductsId { get; set; }

        /// <summary>
        /// Several attachment ids travel as a single string, which is printed as-is. No splitting
        /// or parsing happens in this class.
        /// </summary>
        [DataMember]
        public virtual string QuoteAttachmentIds { get; set; }

        [DataMember]
        public virtual string MailBody { get; set; }

        [DataMember]
        public virtual string MailSubject { get; set; }

        [DataMember]
        public virtual string ToEmail { get; set; }

        [DataMember]
        public virtual string ToFullName { get; set; }

        /// <summary>
        /// An ordinary data member that is serialized and dumped like the other strings; nothing
        /// here sets it.
        /// </summary>
        [DataMember]
        public virtual string ErrorMessage { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Both ids print 0 when unset, so a zero id cannot be told apart from a missing one in
            // the dump.
            result.Append(prefix + "QuoteDocumentId = " + this.QuoteDocumentId.ToString() + " \n");
            result.Append(prefix + "QuotedProductsId = " + this.QuotedProductsId.ToString() + " \n");
            if (this.QuoteAttachmentIds != null)
                result.Append(prefix + "QuoteAttachmentIds = " + this.QuoteAttachmentIds.ToString() + " \n");
            else
                result.Append(prefix + "QuoteAttachmentIds = null \n");

            // MailBody is appended verbatim, so line breaks or markup in it appear unchanged
            // inside the dump. ToEmail is likewise printed without any validation.
            if (this.MailBody != null)
                result.Append(prefix + "MailBody = " + this.MailBody.ToString() + " \n");
            else
                result.Append(prefix + "MailBody = null \n");

            if (this.MailSubject != null)
                result.Append(prefix + "MailSubject = " + this.MailSubject.ToString() + " \n");
            else
                result.Append(prefix + "MailSubject = null \n");

            if (this.ToEmail != null)
                result.Append(prefix + "ToEmail = " + this.ToEmail.ToString() + " \n");
            else
                result.Append(prefix + "ToEmail = null \n");

            if (this.ToFullName != null)
                result.Append(prefix + "ToFullName = " + this.ToFullName.ToString() + " \n");
            else
                result.Append(prefix + "ToFullName = null \n");

            if (this.ErrorMessage != null)
                result.Append(prefix + "ErrorMessage = " + this.ErrorMessage.ToString() + " \n");
            else
                result.Append(prefix + "ErrorMessage = null \n");

            return result.ToString();
        }
    }
}
