/*
 * Carries one form submission: a FormId linked with a contact, a person, an e-mail address and a
 * shipment address id, plus the response text, a status and a processing log. All state lives in
 * independent serializable properties. ToString() forwards to ToString(prefix) with an empty
 * prefix to write them out as text.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for FormSubmissionEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class FormSubmissionEntity : Carrier
    {
        /// <summary>
        /// Empty, so new objects start with zero ids, DateTime.MinValue for WhenSubmitted, the zero
        /// Status value and null strings. The data contract serializer skips this constructor when
        /// it deserializes.
        /// </summary>
        public FormSubmissionEntity()
        {
        }

        [DataMember]
        public virtual int FormSubmissionId { get; set; }

        [DataMember]
        public virtual int FormId { get; set; }

        [DataMember]
        public virtual DateTime WhenSubmitted { get; set; }

        [DataMember]
        public virtual int ContactId { get; set; }

        [DataMember]
        public virtual int PersonId { get; set; }

        [DataMember]
        public virtual string EmailAddress { get; set; }

        [DataMember]
        public virtual int ResponseShipmentAddrId { get; set; }

        [DataMember]
        public virtual string Response { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.FormSubmissionStatus Status { get; set; }

        [DataMember]
        public virtual string ProcessingLog { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Writes ten lines in declaration order, each ending in " \n". A null string prints as
        /// null instead of throwing, so an absent EmailAddress gives prefix + "EmailAddress = null
        /// \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "FormSubmissionId = " + this.FormSubmissionId.ToString() + " \n");
            result.Append(prefix + "FormId = " + this.FormId.ToString() + " \n");
            result.Append(prefix + "WhenSubmitted = " + this.WhenSubmitted.ToString() + " \n");
            result.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");
            result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
            if (this.EmailAddress != null)
                result.Append(prefix + "EmailAddress = " + this.EmailAddress.ToString() + " \n");
            else
                result.Append(prefix + "EmailAddress = null \n");

            result.Append(prefix + "ResponseShipmentAddrId = " + this.ResponseShipmentAddrId.ToString() + " \n");
            if (this.Response != null)
                result.Append(prefix + "Response = " + this.Response.ToString() + " \n");
            else
                result.Append(prefix + "Response = null \n");

            result.Append(prefix + "Status = " + this.Status.ToString() + " \n");
            // Response and ProcessingLog are appended whole. A value that contains newlines
            // therefore spans several output lines, and only its first line carries the prefix.
            if (this.ProcessingLog != null)
                result.Append(prefix + "ProcessingLog = " + this.ProcessingLog.ToString() + " \n");
            else
                result.Append(prefix + "ProcessingLog = null \n");

            return result.ToString();
        }
    }
}
