/*
 * Holds one document record: its ids, descriptive text fields, the template name, publish state,
 * and display names for the linked person, associate, contact and project. It is serialized
 * through the DataMember properties and dumped by ToString(prefix) as one "Name = value" line per
 * member, in declaration order, with "null" for unset strings.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for Document; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class Document : Carrier
    {
        /// <summary>
        /// Empty; after new Document() every int reads 0, IsPublished is false and every string is
        /// null.
        /// </summary>
        public Document()
        {
        }

        [DataMember]
        public virtual int DocumentId { get; set; }

        [DataMember]
        public virtual string Attention { get; set; }

        [DataMember]
        public virtual string Header { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string OurRef { get; set; }

        [DataMember]
        public virtual string YourRef { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        /// <summary>
        /// DocumentTemplate here is a string, not the DocumentTemplate contract type in this
        /// namespace, so only text travels with the document.
        /// </summary>
        [DataMember]
        public virtual string DocumentTemplate { get; set; }

        [DataMember]
        public virtual bool IsPublished { get; set; }

        /// <summary>
        /// PersonId and PersonFullName are separate members; nothing in this class keeps the name
        /// in step with the id, and the same holds for ContactId with ContactName and ProjectId
        /// with ProjectName.
        /// </summary>
        [DataMember]
        public virtual int PersonId { get; set; }

        [DataMember]
        public virtual string PersonFullName { get; set; }

        [DataMember]
        public virtual string AssociateFullName { get; set; }

        [DataMember]
        public virtual int ContactId { get; set; }

        [DataMember]
        public virtual string ContactName { get; set; }

        [DataMember]
        public virtual int ProjectId { get; set; }

        [DataMember]
        public virtual string ProjectName { get; set; }

        [DataMember]
        public virtual int AssociateId { get; set; }

        [DataMember]
        public virtual int Snum { get; set; }

        /// <summary>
        /// FirstSection is the last member and so the last line of the dump.
        /// </summary>
        [DataMember]
        public virtual string FirstSection { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Each line is the prefix, the member name, " = ", the value, then a space and a
            // newline; with prefix "  " and DocumentId 7 the first line reads "  DocumentId = 7
            // \n".
            result.Append(prefix + "DocumentId = " + this.DocumentId.ToString() + " \n");
            // String members use the null branch so the output says null rather than nothing; an
            // empty string still prints as "Attention =  " with nothing after the equals sign.
            if (this.Attention != null)
                result.Append(prefix + "Attention = " + this.Attention.ToString() + " \n");
            else
                result.Append(prefix + "Attention = null \n");

            if (this.Header != null)
                result.Append(prefix + "Header = " + this.Header.ToString() + " \n");
            else
                result.Append(prefix + "Header = null \n");

            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.OurRef != null)
                result.Append(prefix + "OurRef = " + this.OurRef.ToString() + " \n");
            else
                result.Append(prefix + "OurRef = null \n");

            if (this.YourRef != null)
                result.Append(prefix + "YourRef = " + this.YourRef.ToString() + " \n");
            else
                result.Append(prefix + "YourRef = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            if (this.DocumentTemplate != null)
                result.Append(prefix + "DocumentTemplate = " + this.DocumentTemplate.ToString() + " \n");
            else
                result.Append(prefix + "DocumentTemplate = null \n");

            // IsPublished prints True or False from bool.ToString.
            result.Append(prefix + "IsPublished = " + this.IsPublished.ToString() + " \n");
            result.Append(prefix + "PersonId = " + this.PersonId.ToString() + " \n");
            if (this.PersonFullName != null)
                result.Append(prefix + "PersonFullName = " + this.PersonFullName.ToString() + " \n");
            else
                result.Append(prefix + "PersonFullName = null \n");

            if (this.AssociateFullName != null)
                result.Append(prefix + "AssociateFullName = " + this.AssociateFullName.ToString() + " \n");
            else
                result.Append(prefix + "AssociateFullName = null \n");

            // Ids are ints and always printed; 0 is what an unset id shows.
            result.Append(prefix + "ContactId = " + this.ContactId.ToString() + " \n");
            if (this.ContactName != null)
                result.Append(prefix + "ContactName = " + this.ContactName.ToString() + " \n");
            else
                result.Append(prefix + "ContactName = null \n");

            result.Append(prefix + "ProjectId = " + this.ProjectId.ToString() + " \n");
            if (this.ProjectName != null)
                result.Append(prefix + "ProjectName = " + this.ProjectName.ToString() + " \n");
            else
                result.Append(prefix + "ProjectName = null \n");

            result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");
            result.Append(prefix + "Snum = " + this.Snum.ToString() + " \n");
            if (this.FirstSection != null)
                result.Append(prefix + "FirstSection = " + this.FirstSection.ToString() + " \n");
            else
                result.Append(prefix + "FirstSection = null \n");

            // The result carries no header line of its own, so a caller nesting this text adds
            // one.
            return result.ToString();
        }
    }
}
