/*
 * Carries one consent purpose across the service boundary. It holds a name, consent and form
 * texts, a key, a tooltip, an Active value, a rank, privacy statement fields, and the time and
 * associate of the last update. The data-member properties are serialized by name.
 * ToString(prefix) prints scalars on single lines and prints the nested UpdatedBy associate under
 * its own header, one tab deeper.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ConsentPurpose; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ConsentPurpose : Carrier
    {
        public ConsentPurpose()
        {
        }

        [DataMember]
        public virtual int ConsentPurposeId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string ConsentText { get; set; }

        [DataMember]
        public virtual string FormText { get; set; }

        [DataMember]
        public virtual string Key { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        /// <summary>
        /// Active is a short rather than a bool; this type does not restrict its values, and the
        /// dump prints it as a number.
        /// </summary>
        [DataMember]
        public virtual short Active { get; set; }

        [DataMember]
        public virtual DateTime UpdatedDate { get; set; }

        /// <summary>
        /// UpdatedBy is a nested object serialized in full inside this one, not just an id.
        /// </summary>
        [DataMember]
        public virtual Associate UpdatedBy { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        [DataMember]
        public virtual short Rank { get; set; }

        [DataMember]
        public virtual string PrivacyStatementDesc { get; set; }

        [DataMember]
        public virtual string PrivacyStatementUrl { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// ConsentPerson calls this method with its own prefix plus a tab, so every line here
        /// shifts right with the caller's depth. For example, "\t" as prefix yields a tab then
        /// "Rank = 1 \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ConsentPurposeId = " + this.ConsentPurposeId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.ConsentText != null)
                result.Append(prefix + "ConsentText = " + this.ConsentText.ToString() + " \n");
            else
                result.Append(prefix + "ConsentText = null \n");

            if (this.FormText != null)
                result.Append(prefix + "FormText = " + this.FormText.ToString() + " \n");
            else
                result.Append(prefix + "FormText = null \n");

            if (this.Key != null)
                result.Append(prefix + "Key = " + this.Key.ToString() + " \n");
            else
                result.Append(prefix + "Key = null \n");

            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            result.Append(prefix + "Active = " + this.Active.ToString() + " \n");
            result.Append(prefix + "UpdatedDate = " + this.UpdatedDate.ToString() + " \n");
            // When present, UpdatedBy gets a header line and then its own dump with one extra tab;
            // when null, it collapses to a single line.
            if (this.UpdatedBy != null)
            {
                result.Append(prefix + "UpdatedBy: \n");
                result.Append(this.UpdatedBy.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "UpdatedBy = null \n");

            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            if (this.PrivacyStatementDesc != null)
                result.Append(prefix + "PrivacyStatementDesc = " + this.PrivacyStatementDesc.ToString() + " \n");
            else
                result.Append(prefix + "PrivacyStatementDesc = null \n");

            // PrivacyStatementUrl is a plain string; nothing here checks its format.
            if (this.PrivacyStatementUrl != null)
                result.Append(prefix + "PrivacyStatementUrl = " + this.PrivacyStatementUrl.ToString() + " \n");
            else
                result.Append(prefix + "PrivacyStatementUrl = null \n");

            return result.ToString();
        }
    }
}
