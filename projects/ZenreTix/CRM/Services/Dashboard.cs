/*
 * Models a dashboard tied to an associate, with caption, layout and an array of tiles; its text
 * form nests each tile's own prefixed output beneath an indexed header line.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for Dashboard; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class Dashboard : Carrier
    {
        public Dashboard()
        {
        }

        [DataMember]
        public virtual int DashboardId { get; set; }

        [DataMember]
        public virtual int AssociateId { get; set; }

        [DataMember]
        public virtual string Caption { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.DashboardLayout Layout { get; set; }

        [DataMember]
        public virtual DashboardTile[] Tiles { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "DashboardId = " + this.DashboardId.ToString() + " \n");
            result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");
            if (this.Caption != null)
                result.Append(prefix + "Caption = " + this.Caption.ToString() + " \n");
            else
                result.Append(prefix + "Caption = null \n");

            result.Append(prefix + "Layout = " + this.Layout.ToString() + " \n");
            // A null array prints "Tiles = null", which differs from an empty array's "Tiles
            // (Length = 0):".
            if (this.Tiles != null)
            {
                // The array header shows its length first, then one "Tiles[i]:" line per slot;
                // each tile's text is indented by the prefix plus two spaces and a tab so it sits
                // under its header.
                result.Append(prefix + "Tiles (Length = " + this.Tiles.Length.ToString() + "): \n");
                for (int i = 0; i < this.Tiles.Length; i++)
                {
                    result.Append(prefix + "  Tiles[" + i.ToString() + "]: \n");
                    // A null slot keeps its header line but adds nothing under it: for two tiles
                    // with the second null, the output has Tiles[0] followed by its lines, then a
                    // bare Tiles[1] line.
                    if (this.Tiles[i] != null)
                        result.Append(this.Tiles[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "Tiles = null \n");

            return result.ToString();
        }
    }
}
