/*
 * Pairs a table name with its description as a data contract, and renders both through
 * ToString(prefix) for logs and nested dumps.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for EntityName; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class EntityName : Carrier
    {
        public EntityName()
        {
        }

        [DataMember]
        public virtual string TableName { get; set; }

        [DataMember]
        public virtual string TableDescription { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// ToString() calls this with an empty prefix, while callers that nest the object pass a
        /// tab-based prefix so both lines indent together. Null strings print as null rather than
        /// throwing.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.TableName != null)
                result.Append(prefix + "TableName = " + this.TableName.ToString() + " \n");
            else
                result.Append(prefix + "TableName = null \n");

            if (this.TableDescription != null)
                result.Append(prefix + "TableDescription = " + this.TableDescription.ToString() + " \n");
            else
                result.Append(prefix + "TableDescription = null \n");

            return result.ToString();
        }
    }
}
