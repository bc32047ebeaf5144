/*
 * Carries one dashboard tile as a serializable contract. It holds an id, caption, description and
 * chart references, the AssociateId, GroupId and SelectionId values, a Config string, the tile and
 * entity type values, and two nested arrays of DashboardTileOption and VisibleFor objects.
 * ToString(prefix) prints the scalar members one per line, then hands every non-null option and
 * visibility entry to that element's own ToString with a deeper indent, so a tile's dump contains
 * the whole option tree. The empty constructor leaves references null, integers 0 and IsDefault
 * false.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for DashboardTile; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class DashboardTile : Carrier
    {
        public DashboardTile()
        {
        }

        [DataMember]
        public virtual int DashboardTileId { get; set; }

        [DataMember]
        public virtual string Caption { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual string ChartName { get; set; }

        [DataMember]
        public virtual string ChartId { get; set; }

        [DataMember]
        public virtual bool IsDefault { get; set; }

        [DataMember]
        public virtual int AssociateId { get; set; }

        [DataMember]
        public virtual int GroupId { get; set; }

        [DataMember]
        public virtual int SelectionId { get; set; }

        [DataMember]
        public virtual string Config { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.DashboardTileType Type { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.DashboardTileEntityType EntityType { get; set; }

        [DataMember]
        public virtual DashboardTileOption[] Options { get; set; }

        [DataMember]
        public virtual VisibleFor[] VisibleFor { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Strings are null-checked and print null explicitly. The value-type members and the two
        /// type members are converted directly and sit between the strings, following declaration
        /// order rather than being grouped by kind.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "DashboardTileId = " + this.DashboardTileId.ToString() + " \n");
            if (this.Caption != null)
                result.Append(prefix + "Caption = " + this.Caption.ToString() + " \n");
            else
                result.Append(prefix + "Caption = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            if (this.ChartName != null)
                result.Append(prefix + "ChartName = " + this.ChartName.ToString() + " \n");
            else
                result.Append(prefix + "ChartName = null \n");

            if (this.ChartId != null)
                result.Append(prefix + "ChartId = " + this.ChartId.ToString() + " \n");
            else
                result.Append(prefix + "ChartId = null \n");

            // IsDefault prints True or False and the three ids print as plain integers, so a new
            // tile reads AssociateId = 0, GroupId = 0 and SelectionId = 0.
            result.Append(prefix + "IsDefault = " + this.IsDefault.ToString() + " \n");
            result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");
            result.Append(prefix + "GroupId = " + this.GroupId.ToString() + " \n");
            result.Append(prefix + "SelectionId = " + this.SelectionId.ToString() + " \n");
            // Config is written as a single value; if it spans several lines, only its first line
            // carries the prefix.
            if (this.Config != null)
                result.Append(prefix + "Config = " + this.Config.ToString() + " \n");
            else
                result.Append(prefix + "Config = null \n");

            result.Append(prefix + "Type = " + this.Type.ToString() + " \n");
            result.Append(prefix + "EntityType = " + this.EntityType.ToString() + " \n");
            if (this.Options != null)
            {
                result.Append(prefix + "Options (Length = " + this.Options.Length.ToString() + "): \n");
                for (int i = 0; i < this.Options.Length; i++)
                {
                    // Each option gets an index header at prefix plus two spaces and a body at
                    // prefix plus two spaces and a tab. For prefix "" and two options, the dump
                    // reads "Options (Length = 2):", then "  Options[0]:" and option 0's lines,
                    // then "  Options[1]:" and option 1's lines.
                    result.Append(prefix + "  Options[" + i.ToString() + "]: \n");
                    if (this.Options[i] != null)
                        result.Append(this.Options[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Options = null \n");

            if (this.VisibleFor != null)
            {
                result.Append(prefix + "VisibleFor (Length = " + this.VisibleFor.Length.ToString() + "): \n");
                for (int i = 0; i < this.VisibleFor.Length; i++)
                {
                    // VisibleFor entries use the same header-and-block layout. A null entry keeps
                    // its index header with nothing under it, and an empty array prints only
                    // "VisibleFor (Length = 0):".
                    result.Append(prefix + "  VisibleFor[" + i.ToString() + "]: \n");
                    if (this.VisibleFor[i] != null)
                        result.Append(this.VisibleFor[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "VisibleFor = null \n");

            return result.ToString();
        }
    }
}
