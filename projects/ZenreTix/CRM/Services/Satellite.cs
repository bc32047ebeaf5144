/*
 * Satellite holds a satellite's id, creation and update dates and associates, contact, area and
 * license owners for data contract transfer, and can dump them as indented text. Every member is
 * an unvalidated auto-property, and only LicenseOwners is given a starting value. ToString()
 * forwards to ToString(prefix), which writes one line per member and hands each nested Associate,
 * Contact, Area and LicenseOwner a longer prefix for its own ToString(prefix). That output then
 * sits beneath a heading line.
 */
namespace ZenreTix.CRM.Services
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    /// <summary>
    ///Information about a Satellite
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public partial  class Satellite : ZenreTix.CRM.Services.Carrier 
    {
        /// <summary>
        /// An array of LicenseOwners
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.LicenseOwner[] LicenseOwners {
            // A newly constructed object gets an empty array, not null, so ToString prints a
            // "Length = 0" header. DataContractSerializer does not run constructors or
            // initializers when it deserializes, so this member can still arrive as null, and
            // ToString then prints "LicenseOwners = null".
            get; set;
        } = new LicenseOwner[] {
                    };

        /// <summary>
        ///Default constructor
        /// </summary>
        public Satellite()
        {
        }

        /// <summary>
        /// The id of the satellite entity
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int SatelliteId { get; set; }

        /// <summary>
        /// The creation date of this satellite
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime Created { get; set; }

        /// <summary>
        /// The associate who created this satellite
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.Associate CreatedBy { get; set; }

        /// <summary>
        /// The last update date of this satellite
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime Updated { get; set; }

        /// <summary>
        /// The associate who made the update
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.Associate UpdatedBy { get; set; }

        /// <summary>
        /// The contact of this satellite
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.Contact Contact { get; set; }

        /// <summary>
        /// The area of this satellite
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ZenreTix.CRM.Services.Area Area { get; set; }

        /// <summary>
        /// Simple string representation of the object
        /// </summary>
        public override string ToString()
        {
            // With an empty prefix, top-level lines start with the member name, and nested objects
            // receive a tab.
            return this.ToString("");
        }

        /// <summary>
        /// Extended string representation of the object
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder retval = new System.Text.StringBuilder();
            // Each line is prefix, member name, " = ", the value, a space and a newline. For
            // example, with prefix "" and SatelliteId 7 this writes "SatelliteId = 7 \n".
            retval.Append(prefix + "SatelliteId = " + this.SatelliteId.ToString() + " \n");
            // DateTime.ToString() uses the current culture's format, so this text varies by
            // machine. An unset Created prints DateTime.MinValue.
            retval.Append(prefix + "Created = " + this.Created.ToString() + " \n");
            if ((this.CreatedBy != null))
            {
                retval.Append(prefix + "CreatedBy: \n");
                // A reference member gets a heading line and then its own dump with one extra tab.
                // For prefix "\t", CreatedBy's lines are handed "\t\t".
                retval.Append(this.CreatedBy.ToString((prefix + "\t")));
            }
            else
            {
                retval.Append(prefix + "CreatedBy = null \n");
            }
            retval.Append(prefix + "Updated = " + this.Updated.ToString() + " \n");
            if ((this.UpdatedBy != null))
            {
                retval.Append(prefix + "UpdatedBy: \n");
                retval.Append(this.UpdatedBy.ToString((prefix + "\t")));
            }
            else
            {
                retval.Append(prefix + "UpdatedBy = null \n");
            }
            if ((this.Contact != null))
            {
                retval.Append(prefix + "Contact: \n");
                retval.Append(this.Contact.ToString((prefix + "\t")));
            }
            else
            {
                retval.Append(prefix + "Contact = null \n");
            }
            if ((this.Area != null))
            {
                retval.Append(prefix + "Area: \n");
                retval.Append(this.Area.ToString((prefix + "\t")));
            }
            else
            {
                retval.Append(prefix + "Area = null \n");
            }
            // LicenseOwners is declared first but printed last, after Area.
            if ((this.LicenseOwners != null))
            {
                retval.Append(prefix + "LicenseOwners (Length = " + this.LicenseOwners.Length.ToString() + "): \n");
                for (int i0 = 0; (i0 < this.LicenseOwners.Length); i0 = (i0 + 1))
                {
                    retval.Append(prefix + "  LicenseOwners[" + i0.ToString() + "]: \n");
                    // Elements get two spaces plus a tab, one step deeper than the two-space index
                    // heading. For two owners and prefix "" this writes the "Length = 2" header, "
                    // LicenseOwners[0]:", owner 0's lines, then "  LicenseOwners[1]:" and owner
                    // 1's lines.
                    retval.Append(this.LicenseOwners[i0].ToString((prefix + "  \t")));
                }
            }
            else
            {
                retval.Append(prefix + "LicenseOwners = null\n");
            }
            return retval.ToString();
        }
    }
}
