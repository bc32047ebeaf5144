/*
 * Describes a named custom command for transport: its Name, DisplayName, Description and ToolTip
 * texts, an array of CommandAction values, and a free-text ActionData string. The members are
 * plain auto-properties, so nothing ties the Actions array to ActionData or checks one against the
 * other. ToString(prefix) simply prints each member in declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for CustomCommand; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class CustomCommand : Carrier
    {
        public CustomCommand()
        {
        }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string DisplayName { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual string ToolTip { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.CommandAction[] Actions { get; set; }

        [DataMember]
        public virtual string ActionData { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// All five string members follow the same pattern: a value prints as "Name = value" and a
        /// null as "Name = null", with each line prefixed and ended by a space and a newline.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.DisplayName != null)
                result.Append(prefix + "DisplayName = " + this.DisplayName.ToString() + " \n");
            else
                result.Append(prefix + "DisplayName = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            if (this.ToolTip != null)
                result.Append(prefix + "ToolTip = " + this.ToolTip.ToString() + " \n");
            else
                result.Append(prefix + "ToolTip = null \n");

            if (this.Actions != null)
            {
                result.Append(prefix + "Actions (Length = " + this.Actions.Length.ToString() + "): \n");
                // Actions are concatenated inline, one per line, under a Length header. With
                // prefix "" and two actions, the output is the header followed by "  Actions[0] =
                // ..." and "  Actions[1] = ...".
                for (int i = 0; i < this.Actions.Length; i++)
                    result.Append(prefix + "  Actions[" + i.ToString() + "] = " + this.Actions[i] + " \n");
            }
            else
                result.Append(prefix + "Actions = null \n");

            // ActionData is printed verbatim, so any line breaks inside it appear in the output
            // without the prefix.
            if (this.ActionData != null)
                result.Append(prefix + "ActionData = " + this.ActionData.ToString() + " \n");
            else
                result.Append(prefix + "ActionData = null \n");

            return result.ToString();
        }
    }
}
