/*
 * Carries a foreign app record through its DataMember properties, and ToString(prefix) renders
 * them as prefixed text lines. The nested Associate values and each ForeignDevice in Devices are
 * rendered by their own ToString(prefix) with a longer prefix, so the output indents one level per
 * nesting.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ForeignAppEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ForeignAppEntity : Carrier
    {
        /// <summary>
        /// Sets nothing, so ints start at 0, DateTimes at DateTime.MinValue and references at null
        /// until assigned.
        /// </summary>
        public ForeignAppEntity()
        {
        }

        [DataMember]
        public virtual int ForeignAppId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual DateTime CreatedDate { get; set; }

        [DataMember]
        public virtual DateTime UpdatedDate { get; set; }

        [DataMember]
        public virtual Associate CreatedBy { get; set; }

        [DataMember]
        public virtual Associate UpdatedBy { get; set; }

        /// <summary>
        /// May be null or hold null elements; ToString handles both.
        /// </summary>
        [DataMember]
        public virtual ForeignDevice[] Devices { get; set; }

        public override string ToString()
        {
            // An empty prefix puts the top-level lines at column zero.
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Each line ends with a space and \n, not Environment.NewLine; value types print
            // directly, while strings and references are checked for null first.
            result.Append(prefix + "ForeignAppId = " + this.ForeignAppId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            // DateTime.ToString() uses the current culture, so this text varies with the thread's
            // culture.
            result.Append(prefix + "CreatedDate = " + this.CreatedDate.ToString() + " \n");
            result.Append(prefix + "UpdatedDate = " + this.UpdatedDate.ToString() + " \n");
            if (this.CreatedBy != null)
            {
                result.Append(prefix + "CreatedBy: \n");
                // Adds a tab to the prefix so the associate's lines sit one level under the
                // CreatedBy: heading.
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

            if (this.Devices != null)
            {
                // Example: two devices give a Length = 2 line, then Devices[0]: and Devices[1]:
                // headings, each followed by that device's lines at prefix plus two spaces and a
                // tab.
                result.Append(prefix + "Devices (Length = " + this.Devices.Length.ToString() + "): \n");
                for (int i = 0; i < this.Devices.Length; i++)
                {
                    result.Append(prefix + "  Devices[" + i.ToString() + "]: \n");
                    // A null element keeps its heading but adds no lines, unlike the null checks
                    // above, which write = null.
                    if (this.Devices[i] != null)
                        result.Append(this.Devices[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Devices = null \n");

            return result.ToString();
        }
    }
}
