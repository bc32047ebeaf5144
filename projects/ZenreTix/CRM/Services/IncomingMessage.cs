/*
 * Holds one message received from an external messaging service as a serializable data contract:
 * recipient, sender, body, format, session key and the name of the plugin it came through. It is
 * the value handed to CreateMessage on the messaging agent. Every property is a plain virtual
 * auto-property with no checks, so null or empty values pass through unchanged. ToString renders
 * each property as one prefixed line.
 */
using System;
using System.Text;
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// ZenreTix.CRM.Services.IncomingMessage
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="http://crmvendor.example/ws/crm/NetServer/10.0.0.0")]
    public class IncomingMessage : Carrier
    {
        /// <summary>
        /// All six string properties start as null until a caller or deserializer sets them.
        /// </summary>
        public IncomingMessage()
        {
        }


        [System.Runtime.Serialization.DataMember()]
        public virtual string To
        {
            set;
            get;
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual string From
        {
            set;
            get;
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual string Content
        {
            set;
            get;
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual string Format
        {
            set;
            get;
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual string SessionKey
        {
            set;
            get;
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual string Plugin
        {
            set;
            get;
        }

        /// <summary>
        /// Uses an empty prefix, so each line starts directly with the property name.
        /// </summary>
        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Appends one line per property in declaration order, each built as prefix, name, " = ",
        /// value and " \n". A null property prints the word null instead of throwing. For example,
        /// prefix "  " and To "123" give "  To = 123 \n", followed by a "From" line and so on
        /// through Plugin.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

		if (To != null) {
            		sb.Append(prefix + "To = " + To.ToString() + " \n");
		} else {
            		sb.Append(prefix + "To = null \n");
		}

		if (From != null) {
            		sb.Append(prefix + "From = " + From.ToString() + " \n");
		} else {
            		sb.Append(prefix + "From = null \n");
		}

		if (Content != null) {
            		sb.Append(prefix + "Content = " + Content.ToString() + " \n");
		} else {
            		sb.Append(prefix + "Content = null \n");
		}

		if (Format != null) {
            		sb.Append(prefix + "Format = " + Format.ToString() + " \n");
		} else {
            		sb.Append(prefix + "Format = null \n");
		}

		if (SessionKey != null) {
            		sb.Append(prefix + "SessionKey = " + SessionKey.ToString() + " \n");
		} else {
            		sb.Append(prefix + "SessionKey = null \n");
		}

		if (Plugin != null) {
            		sb.Append(prefix + "Plugin = " + Plugin.ToString() + " \n");
		} else {
            		sb.Append(prefix + "Plugin = null \n");
		}

            return sb.ToString();
        }
    }
}
