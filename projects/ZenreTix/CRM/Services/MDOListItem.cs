/*
 * Serializable data contract for a list entry that can hold nested entries of its own type, so a
 * set of them forms a tree. Each entry also carries display hints such as icon, style, color
 * block, extra info and a full name. ToString(prefix) renders one node line by line. It then
 * recurses into each non-null child with a deeper indent, so the dump mirrors the shape of the
 * tree. The tree must not contain a cycle, or the recursive dump never ends.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for MDOListItem; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class MDOListItem : Carrier
    {
        public MDOListItem()
        {
        }

        [DataMember]
        public virtual int Id { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string ToolTip { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        [DataMember]
        public virtual int Rank { get; set; }

        [DataMember]
        public virtual string Type { get; set; }

        /// <summary>
        /// Children use this same type, so only the data sent limits how deep the nesting goes.
        /// Both null and empty arrays are accepted, and they dump differently.
        /// </summary>
        [DataMember]
        public virtual MDOListItem[] ChildItems { get; set; }

        [DataMember]
        public virtual string IconHint { get; set; }

        [DataMember]
        public virtual int ColorBlock { get; set; }

        [DataMember]
        public virtual string ExtraInfo { get; set; }

        [DataMember]
        public virtual string StyleHint { get; set; }

        [DataMember]
        public virtual string FullName { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "Id = " + this.Id.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.ToolTip != null)
                result.Append(prefix + "ToolTip = " + this.ToolTip.ToString() + " \n");
            else
                result.Append(prefix + "ToolTip = null \n");

            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            if (this.Type != null)
                result.Append(prefix + "Type = " + this.Type.ToString() + " \n");
            else
                result.Append(prefix + "Type = null \n");

            // A null array prints one "ChildItems = null" line. An empty array prints "ChildItems
            // (Length = 0): " and no entries, which keeps the two cases apart.
            if (this.ChildItems != null)
            {
                result.Append(prefix + "ChildItems (Length = " + this.ChildItems.Length.ToString() + "): \n");
                for (int i = 0; i < this.ChildItems.Length; i++)
                {
                    // Each slot gets a header even when its element is null, so index positions
                    // stay visible. A null element prints only this header.
                    result.Append(prefix + "  ChildItems[" + i.ToString() + "]: \n");
                    // A child's lines use the parent prefix plus two spaces and a tab. For a root
                    // with prefix "", a child is indented "  \t" and a grandchild "  \t  \t".
                    if (this.ChildItems[i] != null)
                        result.Append(this.ChildItems[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "ChildItems = null \n");

            if (this.IconHint != null)
                result.Append(prefix + "IconHint = " + this.IconHint.ToString() + " \n");
            else
                result.Append(prefix + "IconHint = null \n");

            // ColorBlock is an int and prints as a number, 0 if unset.
            result.Append(prefix + "ColorBlock = " + this.ColorBlock.ToString() + " \n");
            if (this.ExtraInfo != null)
                result.Append(prefix + "ExtraInfo = " + this.ExtraInfo.ToString() + " \n");
            else
                result.Append(prefix + "ExtraInfo = null \n");

            if (this.StyleHint != null)
                result.Append(prefix + "StyleHint = " + this.StyleHint.ToString() + " \n");
            else
                result.Append(prefix + "StyleHint = null \n");

            if (this.FullName != null)
                result.Append(prefix + "FullName = " + this.FullName.ToString() + " \n");
            else
                result.Append(prefix + "FullName = null \n");

            return result.ToString();
        }
    }
}
