/*
 * Places one tile on a dashboard by recording the owning dashboard id, the tile's size, its rank
 * and the tile definition it shows. ToString formats these as prefixed text, with the definition
 * nested one tab deeper.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services
{
    [Serializable]
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class DashTile : Carrier {
        
        public DashTile() {
        }
        [DataMember()]
        public virtual int DashboardTileId {
            get; set;
        }
        
        [DataMember()]
        public virtual int DashboardId {
            get; set;
        }
        
        [DataMember()]
        public virtual int Height {
            get; set;
        }
        
        [DataMember()]
        public virtual int Width {
            get; set;
        }
        
        /// <summary>
        /// A short rather than an int, so it is limited to -32768 through 32767.
        /// </summary>
        [DataMember()]
        public virtual short Rank {
            get; set;
        }
        
        /// <summary>
        /// Holds the whole definition object, not just its id. It may be null, and ToString then
        /// prints one null line.
        /// </summary>
        [DataMember()]
        public virtual ZenreTix.CRM.Services.DashTileDefinition DashTileDefinition {
            get; set;
        }
        
        public override string ToString() {
            return ToString("");
        }
        
        /// <summary>
        /// Height and Width print as raw ints with no unit or range check; an unset tile prints
        /// Height = 0 and Width = 0.
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            result.Append(prefix + "DashboardTileId = " + this.DashboardTileId.ToString() + " \n");
            result.Append(prefix + "DashboardId = " + this.DashboardId.ToString() + " \n");
            result.Append(prefix + "Height = " + this.Height.ToString() + " \n");
            result.Append(prefix + "Width = " + this.Width.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            if (((object)this.DashTileDefinition != null)) {
                result.Append(prefix + "DashTileDefinition: \n");
                result.Append(this.DashTileDefinition.ToString((prefix + "\t")));
            }
            else {
                result.Append(prefix + "DashTileDefinition = null \n");
            }
            return result.ToString();
        }
    }
}
