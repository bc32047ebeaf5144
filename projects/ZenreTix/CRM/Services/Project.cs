/*
 * Carries one project over DataContract serialization as ids, names, status, publishing dates and
 * a count, all held in settable virtual properties, and renders it as text. ToString() calls
 * ToString(prefix) with an empty prefix. That method writes one "Name = value \n" line per member
 * in declaration order, each preceded by prefix so that nested output can be indented. Value types
 * print directly, while strings are null-checked and print as "null" when absent.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for Project; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class Project : Carrier
    {
        /// <summary>
        /// Every property starts at its default: ints 0, the bool false, strings null and dates
        /// DateTime.MinValue, which ToString prints rather than skipping.
        /// </summary>
        public Project()
        {
        }

        [DataMember]
        public virtual int ProjectId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual string URL { get; set; }

        [DataMember]
        public virtual string Type { get; set; }

        [DataMember]
        public virtual int AssociateId { get; set; }

        [DataMember]
        public virtual string AssociateFullName { get; set; }

        [DataMember]
        public virtual int TypeId { get; set; }

        [DataMember]
        public virtual DateTime Updated { get; set; }

        [DataMember]
        public virtual int StatusId { get; set; }

        [DataMember]
        public virtual string Status { get; set; }

        [DataMember]
        public virtual int TextId { get; set; }

        /// <summary>
        /// PublishTo and PublishFrom are independent values, and nothing in this class checks that
        /// PublishFrom is not later than PublishTo.
        /// </summary>
        [DataMember]
        public virtual DateTime PublishTo { get; set; }

        [DataMember]
        public virtual DateTime PublishFrom { get; set; }

        [DataMember]
        public virtual bool IsPublished { get; set; }

        [DataMember]
        public virtual string URLName { get; set; }

        [DataMember]
        public virtual string ProjectNumber { get; set; }

        [DataMember]
        public virtual int ActiveErpLinks { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ProjectId = " + this.ProjectId.ToString() + " \n");
            // An empty Name passes the null check and prints as "Name =  \n" with two spaces,
            // while a Name holding the text "null" prints the same as a null one.
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            if (this.URL != null)
                result.Append(prefix + "URL = " + this.URL.ToString() + " \n");
            else
                result.Append(prefix + "URL = null \n");

            if (this.Type != null)
                result.Append(prefix + "Type = " + this.Type.ToString() + " \n");
            else
                result.Append(prefix + "Type = null \n");

            result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");
            if (this.AssociateFullName != null)
                result.Append(prefix + "AssociateFullName = " + this.AssociateFullName.ToString() + " \n");
            else
                result.Append(prefix + "AssociateFullName = null \n");

            result.Append(prefix + "TypeId = " + this.TypeId.ToString() + " \n");
            // DateTime.ToString uses the current culture, so the same Updated value can print
            // differently under other regional settings; PublishTo and PublishFrom below behave
            // the same way.
            result.Append(prefix + "Updated = " + this.Updated.ToString() + " \n");
            result.Append(prefix + "StatusId = " + this.StatusId.ToString() + " \n");
            if (this.Status != null)
                result.Append(prefix + "Status = " + this.Status.ToString() + " \n");
            else
                result.Append(prefix + "Status = null \n");

            result.Append(prefix + "TextId = " + this.TextId.ToString() + " \n");
            result.Append(prefix + "PublishTo = " + this.PublishTo.ToString() + " \n");
            result.Append(prefix + "PublishFrom = " + this.PublishFrom.ToString() + " \n");
            // Boolean.ToString yields "True" or "False" with a capital letter.
            result.Append(prefix + "IsPublished = " + this.IsPublished.ToString() + " \n");
            if (this.URLName != null)
                result.Append(prefix + "URLName = " + this.URLName.ToString() + " \n");
            else
                result.Append(prefix + "URLName = null \n");

            if (this.ProjectNumber != null)
                result.Append(prefix + "ProjectNumber = " + this.ProjectNumber.ToString() + " \n");
            else
                result.Append(prefix + "ProjectNumber = null \n");

            // ActiveErpLinks is the last line, and the string ends with its newline, so further
            // nested output can be appended directly after it.
            result.Append(prefix + "ActiveErpLinks = " + this.ActiveErpLinks.ToString() + " \n");

            return result.ToString();
        }
    }
}
