/*
 * Serializable data contract describing one webhook: id, name, an Events string array, target URL,
 * secret, state, type, header and property dictionaries, and the registered and updated times with
 * their associates. ToString(prefix) walks the properties in declaration order. Arrays get a
 * length header plus one indented line per element, dictionaries print through their own ToString,
 * and the two Associate values are expanded as nested blocks one tab deeper.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for Webhook; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class Webhook : Carrier
    {
        public Webhook()
        {
        }

        [DataMember]
        public virtual int WebhookId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// Events is stored as given; null and empty arrays are both allowed and print differently:
        /// null gives "Events = null", while empty gives a header with Length = 0 and no element
        /// lines.
        /// </summary>
        [DataMember]
        public virtual string[] Events { get; set; }

        [DataMember]
        public virtual string TargetUrl { get; set; }

        [DataMember]
        public virtual string Secret { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.WebhookState State { get; set; }

        [DataMember]
        public virtual string Type { get; set; }

        /// <summary>
        /// Headers and Properties are printed through their own ToString, so the dump shows only
        /// what StringDictionary and StringObjectDictionary emit for themselves.
        /// </summary>
        [DataMember]
        public virtual StringDictionary Headers { get; set; }

        [DataMember]
        public virtual StringObjectDictionary Properties { get; set; }

        [DataMember]
        public virtual DateTime Registered { get; set; }

        /// <summary>
        /// RegisteredAssociate and UpdatedAssociate may be null independently of the Registered and
        /// Updated times, which hold DateTime.MinValue when unset.
        /// </summary>
        [DataMember]
        public virtual Associate RegisteredAssociate { get; set; }

        [DataMember]
        public virtual DateTime Updated { get; set; }

        [DataMember]
        public virtual Associate UpdatedAssociate { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "WebhookId = " + this.WebhookId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Events != null)
            {
                result.Append(prefix + "Events (Length = " + this.Events.Length.ToString() + "): \n");
                for (int i = 0; i < this.Events.Length; i++)
                    result.Append(prefix + "  Events[" + i.ToString() + "] = " + this.Events[i] + " \n");
            }
            else
                result.Append(prefix + "Events = null \n");

            if (this.TargetUrl != null)
                result.Append(prefix + "TargetUrl = " + this.TargetUrl.ToString() + " \n");
            else
                result.Append(prefix + "TargetUrl = null \n");

            if (this.Secret != null)
                result.Append(prefix + "Secret = " + this.Secret.ToString() + " \n");
            else
                result.Append(prefix + "Secret = null \n");

            result.Append(prefix + "State = " + this.State.ToString() + " \n");
            if (this.Type != null)
                result.Append(prefix + "Type = " + this.Type.ToString() + " \n");
            else
                result.Append(prefix + "Type = null \n");

            if (this.Headers != null)
                result.Append(prefix + "Headers = " + this.Headers.ToString() + " \n");
            else
                result.Append(prefix + "Headers = null \n");

            if (this.Properties != null)
                result.Append(prefix + "Properties = " + this.Properties.ToString() + " \n");
            else
                result.Append(prefix + "Properties = null \n");

            result.Append(prefix + "Registered = " + this.Registered.ToString() + " \n");
            if (this.RegisteredAssociate != null)
            {
                result.Append(prefix + "RegisteredAssociate: \n");
                // The nested block is written with prefix plus a tab, so with an empty prefix
                // "RegisteredAssociate: " appears unindented and the Associate's own lines follow
                // one tab in; a deeper caller prefix shifts both.
                result.Append(this.RegisteredAssociate.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "RegisteredAssociate = null \n");

            result.Append(prefix + "Updated = " + this.Updated.ToString() + " \n");
            if (this.UpdatedAssociate != null)
            {
                result.Append(prefix + "UpdatedAssociate: \n");
                result.Append(this.UpdatedAssociate.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "UpdatedAssociate = null \n");

            return result.ToString();
        }
    }
}
