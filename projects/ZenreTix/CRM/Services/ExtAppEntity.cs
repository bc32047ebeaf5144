/*
 * Describes one external-application entry as a serializable data contract. It holds what to run
 * (the file name, parameters, working folder and path), how it is shown (show state, icon, rank,
 * which bars it appears in), where it is enabled (four On… flags) and when it runs (an
 * ExecuteOnEvent value and a wait flag). All members are unvalidated auto-properties.
 * ToString(prefix) dumps them one per line in declaration order, and ToString() uses an empty
 * prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ExtAppEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ExtAppEntity : Carrier
    {
        public ExtAppEntity()
        {
        }

        [DataMember]
        public virtual int ExtAppId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        /// <summary>
        /// Rank is a short, so its values range from -32768 to 32767. It prints as a plain number.
        /// </summary>
        [DataMember]
        public virtual short Rank { get; set; }

        [DataMember]
        public virtual string Filename { get; set; }

        [DataMember]
        public virtual string Parameters { get; set; }

        [DataMember]
        public virtual string Workdir { get; set; }

        /// <summary>
        /// ShowState, VisibleIn and ExecuteOnEvent are enums defined elsewhere. Each prints its
        /// member name, or its number when the value matches no named member.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.ShowState ShowState { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.Navigation VisibleIn { get; set; }

        /// <summary>
        /// The four On… flags are independent booleans. The class applies no rule between them, so
        /// all of them or none of them may be true.
        /// </summary>
        [DataMember]
        public virtual bool OnCentral { get; set; }

        [DataMember]
        public virtual bool OnSatellite { get; set; }

        [DataMember]
        public virtual bool OnTravel { get; set; }

        [DataMember]
        public virtual bool OnSalesMarketingPocket { get; set; }

        [DataMember]
        public virtual bool ShowInMenuBar { get; set; }

        [DataMember]
        public virtual bool ShowInToolBar { get; set; }

        [DataMember]
        public virtual bool ShowInAddressBar { get; set; }

        [DataMember]
        public virtual bool ShowInStatusBar { get; set; }

        /// <summary>
        /// Icon is a short number, printed as given; this class does not look it up or check it.
        /// </summary>
        [DataMember]
        public virtual short Icon { get; set; }

        [DataMember]
        public virtual bool WaitToFinish { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.ExecuteOnEvent ExecuteOnEvent { get; set; }

        [DataMember]
        public virtual string Path { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Five string members (Name, Tooltip, Filename, Parameters, Workdir) plus Path at the end
        /// are null-checked. A null is printed as the word null so that the dump never throws.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ExtAppId = " + this.ExtAppId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            // Booleans, shorts and enums are value types, so they are appended without a null
            // check. With Deleted false and Rank 3, the dump reads "Deleted = False" and then
            // "Rank = 3".
            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            if (this.Filename != null)
                result.Append(prefix + "Filename = " + this.Filename.ToString() + " \n");
            else
                result.Append(prefix + "Filename = null \n");

            if (this.Parameters != null)
                result.Append(prefix + "Parameters = " + this.Parameters.ToString() + " \n");
            else
                result.Append(prefix + "Parameters = null \n");

            if (this.Workdir != null)
                result.Append(prefix + "Workdir = " + this.Workdir.ToString() + " \n");
            else
                result.Append(prefix + "Workdir = null \n");

            // For enums, string concatenation relies on Enum.ToString, which gives the name or,
            // for an undefined value, the number.
            result.Append(prefix + "ShowState = " + this.ShowState.ToString() + " \n");
            result.Append(prefix + "VisibleIn = " + this.VisibleIn.ToString() + " \n");
            result.Append(prefix + "OnCentral = " + this.OnCentral.ToString() + " \n");
            result.Append(prefix + "OnSatellite = " + this.OnSatellite.ToString() + " \n");
            result.Append(prefix + "OnTravel = " + this.OnTravel.ToString() + " \n");
            result.Append(prefix + "OnSalesMarketingPocket = " + this.OnSalesMarketingPocket.ToString() + " \n");
            result.Append(prefix + "ShowInMenuBar = " + this.ShowInMenuBar.ToString() + " \n");
            result.Append(prefix + "ShowInToolBar = " + this.ShowInToolBar.ToString() + " \n");
            result.Append(prefix + "ShowInAddressBar = " + this.ShowInAddressBar.ToString() + " \n");
            result.Append(prefix + "ShowInStatusBar = " + this.ShowInStatusBar.ToString() + " \n");
            result.Append(prefix + "Icon = " + this.Icon.ToString() + " \n");
            result.Append(prefix + "WaitToFinish = " + this.WaitToFinish.ToString() + " \n");
            result.Append(prefix + "ExecuteOnEvent = " + this.ExecuteOnEvent.ToString() + " \n");
            if (this.Path != null)
                result.Append(prefix + "Path = " + this.Path.ToString() + " \n");
            else
                result.Append(prefix + "Path = null \n");

            // Returns 22 lines in total, one for each member, each ending in " \n".
            return result.ToString();
        }
    }
}
