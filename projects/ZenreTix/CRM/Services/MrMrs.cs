using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Mr and Mrs constants
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class MrMrs : Carrier
    {
        /// <summary>
        /// Constant ID for gendre
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Constant value for gendre
        /// </summary>
        [DataMember]
        public string Value { get; set; }

        /// <summary>
        /// Constant tooltip value for gendre
        /// </summary>
        [DataMember]
        public string Tooltip { get; set; }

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
            // The dump is three lines: the numeric id and then the two strings, each printing null
            // when unset.
            var builder = new System.Text.StringBuilder();
            // Id is an int and is never null, so it is printed without a check.
            builder.Append(prefix + "Id = " + Id.ToString() + " \n");
            // Value and Tooltip are checked separately, so either can be unset without affecting
            // the other's line.
            if (Value != null)
                builder.Append(prefix + "Value = " + Value.ToString() + " \n");
            else
                builder.Append(prefix + "Value = null \n");
            if (Tooltip != null)
                builder.Append(prefix + "Tooltip = " + Tooltip.ToString() + " \n");
            else
                builder.Append(prefix + "Tooltip = null \n");
            // The output ends with a newline, so it can be appended inside a parent's nested
            // block.
            return builder.ToString();
        }
    } // MrMrs
} // namespace ZenreTix.CRM.Services
