using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Provides info about a system module
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class ModuleLicenseLink : Carrier
    {
        /// <summary>
        /// Possible to checkout a license?
        /// </summary>
        [DataMember]
        public virtual bool Unrestricted { get; set; }

        /// <summary>
        /// Total number of checked in licenses
        /// </summary>
        [DataMember]
        public virtual int Total { get; set; }

        /// <summary>
        /// Tooltip information
        /// </summary>
        [DataMember]
        public virtual string Tooltip { get; set; }

        /// <summary>
        /// Checkin/checkout license possible?
        /// </summary>
        [DataMember]
        public virtual bool CanAssign { get; set; }

        /// <summary>
        /// Still available licenses
        /// </summary>
        [DataMember]
        public virtual int Free { get; set; }

        /// <summary>
        /// Checked out licenses
        /// </summary>
        [DataMember]
        public virtual int InUse { get; set; }

        /// <summary>
        /// Hidden in the standard UI?
        /// </summary>
        [DataMember]
        public virtual bool IsHidden { get; set; }

        /// <summary>
        /// Is checked out for a specific associate?
        /// </summary>
        [DataMember]
        public virtual bool Assigned { get; set; }

        /// <summary>
        /// The system module ID
        /// </summary>
        [DataMember]
        public virtual int ModuleLicenseId { get; set; }

        /// <summary>
        /// Feature name
        /// </summary>
        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// Description of the system module
        /// </summary>
        [DataMember]
        public virtual string Description { get; set; }

        /// <summary>
        /// The module that is required for using this system module
        /// </summary>
        [DataMember]
        public virtual string PrerequisiteModuleName { get; set; }

        /// <summary>
        /// The display order
        /// </summary>
        [DataMember]
        public virtual int SortOrder { get; set; }

        /// <summary>
        /// Any of the known module flags, as defined in Shared.UI.ClassicWeb.SystemModules.
        /// </summary>
        [DataMember]
        public virtual int ExtraFlags { get; set; }

        /// <summary>
        /// Formatted dump of the inside of this class - used for diagnostic purposes
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Top-level dump with no indentation.
            return ToString("");
        }

        /// <summary>
        /// Formatted dump of the inside of this class - used for diagnostic purposes
        /// </summary>
        /// <param name="prefix">Whitespaces in front of the output</param>
        /// <returns></returns>
        public string ToString(string prefix)
        {
            // The licence counters Total, Free and InUse are printed as stored; this method
            // neither recomputes nor checks them against each other.
            var builder = new System.Text.StringBuilder();
            // Unrestricted is printed first, ahead of the counts, so a reader sees whether the
            // counts apply at all.
            builder.Append(prefix + "Unrestricted = " + Unrestricted.ToString() + " \n");
            builder.Append(prefix + "Total = " + Total.ToString() + " \n");
            // A null tooltip prints as null, keeping one line per member.
            if (Tooltip != null)
                builder.Append(prefix + "Tooltip = " + Tooltip.ToString() + " \n");
            else
                builder.Append(prefix + "Tooltip = null \n");
            // CanAssign and Assigned are separate flags: one says checkin and checkout are
            // possible, the other whether this module is held by a specific associate.
            builder.Append(prefix + "CanAssign = " + CanAssign.ToString() + " \n");
            builder.Append(prefix + "Free = " + Free.ToString() + " \n");
            builder.Append(prefix + "InUse = " + InUse.ToString() + " \n");
            builder.Append(prefix + "IsHidden = " + IsHidden.ToString() + " \n");
            builder.Append(prefix + "Assigned = " + Assigned.ToString() + " \n");
            // The module id follows the flags, in declaration order.
            builder.Append(prefix + "ModuleLicenseId = " + ModuleLicenseId.ToString() + " \n");
            if (Name != null)
                builder.Append(prefix + "Name = " + Name.ToString() + " \n");
            else
                builder.Append(prefix + "Name = null \n");
            if (Description != null)
                builder.Append(prefix + "Description = " + Description.ToString() + " \n");
            else
                builder.Append(prefix + "Description = null \n");
            // A null prerequisite prints as null, which distinguishes "no prerequisite given" from
            // an empty name.
            if (PrerequisiteModuleName != null)
                builder.Append(prefix + "PrerequisiteModuleName = " + PrerequisiteModuleName.ToString() + " \n");
            else
                builder.Append(prefix + "PrerequisiteModuleName = null \n");
            builder.Append(prefix + "SortOrder = " + SortOrder.ToString() + " \n");
            // ExtraFlags is printed as a decimal number, so individual flag bits have to be read
            // from its binary form.
            builder.Append(prefix + "ExtraFlags = " + ExtraFlags.ToString() + " \n");
            return builder.ToString();
        }
    } // ModuleLicenseLink
} // namespace ZenreTix.CRM.Services
