/*
 * Carries a project record across the service boundary: naming, members and URLs, audit dates and
 * associates, status and type, image, link counts, milestone and end dates, three string
 * dictionaries and the publishing fields. Every property is a virtual auto-property with no
 * checks, so the object holds whatever the caller or serializer puts in it. ToString(prefix) walks
 * the properties in declaration order and builds an indented text dump: scalars on one line,
 * nested objects under a header with one more tab, and arrays as a length header plus one indexed
 * block per element. ToString() is that dump with an empty prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ProjectEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ProjectEntity : Carrier, IExtraFieldCarrier, IPublishedCarrier
    {
        /// <summary>
        /// Does no setup: references start null, numbers at 0, flags false and every DateTime at
        /// DateTime.MinValue, which the dump prints as a real date, not as null.
        /// </summary>
        public ProjectEntity()
        {
        }

        [DataMember]
        public virtual int ProjectId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string ProjectNumber { get; set; }

        /// <summary>
        /// Elements are printed through ToString(string), so ProjectMember has to offer that
        /// overload taking a prefix.
        /// </summary>
        [DataMember]
        public virtual ProjectMember[] ProjectMembers { get; set; }

        [DataMember]
        public virtual EntityElement[] Urls { get; set; }

        [DataMember]
        public virtual DateTime CreatedDate { get; set; }

        [DataMember]
        public virtual DateTime UpdatedDate { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual string Postit { get; set; }

        [DataMember]
        public virtual Associate CreatedBy { get; set; }

        [DataMember]
        public virtual Associate UpdatedBy { get; set; }

        [DataMember]
        public virtual Associate Associate { get; set; }

        [DataMember]
        public virtual ProjectStatus ProjectStatus { get; set; }

        [DataMember]
        public virtual ProjectType ProjectType { get; set; }

        [DataMember]
        public virtual bool HasImage { get; set; }

        [DataMember]
        public virtual string ImageDescription { get; set; }

        [DataMember]
        public virtual int ActiveStatusMonitorId { get; set; }

        [DataMember]
        public virtual Link[] Links { get; set; }

        /// <summary>
        /// Declared uint, unlike the int ActiveErpLinks, so it cannot carry a negative value.
        /// </summary>
        [DataMember]
        public virtual uint ActiveLinks { get; set; }

        [DataMember]
        public virtual bool Completed { get; set; }

        [DataMember]
        public virtual DateTime NextMilestoneDate { get; set; }

        [DataMember]
        public virtual int NmdAppointmentId { get; set; }

        [DataMember]
        public virtual DateTime EndDate { get; set; }

        [DataMember]
        public virtual int ActiveErpLinks { get; set; }

        [DataMember]
        public virtual StringDictionary UserDefinedFields { get; set; }

        [DataMember]
        public virtual StringDictionary ExtraFields { get; set; }

        [DataMember]
        public virtual StringDictionary CustomFields { get; set; }

        [DataMember]
        public virtual DateTime PublishEventDate { get; set; }

        [DataMember]
        public virtual DateTime PublishTo { get; set; }

        [DataMember]
        public virtual DateTime PublishFrom { get; set; }

        [DataMember]
        public virtual bool IsPublished { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Example with an empty prefix: a null Name gives "Name = null ", while an empty
        /// ProjectMembers array gives only the header "ProjectMembers (Length = 0): " and no
        /// element blocks.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Value-type properties such as ProjectId have no null branch and are always written.
            result.Append(prefix + "ProjectId = " + this.ProjectId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.ProjectNumber != null)
                result.Append(prefix + "ProjectNumber = " + this.ProjectNumber.ToString() + " \n");
            else
                result.Append(prefix + "ProjectNumber = null \n");

            if (this.ProjectMembers != null)
            {
                // Each array is written as a header with its length, then one "[i]:" line per
                // index, two spaces in from the prefix. The element's own dump follows, indented
                // with the prefix plus two spaces and a tab.
                result.Append(prefix + "ProjectMembers (Length = " + this.ProjectMembers.Length.ToString() + "): \n");
                for (int i = 0; i < this.ProjectMembers.Length; i++)
                {
                    result.Append(prefix + "  ProjectMembers[" + i.ToString() + "]: \n");
                    // A null element still gets its index line but nothing beneath it, so there is
                    // always one index line per slot. Example: two members with the second null
                    // give the header, then "  ProjectMembers[0]: " followed by member 0's dump,
                    // then "  ProjectMembers[1]: " alone.
                    if (this.ProjectMembers[i] != null)
                        result.Append(this.ProjectMembers[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "ProjectMembers = null \n");

            if (this.Urls != null)
            {
                result.Append(prefix + "Urls (Length = " + this.Urls.Length.ToString() + "): \n");
                for (int i = 0; i < this.Urls.Length; i++)
                {
                    result.Append(prefix + "  Urls[" + i.ToString() + "]: \n");
                    if (this.Urls[i] != null)
                        result.Append(this.Urls[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Urls = null \n");

            // DateTime.ToString uses the current culture's format, so the text of these dates
            // depends on the machine's culture settings.
            result.Append(prefix + "CreatedDate = " + this.CreatedDate.ToString() + " \n");
            result.Append(prefix + "UpdatedDate = " + this.UpdatedDate.ToString() + " \n");
            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            if (this.Postit != null)
                result.Append(prefix + "Postit = " + this.Postit.ToString() + " \n");
            else
                result.Append(prefix + "Postit = null \n");

            // A single nested object gets a "Name:" header and its own dump indented by one extra
            // tab. Deeper nesting keeps adding tabs, because each level passes its extended prefix
            // down.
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

            if (this.Associate != null)
            {
                result.Append(prefix + "Associate: \n");
                result.Append(this.Associate.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Associate = null \n");

            // ProjectStatus and ProjectType are printed like the associates: a header and an
            // indented dump, or "= null" when unset.
            if (this.ProjectStatus != null)
            {
                result.Append(prefix + "ProjectStatus: \n");
                result.Append(this.ProjectStatus.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "ProjectStatus = null \n");

            if (this.ProjectType != null)
            {
                result.Append(prefix + "ProjectType: \n");
                result.Append(this.ProjectType.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "ProjectType = null \n");

            // HasImage prints as True or False, as bool.ToString gives it. ImageDescription is
            // printed whether or not HasImage is set.
            result.Append(prefix + "HasImage = " + this.HasImage.ToString() + " \n");
            if (this.ImageDescription != null)
                result.Append(prefix + "ImageDescription = " + this.ImageDescription.ToString() + " \n");
            else
                result.Append(prefix + "ImageDescription = null \n");

            result.Append(prefix + "ActiveStatusMonitorId = " + this.ActiveStatusMonitorId.ToString() + " \n");
            if (this.Links != null)
            {
                result.Append(prefix + "Links (Length = " + this.Links.Length.ToString() + "): \n");
                for (int i = 0; i < this.Links.Length; i++)
                {
                    result.Append(prefix + "  Links[" + i.ToString() + "]: \n");
                    if (this.Links[i] != null)
                        result.Append(this.Links[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Links = null \n");

            // These six value-type fields are written without checks; unset ones print as 0, False
            // or DateTime.MinValue.
            result.Append(prefix + "ActiveLinks = " + this.ActiveLinks.ToString() + " \n");
            result.Append(prefix + "Completed = " + this.Completed.ToString() + " \n");
            result.Append(prefix + "NextMilestoneDate = " + this.NextMilestoneDate.ToString() + " \n");
            result.Append(prefix + "NmdAppointmentId = " + this.NmdAppointmentId.ToString() + " \n");
            result.Append(prefix + "EndDate = " + this.EndDate.ToString() + " \n");
            result.Append(prefix + "ActiveErpLinks = " + this.ActiveErpLinks.ToString() + " \n");
            // The three dictionaries are printed with their parameterless ToString, so any lines
            // they produce are not indented by the prefix, unlike the nested objects above.
            if (this.UserDefinedFields != null)
                result.Append(prefix + "UserDefinedFields = " + this.UserDefinedFields.ToString() + " \n");
            else
                result.Append(prefix + "UserDefinedFields = null \n");

            if (this.ExtraFields != null)
                result.Append(prefix + "ExtraFields = " + this.ExtraFields.ToString() + " \n");
            else
                result.Append(prefix + "ExtraFields = null \n");

            if (this.CustomFields != null)
                result.Append(prefix + "CustomFields = " + this.CustomFields.ToString() + " \n");
            else
                result.Append(prefix + "CustomFields = null \n");

            // The publishing fields come last, as plain values. IsPublished is printed as stored,
            // not derived from the PublishFrom and PublishTo dates.
            result.Append(prefix + "PublishEventDate = " + this.PublishEventDate.ToString() + " \n");
            result.Append(prefix + "PublishTo = " + this.PublishTo.ToString() + " \n");
            result.Append(prefix + "PublishFrom = " + this.PublishFrom.ToString() + " \n");
            result.Append(prefix + "IsPublished = " + this.IsPublished.ToString() + " \n");

            // Every line ends in a space before the newline, so a caller that splits or compares
            // the dump must allow for that trailing space.
            return result.ToString();
        }
    }
}
