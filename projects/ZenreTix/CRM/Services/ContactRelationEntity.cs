/*
 * Carries one relation between a source and a destination as a serializable data contract, with
 * each end given as a contact id and a person id. Alongside the four ids it holds the relation and
 * definition ids, a comment, a reversed flag, audit dates and associates, display names for both
 * ends, and two texts. The class only stores values. ToString(prefix) prints the ids and dates
 * first, then the two associates one tab deeper, then the names and texts, spelling out nulls.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ContactRelationEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ContactRelationEntity : Carrier
    {
        /// <summary>
        /// New instances start with all ids and Reversed at 0, dates at DateTime.MinValue and all
        /// references null.
        /// </summary>
        public ContactRelationEntity()
        {
        }

        /// <summary>
        /// The four end-point ids are independent ints. Nothing here requires the person ids to be
        /// set or checks them against the contact ids.
        /// </summary>
        [DataMember]
        public virtual int SourceContactId { get; set; }

        [DataMember]
        public virtual int SourcePersonId { get; set; }

        [DataMember]
        public virtual int DestinationContactId { get; set; }

        [DataMember]
        public virtual int DestinationPersonId { get; set; }

        [DataMember]
        public virtual int RelationId { get; set; }

        [DataMember]
        public virtual string Comment { get; set; }

        [DataMember]
        public virtual int RelationDefinitionId { get; set; }

        /// <summary>
        /// Reversed is a short, not a bool, and is printed as its number; the class does not
        /// interpret it.
        /// </summary>
        [DataMember]
        public virtual short Reversed { get; set; }

        [DataMember]
        public virtual DateTime UpdatedDate { get; set; }

        [DataMember]
        public virtual DateTime CreatedDate { get; set; }

        /// <summary>
        /// CreatedBy is declared before UpdatedBy here, the reverse of ContactEntity, and the dump
        /// in this class follows that order.
        /// </summary>
        [DataMember]
        public virtual Associate CreatedBy { get; set; }

        [DataMember]
        public virtual Associate UpdatedBy { get; set; }

        [DataMember]
        public virtual string SourceContactName { get; set; }

        [DataMember]
        public virtual string SourcePersonName { get; set; }

        [DataMember]
        public virtual string DestinationContactName { get; set; }

        [DataMember]
        public virtual string DestinationPersonName { get; set; }

        [DataMember]
        public virtual string ActiveText { get; set; }

        [DataMember]
        public virtual string PassiveText { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // The six value-typed fields are written without null checks; with prefix "" and
            // RelationId 12, the line is "RelationId = 12 ".
            result.Append(prefix + "SourceContactId = " + this.SourceContactId.ToString() + " \n");
            result.Append(prefix + "SourcePersonId = " + this.SourcePersonId.ToString() + " \n");
            result.Append(prefix + "DestinationContactId = " + this.DestinationContactId.ToString() + " \n");
            result.Append(prefix + "DestinationPersonId = " + this.DestinationPersonId.ToString() + " \n");
            result.Append(prefix + "RelationId = " + this.RelationId.ToString() + " \n");
            if (this.Comment != null)
                result.Append(prefix + "Comment = " + this.Comment.ToString() + " \n");
            else
                result.Append(prefix + "Comment = null \n");

            result.Append(prefix + "RelationDefinitionId = " + this.RelationDefinitionId.ToString() + " \n");
            result.Append(prefix + "Reversed = " + this.Reversed.ToString() + " \n");
            result.Append(prefix + "UpdatedDate = " + this.UpdatedDate.ToString() + " \n");
            result.Append(prefix + "CreatedDate = " + this.CreatedDate.ToString() + " \n");
            // Each associate gets a heading and its own ToString(prefix + "\t"), so its fields
            // appear one tab deeper. A missing associate becomes a single "CreatedBy = null" line.
            if (this.CreatedBy != null)
            {
                result.Append(prefix + "CreatedBy: \n");
                result.Append(this.CreatedBy.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "CreatedBy = null \n");

            if (this.UpdatedBy != null)
            {
                result.Append(prefix + "UpdatedBy: \n");
                result.Append(this.UpdatedBy.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "UpdatedBy = null \n");

            // The name fields are separate strings held alongside the ids; nothing here keeps them
            // in step with the ids.
            if (this.SourceContactName != null)
                result.Append(prefix + "SourceContactName = " + this.SourceContactName.ToString() + " \n");
            else
                result.Append(prefix + "SourceContactName = null \n");

            if (this.SourcePersonName != null)
                result.Append(prefix + "SourcePersonName = " + this.SourcePersonName.ToString() + " \n");
            else
                result.Append(prefix + "SourcePersonName = null \n");

            if (this.DestinationContactName != null)
                result.Append(prefix + "DestinationContactName = " + this.DestinationContactName.ToString() + " \n");
            else
                result.Append(prefix + "DestinationContactName = null \n");

            if (this.DestinationPersonName != null)
                result.Append(prefix + "DestinationPersonName = " + this.DestinationPersonName.ToString() + " \n");
            else
                result.Append(prefix + "DestinationPersonName = null \n");

            if (this.ActiveText != null)
                result.Append(prefix + "ActiveText = " + this.ActiveText.ToString() + " \n");
            else
                result.Append(prefix + "ActiveText = null \n");

            if (this.PassiveText != null)
                result.Append(prefix + "PassiveText = " + this.PassiveText.ToString() + " \n");
            else
                result.Append(prefix + "PassiveText = null \n");

            // The text always ends with the PassiveText line and a newline.
            return result.ToString();
        }
    }
}
