/*
 * Carries a name, a description and two arrays of module license links, marked for both
 * data-contract and classic runtime serialization. ToString(prefix) writes each member as one line
 * of the form prefix + name + " = " + value + " \n", and writes null where a reference is unset.
 * For each array it also passes every non-null element to that element's own ToString with a
 * deeper prefix, so nested dumps indent under their index line.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for LicenseOwner; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class LicenseOwner : Carrier
    {
        /// <summary>
        /// Does nothing, so every member starts at its default: both strings and both arrays are
        /// null until they are set.
        /// </summary>
        public LicenseOwner()
        {
        }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual ModuleLicenseLink[] RestrictedModuleLicenses { get; set; }

        [DataMember]
        public virtual ModuleLicenseLink[] UnrestrictedModuleLicenses { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            // A null array prints a single "= null" line. An empty array prints only its header,
            // showing Length = 0, and no entries.
            if (this.RestrictedModuleLicenses != null)
            {
                result.Append(prefix + "RestrictedModuleLicenses (Length = " + this.RestrictedModuleLicenses.Length.ToString() + "): \n");
                for (int i = 0; i < this.RestrictedModuleLicenses.Length; i++)
                {
                    result.Append(prefix + "  RestrictedModuleLicenses[" + i.ToString() + "]: \n");
                    // A null element leaves just its index line. Otherwise, with prefix "", the
                    // element's lines are indented by two spaces and a tab, and each further
                    // nesting level adds the same again.
                    if (this.RestrictedModuleLicenses[i] != null)
                        result.Append(this.RestrictedModuleLicenses[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "RestrictedModuleLicenses = null \n");

            if (this.UnrestrictedModuleLicenses != null)
            {
                result.Append(prefix + "UnrestrictedModuleLicenses (Length = " + this.UnrestrictedModuleLicenses.Length.ToString() + "): \n");
                for (int i = 0; i < this.UnrestrictedModuleLicenses.Length; i++)
                {
                    result.Append(prefix + "  UnrestrictedModuleLicenses[" + i.ToString() + "]: \n");
                    if (this.UnrestrictedModuleLicenses[i] != null)
                        result.Append(this.UnrestrictedModuleLicenses[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "UnrestrictedModuleLicenses = null \n");

            return result.ToString();
        }
    }
}
