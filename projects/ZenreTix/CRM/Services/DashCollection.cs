/*
 * Carries dashboards split into three arrays, Pinned, Favourites and Other, as a data contract in
 * the service namespace, and renders them as indented text. The constructor sets each array to an
 * empty array, so a fresh object prints "Length = 0" for each list rather than "= null".
 * ToString(prefix) walks the three lists in a fixed order and hands each Dash a deeper prefix so
 * its fields nest under their index line.
 */
#pragma warning disable 1591

namespace ZenreTix.CRM.Services
{
    using System;
    using System.Runtime;
    using System.Runtime.Serialization;
    using ZenreTix;
    using ZenreTix.Plugins;
    using System.Text;
    using System.Runtime.Serialization.Json;

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class DashCollection : ZenreTix.CRM.Services.Carrier
    {

        [DataMember()]
        public virtual Dash[] Pinned
        {
            get; set;
        }

        [DataMember()]
        public virtual Dash[] Favourites
        {
            get; set;
        }

        [DataMember()]
        public virtual Dash[] Other
        {
            get; set;
        }

        /// <summary>
        /// Starting with empty arrays lets ToString and callers read Length on a newly built object
        /// without a null check.
        /// </summary>
        public DashCollection() {
         this.Pinned = new Dash[0];
         this.Favourites = new Dash[0];
         this.Other = new Dash[0];
        }

        public override string ToString()
        {
            // An empty prefix gives top-level text with no indentation.
            return ToString("");
        }

        public string ToString(string prefix)
        {
            StringBuilder sb = new StringBuilder();


        // A null array produces a single "= null" line; an empty array produces only the header
        // with Length = 0 and no index lines.
        if(Pinned != null)
        {
            sb.Append(prefix + "Pinned (Length = "+ Pinned.Length.ToString() + "): \n");
            for(var i=0; i<Pinned.Length; i++)
            {
                sb.Append(prefix + "  Pinned[" + i.ToString() + "]: \n");
                // The element is written with prefix plus two spaces and a tab, so the Dash text
                // sits one level deeper than "Pinned[i]:"; a null element makes this call throw
                // NullReferenceException.
                sb.Append(Pinned[i].ToString(prefix+"  \t"));
            }
        }
        else
        {
            sb.Append(prefix + "Pinned = null\n");
        }

        if(Favourites != null)
        {
            sb.Append(prefix + "Favourites (Length = "+ Favourites.Length.ToString() + "): \n");
            for(var i=0; i<Favourites.Length; i++)
            {
                sb.Append(prefix + "  Favourites[" + i.ToString() + "]: \n");
                sb.Append(Favourites[i].ToString(prefix+"  \t"));
            }
        }
        else
        {
            sb.Append(prefix + "Favourites = null\n");
        }

        if(Other != null)
        {
            sb.Append(prefix + "Other (Length = "+ Other.Length.ToString() + "): \n");
            for(var i=0; i<Other.Length; i++)
            {
                sb.Append(prefix + "  Other[" + i.ToString() + "]: \n");
                sb.Append(Other[i].ToString(prefix+"  \t"));
            }
        }
        else
        {
            sb.Append(prefix + "Other = null\n");
        }


            return sb.ToString();
        }

    }
}
