/*
 * SelectionEntity carries a selection's data across a data contract boundary: descriptive text,
 * audit associates and dates, counts, type and union settings, provider names, headings and
 * dashboard tile id. It also carries the VisibleFor array required by IVisibleForCarrier.
 * VisibleFor is the only member with an explicit backing field; every other member is a virtual
 * auto-property with no validation. ToString() forwards to ToString(prefix), which dumps every
 * member declared here except VisibleFor, in declaration order. Associate and SelectionCategory
 * objects are nested under a heading line, with one more tab of prefix.
 */
namespace ZenreTix.CRM.Services
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public partial  class SelectionEntity : ZenreTix.CRM.Services.Carrier, ZenreTix.CRM.Services.IVisibleForCarrier
    {

        /// <summary>
        /// The field starts as an empty array, so a newly constructed object exposes VisibleFor as
        /// empty rather than null. Deserialization does not run this initializer, and the setter
        /// accepts null, so code reading VisibleFor must still allow for null.
        /// </summary>
        private VisibleFor[] _VisibleFor = new VisibleFor[] {
                    };

        /// <summary>
        ///Default constructor
        /// </summary>
        public SelectionEntity()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Description { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Postit { get; set; }

        /// <summary>
        /// Associate, CreatedBy and UpdatedBy hold whole Associate objects rather than ids.
        /// ToString renders each one through Associate.ToString(prefix) under its own heading.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.Associate Associate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.Associate CreatedBy { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.Associate UpdatedBy { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.SelectionCategory SelectionCategory { get; set; }

        /// <summary>
        /// GroupIdx and IncludePerson are plain Int32 values with no range checks here, and they
        /// are zero when not supplied.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Int32 GroupIdx { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Int32 IncludePerson { get; set; }

        /// <summary>
        /// MemberCount is unsigned, so it ranges from 0 to 4294967295 and can never be negative.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.UInt32 MemberCount { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Name { get; set; }

        /// <summary>
        /// PostitTextId is stored separately from Postit, and TextId separately from Description;
        /// setting one never changes the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Int32 PostitTextId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime CreatedDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Int32 SelectionId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SoundEx { get; set; }

        /// <summary>
        /// Source, UpdatedCount and Visibility are Int16, limited to -32768..32767. Assigning a
        /// larger int needs an explicit cast, which wraps silently in an unchecked context.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Int16 Source { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Int32 TextId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime UpdatedDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Int16 UpdatedCount { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Int16 Visibility { get; set; }

        /// <summary>
        /// SelectionType is an enum. Its ToString prints the member name, or the bare number when
        /// the stored value matches no defined name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.SelectionType SelectionType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Boolean CompanyUnique { get; set; }

        /// <summary>
        /// TargetTableNumber and TargetTableName are separate members, and nothing here derives one
        /// from the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Int32 TargetTableNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string TargetTableName { get; set; }

        #region IVisibleForCarrier Members

        /// <summary>
        /// Export rights wrt the item
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VisibleFor[] VisibleFor {
            // Returns the stored array itself, not a copy, so changes to its elements are seen by
            // every holder of this object.
            get {
                return this._VisibleFor;
            }
            set {
                // Stores the given reference as is, including null, with no copy or check.
                this._VisibleFor = value;
            }
        }
        #endregion

        /// <summary>
        /// Completed, LeftSelectionId, RightSelectionId and SelectionUnionType are independent
        /// values. Nothing here checks that the ids refer to existing selections or fit the union
        /// type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Boolean Completed { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Int32 LeftSelectionId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Int32 RightSelectionId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.Data.SelectionUnionType SelectionUnionType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string MainProviderName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ShadowProviderName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ChartKey { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime LastLoaded { get; set; }

        /// <summary>
        /// LastLoadedBy holds a number and LastLoadedByAssociate holds an object. Each is set
        /// separately and ToString prints both, so they can disagree. The same holds for
        /// LastMembershipChangeBy and its associate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Int32 LastLoadedBy { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.Associate LastLoadedByAssociate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime LastMembershipChange { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Int32 LastMembershipChangeBy { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.Associate LastMembershipChangeByAssociate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string MainHeading { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string MemberTabHeading { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string MailingsProviderName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.Int32 DashboardTileDefinitionId { get; set; }

        /// <summary>
        /// Simple string representation of the object
        /// </summary>
        public override string ToString()
        {
            // With an empty prefix, top-level lines start with the member name, and nested
            // Associate and SelectionCategory blocks start with one tab.
            return this.ToString("");
        }

        /// <summary>
        /// Extended string representation of the object
        /// </summary>
        public string ToString(string prefix)
        {
            // The whole dump is built in one StringBuilder and returned once. Each nested object's
            // text is appended exactly as its own ToString(prefix) returns it.
            System.Text.StringBuilder retval = new System.Text.StringBuilder();
            // Each string member is null-checked before its value is appended. A null prints as
            // "Description = null", ending in the same space and newline as a set value.
            if ((this.Description != null))
            {
                retval.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "Description = null \n");
            }
            if ((this.Postit != null))
            {
                retval.Append(prefix + "Postit = " + this.Postit.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "Postit = null \n");
            }
            if ((this.Associate != null))
            {
                retval.Append(prefix + "Associate: \n");
                // Nested objects get prefix plus a tab. With prefix "\t", the "Associate:" heading
                // starts with one tab, and the associate's own lines are handed "\t\t".
                retval.Append(this.Associate.ToString((prefix + "\t")));
            }
            else
            {
                retval.Append(prefix + "Associate = null \n");
            }
            if ((this.CreatedBy != null))
            {
                retval.Append(prefix + "CreatedBy: \n");
                retval.Append(this.CreatedBy.ToString((prefix + "\t")));
            }
            else
            {
                retval.Append(prefix + "CreatedBy = null \n");
            }
            if ((this.UpdatedBy != null))
            {
                retval.Append(prefix + "UpdatedBy: \n");
                retval.Append(this.UpdatedBy.ToString((prefix + "\t")));
            }
            else
            {
                retval.Append(prefix + "UpdatedBy = null \n");
            }
            if ((this.SelectionCategory != null))
            {
                retval.Append(prefix + "SelectionCategory: \n");
                // For example, with prefix "", Id 3, Value "X" and a null Tooltip, this appends
                // "SelectionCategory: \n", then "\tId = 3 \n", "\tValue = X \n" and "\tTooltip =
                // null \n".
                retval.Append(this.SelectionCategory.ToString((prefix + "\t")));
            }
            else
            {
                retval.Append(prefix + "SelectionCategory = null \n");
            }
            retval.Append(prefix + "GroupIdx = " + this.GroupIdx.ToString() + " \n");
            retval.Append(prefix + "IncludePerson = " + this.IncludePerson.ToString() + " \n");
            retval.Append(prefix + "MemberCount = " + this.MemberCount.ToString() + " \n");
            if ((this.Name != null))
            {
                retval.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "Name = null \n");
            }
            retval.Append(prefix + "PostitTextId = " + this.PostitTextId.ToString() + " \n");
            // CreatedDate, UpdatedDate, LastLoaded and LastMembershipChange are formatted with the
            // current culture, and an unset one prints DateTime.MinValue.
            retval.Append(prefix + "CreatedDate = " + this.CreatedDate.ToString() + " \n");
            retval.Append(prefix + "SelectionId = " + this.SelectionId.ToString() + " \n");
            if ((this.SoundEx != null))
            {
                retval.Append(prefix + "SoundEx = " + this.SoundEx.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "SoundEx = null \n");
            }
            retval.Append(prefix + "Source = " + this.Source.ToString() + " \n");
            retval.Append(prefix + "TextId = " + this.TextId.ToString() + " \n");
            retval.Append(prefix + "UpdatedDate = " + this.UpdatedDate.ToString() + " \n");
            retval.Append(prefix + "UpdatedCount = " + this.UpdatedCount.ToString() + " \n");
            retval.Append(prefix + "Visibility = " + this.Visibility.ToString() + " \n");
            retval.Append(prefix + "SelectionType = " + this.SelectionType.ToString() + " \n");
            retval.Append(prefix + "CompanyUnique = " + this.CompanyUnique.ToString() + " \n");
            retval.Append(prefix + "TargetTableNumber = " + this.TargetTableNumber.ToString() + " \n");
            if ((this.TargetTableName != null))
            {
                retval.Append(prefix + "TargetTableName = " + this.TargetTableName.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "TargetTableName = null \n");
            }
            retval.Append(prefix + "Completed = " + this.Completed.ToString() + " \n");
            retval.Append(prefix + "LeftSelectionId = " + this.LeftSelectionId.ToString() + " \n");
            retval.Append(prefix + "RightSelectionId = " + this.RightSelectionId.ToString() + " \n");
            retval.Append(prefix + "SelectionUnionType = " + this.SelectionUnionType.ToString() + " \n");
            if ((this.MainProviderName != null))
            {
                retval.Append(prefix + "MainProviderName = " + this.MainProviderName.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "MainProviderName = null \n");
            }
            if ((this.ShadowProviderName != null))
            {
                retval.Append(prefix + "ShadowProviderName = " + this.ShadowProviderName.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "ShadowProviderName = null \n");
            }
            if ((this.ChartKey != null))
            {
                retval.Append(prefix + "ChartKey = " + this.ChartKey.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "ChartKey = null \n");
            }
            retval.Append(prefix + "LastLoaded = " + this.LastLoaded.ToString() + " \n");
            retval.Append(prefix + "LastLoadedBy = " + this.LastLoadedBy.ToString() + " \n");
            if ((this.LastLoadedByAssociate != null))
            {
                retval.Append(prefix + "LastLoadedByAssociate: \n");
                // LastLoadedByAssociate nests like the other Associate members. The LastLoadedBy
                // number printed just above it is not derived from it.
                retval.Append(this.LastLoadedByAssociate.ToString((prefix + "\t")));
            }
            else
            {
                retval.Append(prefix + "LastLoadedByAssociate = null \n");
            }
            retval.Append(prefix + "LastMembershipChange = " + this.LastMembershipChange.ToString() + " \n");
            retval.Append(prefix + "LastMembershipChangeBy = " + this.LastMembershipChangeBy.ToString() + " \n");
            if ((this.LastMembershipChangeByAssociate != null))
            {
                retval.Append(prefix + "LastMembershipChangeByAssociate: \n");
                retval.Append(this.LastMembershipChangeByAssociate.ToString((prefix + "\t")));
            }
            else
            {
                retval.Append(prefix + "LastMembershipChangeByAssociate = null \n");
            }
            if ((this.MainHeading != null))
            {
                retval.Append(prefix + "MainHeading = " + this.MainHeading.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "MainHeading = null \n");
            }
            if ((this.MemberTabHeading != null))
            {
                retval.Append(prefix + "MemberTabHeading = " + this.MemberTabHeading.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "MemberTabHeading = null \n");
            }
            if ((this.MailingsProviderName != null))
            {
                retval.Append(prefix + "MailingsProviderName = " + this.MailingsProviderName.ToString() + " \n");
            }
            else
            {
                retval.Append(prefix + "MailingsProviderName = null \n");
            }
            // Int32 members can never be null, so they are appended without a null check. This
            // line ends the dump, with no closing marker after it.
            retval.Append(prefix + "DashboardTileDefinitionId = " + this.DashboardTileDefinitionId.ToString() + " \n");
            return retval.ToString();
        }
    }
}
