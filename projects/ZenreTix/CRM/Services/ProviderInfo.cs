/*
 * Describes one installed messaging plugin as returned by GetPlugins: its name, the message format
 * strings it lists and a SupportsConfig flag. Like the other carriers, it is a serializable data
 * contract with unvalidated auto-properties and a prefixed ToString.
 */
using System;
using System.Text;
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// ZenreTix.CRM.Services.ProviderInfo
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="http://crmvendor.example/ws/crm/NetServer/10.0.0.0")]
    public class ProviderInfo : Carrier
    {
        public ProviderInfo()
        {
        }


        [System.Runtime.Serialization.DataMember()]
        public virtual string Name
        {
            set;
            get;
        }

        [System.Runtime.Serialization.DataMember()]
        public virtual string[] SupportedMessagingFormats
        {
            set;
            get;
        }

        /// <summary>
        /// Being a bool, this reads false on an instance built with the parameterless constructor
        /// until it is set.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public virtual bool SupportsConfig
        {
            set;
            get;
        }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Name and SupportedMessagingFormats are null-checked and print null when unset.
        /// SupportsConfig prints through bool.ToString as True or False, e.g. "SupportsConfig =
        /// False \n" by default.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

		if (Name != null) {
            		sb.Append(prefix + "Name = " + Name.ToString() + " \n");
		} else {
            		sb.Append(prefix + "Name = null \n");
		}

		if (SupportedMessagingFormats != null) {
            		sb.Append(prefix + "SupportedMessagingFormats = " + SupportedMessagingFormats.ToString() + " \n");
		} else {
            		sb.Append(prefix + "SupportedMessagingFormats = null \n");
		}

            		sb.Append(prefix + "SupportsConfig = " + SupportsConfig.ToString() + " \n");

            return sb.ToString();
        }
    }
}
