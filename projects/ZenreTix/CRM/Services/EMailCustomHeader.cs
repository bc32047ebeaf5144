/*
 * Serializable wire type for one custom mail header: a header name and an array of string values,
 * so a header can carry several values. ToString prints the name, then the count and each value on
 * its own indented line.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for EMailCustomHeader; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class EMailCustomHeader : Carrier
    {
        public EMailCustomHeader()
        {
        }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string[] Values { get; set; }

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

            if (this.Values != null)
            {
                // A null element inside Values is concatenated as an empty string, so for Values
                // {"a", null} the lines are "  Values[0] = a \n" and "  Values[1] =  \n".
                result.Append(prefix + "Values (Length = " + this.Values.Length.ToString() + "): \n");
                for (int i = 0; i < this.Values.Length; i++)
                    result.Append(prefix + "  Values[" + i.ToString() + "] = " + this.Values[i] + " \n");
            }
            else
                result.Append(prefix + "Values = null \n");

            return result.ToString();
        }
    }
}
