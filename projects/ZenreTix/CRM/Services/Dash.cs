/*
 * Describes one dashboard as a data contract: its ids, owner associate, column count and theme,
 * plus who may see it and who has it pinned. Each of those two settings is an all-users flag
 * together with lists of associate ids and group ids. ToString prints each member on a prefixed
 * line and nests the theme's own lines one tab deeper.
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
    public class Dash : Carrier {
        
        public Dash() {
        }
        [DataMember()]
        public virtual int DashboardId {
            get; set;
        }
        
        /// <summary>
        /// UniqueId is a string kept apart from the numeric DashboardId; both are carried and
        /// printed, and nothing here keeps them consistent.
        /// </summary>
        [DataMember()]
        public virtual string UniqueId {
            get; set;
        }
        
        [DataMember()]
        public virtual string Name {
            get; set;
        }
        
        [DataMember()]
        public virtual string Description {
            get; set;
        }
        
        /// <summary>
        /// A plain int, so 0 is its unset value.
        /// </summary>
        [DataMember()]
        public virtual int AssociateId {
            get; set;
        }
        
        /// <summary>
        /// An unchecked int; zero or negative values pass through unchanged.
        /// </summary>
        [DataMember()]
        public virtual int Columns {
            get; set;
        }
        
        [DataMember()]
        public virtual ZenreTix.CRM.Services.DashTheme Theme {
            get; set;
        }
        
        /// <summary>
        /// VisibleForAll and PinForAll are short rather than bool, so they serialize and print as
        /// numbers such as 0 or 1 instead of True or False.
        /// </summary>
        [DataMember()]
        public virtual short VisibleForAll {
            get; set;
        }
        
        /// <summary>
        /// The id arrays may be null or empty; a null array prints as null, and an empty one takes
        /// the non-null branch.
        /// </summary>
        [DataMember()]
        public virtual int[] VisibleForAssociates {
            get; set;
        }
        
        [DataMember()]
        public virtual int[] VisibleForGroups {
            get; set;
        }
        
        [DataMember()]
        public virtual short PinForAll {
            get; set;
        }
        
        [DataMember()]
        public virtual int[] PinForAssociates {
            get; set;
        }
        
        [DataMember()]
        public virtual int[] PinForGroups {
            get; set;
        }
        
        public override string ToString() {
            return ToString("");
        }
        
        /// <summary>
        /// Members print in declaration order. Only Theme nests, with the prefix plus a tab, so on
        /// a top-level call its lines start with one tab.
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            result.Append(prefix + "DashboardId = " + this.DashboardId.ToString() + " \n");
            if ((this.UniqueId != null)) {
                result.Append(prefix + "UniqueId = " + this.UniqueId.ToString() + " \n");
            }
            else {
                result.Append(prefix + "UniqueId = null \n");
            }
            if ((this.Name != null)) {
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            }
            else {
                result.Append(prefix + "Name = null \n");
            }
            if ((this.Description != null)) {
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            }
            else {
                result.Append(prefix + "Description = null \n");
            }
            result.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");
            result.Append(prefix + "Columns = " + this.Columns.ToString() + " \n");
            // The object cast gives a reference-only null test that ignores any operator overloads
            // on DashTheme.
            if (((object)this.Theme != null)) {
                result.Append(prefix + "Theme: \n");
                result.Append(this.Theme.ToString((prefix + "\t")));
            }
            else {
                result.Append(prefix + "Theme = null \n");
            }
            result.Append(prefix + "VisibleForAll = " + this.VisibleForAll.ToString() + " \n");
            // Array.ToString returns the array's type name, so this line shows System.Int32[]
            // whatever the contents; only the null case can be told apart in the output.
            if ((this.VisibleForAssociates != null)) {
                result.Append(prefix + "VisibleForAssociates = " + this.VisibleForAssociates.ToString() + " \n");
            }
            else {
                result.Append(prefix + "VisibleForAssociates = null \n");
            }
            if ((this.VisibleForGroups != null)) {
                result.Append(prefix + "VisibleForGroups = " + this.VisibleForGroups.ToString() + " \n");
            }
            else {
                result.Append(prefix + "VisibleForGroups = null \n");
            }
            result.Append(prefix + "PinForAll = " + this.PinForAll.ToString() + " \n");
            if ((this.PinForAssociates != null)) {
                result.Append(prefix + "PinForAssociates = " + this.PinForAssociates.ToString() + " \n");
            }
            else {
                result.Append(prefix + "PinForAssociates = null \n");
            }
            if ((this.PinForGroups != null)) {
                result.Append(prefix + "PinForGroups = " + this.PinForGroups.ToString() + " \n");
            }
            else {
                result.Append(prefix + "PinForGroups = null \n");
            }
            return result.ToString();
        }
    }
}
