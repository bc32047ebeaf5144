/*
 * Holds one configuration record that DataContractSerializer can carry across a service boundary.
 * It has an owner table number, an enabled flag, three integer periods, a generation start and end
 * time, and a generated row count. ToString() passes an empty prefix to ToString(prefix), which
 * writes one "Name = value" line per property, so a caller can indent the dump by passing a longer
 * prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for SaintConfiguration; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class SaintConfiguration : Carrier
    {
        public SaintConfiguration()
        {
        }

        /// <summary>
        /// No DataMember sets an Order, so the serializer writes base-class members first and then
        /// these in alphabetical order. Renaming a property changes both its element name and its
        /// position on the wire.
        /// </summary>
        [DataMember]
        public virtual short OwnerTable { get; set; }

        [DataMember]
        public virtual bool Enabled { get; set; }

        [DataMember]
        public virtual int Period1 { get; set; }

        [DataMember]
        public virtual int Period2 { get; set; }

        [DataMember]
        public virtual int Period3 { get; set; }

        /// <summary>
        /// An unset DateTime stays at DateTime.MinValue, and ToString prints it in the current
        /// culture's date format.
        /// </summary>
        [DataMember]
        public virtual DateTime GenerationStart { get; set; }

        [DataMember]
        public virtual DateTime GenerationEnd { get; set; }

        [DataMember]
        public virtual int RowsGenerated { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "OwnerTable = " + this.OwnerTable.ToString() + " \n");
            result.Append(prefix + "Enabled = " + this.Enabled.ToString() + " \n");
            result.Append(prefix + "Period1 = " + this.Period1.ToString() + " \n");
            result.Append(prefix + "Period2 = " + this.Period2.ToString() + " \n");
            result.Append(prefix + "Period3 = " + this.Period3.ToString() + " \n");
            result.Append(prefix + "GenerationStart = " + this.GenerationStart.ToString() + " \n");
            result.Append(prefix + "GenerationEnd = " + this.GenerationEnd.ToString() + " \n");
            result.Append(prefix + "RowsGenerated = " + this.RowsGenerated.ToString() + " \n");

            return result.ToString();
        }
    }
}
