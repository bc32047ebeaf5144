/*
 * Links a person, by PersonId, to one consent whose source, legal base and purpose are held as
 * nested objects, plus a comment. ToString(prefix) prints a header line for each nested object
 * that is present, then that object's own dump with one more tab of prefix, so the output forms a
 * tree that deepens by one tab per level.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ConsentPerson; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ConsentPerson : Carrier
    {
        public ConsentPerson()
        {
        }

        [DataMember]
        public virtual int ConsentPersonId { get; set; }

        /// <summary>
        /// ConsentSource, LegalBase and ConsentPurpose are references and may be null; the
        /// serializer writes each present one as a nested element.
        /// </summary>
        [DataMember]
        public virtual ConsentSource ConsentSource { get; set; }

        [DataMember]
        public virtual LegalBase LegalBase { get; set; }

        [DataMember]
        public virtual int PersonId { get; set; }

        [DataMember]
        public virtual ConsentPurpose ConsentPurpose { get; set; }

        [DataMember]
        public virtual string Comment { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ConsentPersonId = " + this.ConsentPersonId.ToString() + " \n");
            // For example, with an empty prefix and a ConsentSource present, this writes
            // "ConsentSource: \n" followed by that object's lines, each starting with a tab, such
            // as a tab then "ConsentSourceId = 3 \n".
            if (this.ConsentSource != null)
            {
                result.Append(prefix + "ConsentSource: \n");
                result.Append(this.ConsentSource.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "ConsentSource = null \n");

            // A missing nested object collapses to a single "LegalBase = null" line at the current
            // depth, with no header.
            if (this.LegalBase != null)
            {
                result.Append(prefix + "LegalBase: \n");
                result.Append(this.LegalBase.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "LegalBase = null \n");

            result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
            if (this.ConsentPurpose != null)
            {
                result.Append(prefix + "ConsentPurpose: \n");
                // ConsentPurpose's own dump nests UpdatedBy one tab deeper again, so that
                // associate's lines sit two tabs in here.
                result.Append(this.ConsentPurpose.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "ConsentPurpose = null \n");

            if (this.Comment != null)
                result.Append(prefix + "Comment = " + this.Comment.ToString() + " \n");
            else
                result.Append(prefix + "Comment = null \n");

            return result.ToString();
        }
    }
}
