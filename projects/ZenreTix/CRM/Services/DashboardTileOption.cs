/*
 * Describes one configurable option of a dashboard tile: Name, Description, the option Type, a
 * ListName with its MDOListItem entries, a Value and a DefaultDataOption. DashboardTile.ToString
 * prints each option through ToString(prefix), passing the tile's prefix plus two spaces and a
 * tab. This method in turn nests each list item one level deeper still.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for DashboardTileOption; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class DashboardTileOption : Carrier
    {
        public DashboardTileOption()
        {
        }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.DashboardTileOptionType Type { get; set; }

        [DataMember]
        public virtual string ListName { get; set; }

        [DataMember]
        public virtual MDOListItem[] ListItems { get; set; }

        [DataMember]
        public virtual string Value { get; set; }

        [DataMember]
        public virtual string DefaultDataOption { get; set; }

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

            // Type is converted directly, with no null marker, between the Description and
            // ListName lines.
            result.Append(prefix + "Type = " + this.Type.ToString() + " \n");
            if (this.ListName != null)
                result.Append(prefix + "ListName = " + this.ListName.ToString() + " \n");
            else
                result.Append(prefix + "ListName = null \n");

            if (this.ListItems != null)
            {
                result.Append(prefix + "ListItems (Length = " + this.ListItems.Length.ToString() + "): \n");
                for (int i = 0; i < this.ListItems.Length; i++)
                {
                    // List items nest again. Inside a tile dumped with prefix "", an option's
                    // prefix is two spaces and a tab, so each item's header starts with that
                    // prefix plus two spaces, and the items' own lines add a further two spaces
                    // and a tab.
                    result.Append(prefix + "  ListItems[" + i.ToString() + "]: \n");
                    if (this.ListItems[i] != null)
                        result.Append(this.ListItems[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "ListItems = null \n");

            // Value and DefaultDataOption are separate strings printed independently; nothing here
            // requires one to be set when the other is.
            if (this.Value != null)
                result.Append(prefix + "Value = " + this.Value.ToString() + " \n");
            else
                result.Append(prefix + "Value = null \n");

            if (this.DefaultDataOption != null)
                result.Append(prefix + "DefaultDataOption = " + this.DefaultDataOption.ToString() + " \n");
            else
                result.Append(prefix + "DefaultDataOption = null \n");

            return result.ToString();
        }
    }
}
