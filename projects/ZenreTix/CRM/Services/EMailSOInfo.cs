/*
 * Links an e-mail to the CRM records it belongs to (document, appointment, project and sale ids)
 * and records when it was archived and by whom. It is a data contract, so serializers read and
 * write it through its public properties. ToString(prefix) renders every member on its own line,
 * which lets a containing object indent it inside a larger dump.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for EMailSOInfo; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class EMailSOInfo : Carrier
    {
        public EMailSOInfo()
        {
        }

        /// <summary>
        /// Each [DataMember] below is part of the wire contract under the class's fixed contract
        /// namespace, so renaming a property changes its element name and breaks callers that still
        /// send the old one.
        /// </summary>
        [DataMember]
        public virtual int DocumentId { get; set; }

        [DataMember]
        public virtual int AppointmentId { get; set; }

        [DataMember]
        public virtual int ProjectId { get; set; }

        [DataMember]
        public virtual int SaleId { get; set; }

        [DataMember]
        public virtual string Archived { get; set; }

        /// <summary>
        /// DateTime is a value type, so it is always printed; if it is never assigned it holds
        /// DateTime.MinValue, and ToString renders it in the current culture.
        /// </summary>
        [DataMember]
        public virtual DateTime ArchivedAt { get; set; }

        [DataMember]
        public virtual string ArchivedBy { get; set; }

        [DataMember]
        public virtual string ArchivedDisplayName { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // The int ids can't be null, so they print unconditionally, and 0 appears for a link
            // that was never set.
            result.Append(prefix + "DocumentId = " + this.DocumentId.ToString() + " \n");
            result.Append(prefix + "AppointmentId = " + this.AppointmentId.ToString() + " \n");
            result.Append(prefix + "ProjectId = " + this.ProjectId.ToString() + " \n");
            result.Append(prefix + "SaleId = " + this.SaleId.ToString() + " \n");
            if (this.Archived != null)
                result.Append(prefix + "Archived = " + this.Archived.ToString() + " \n");
            else
                result.Append(prefix + "Archived = null \n");

            result.Append(prefix + "ArchivedAt = " + this.ArchivedAt.ToString() + " \n");
            if (this.ArchivedBy != null)
                result.Append(prefix + "ArchivedBy = " + this.ArchivedBy.ToString() + " \n");
            else
                result.Append(prefix + "ArchivedBy = null \n");

            if (this.ArchivedDisplayName != null)
                result.Append(prefix + "ArchivedDisplayName = " + this.ArchivedDisplayName.ToString() + " \n");
            else
                result.Append(prefix + "ArchivedDisplayName = null \n");

            return result.ToString();
        }
    }
}
