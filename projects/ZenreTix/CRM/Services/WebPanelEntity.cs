/*
 * Serializable data contract describing one web panel: its id, name, tooltip, deleted flag and
 * rank, a UrlEncoding and a VisibleIn value, a set of boolean On... and ShowIn... flags, and the
 * window name, URL, ProgId and icon number. All twenty properties are DataMember auto-properties
 * with no validation, so whatever a caller sets is carried and printed unchanged. ToString(prefix)
 * emits one line per property in declaration order, giving a flat dump that a caller can indent by
 * passing a prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for WebPanelEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class WebPanelEntity : Carrier
    {
        /// <summary>
        /// A fresh instance has every flag false, Rank and Icon at 0 and every string null.
        /// </summary>
        public WebPanelEntity()
        {
        }

        [DataMember]
        public virtual int WebPanelId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        /// <summary>
        /// Rank and Icon are short, so they range from -32768 to 32767.
        /// </summary>
        [DataMember]
        public virtual short Rank { get; set; }

        /// <summary>
        /// UrlEncoding and VisibleIn are printed through their own ToString, so the dump shows
        /// whatever text those types produce.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.UrlEncoding UrlEncoding { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.Navigation VisibleIn { get; set; }

        /// <summary>
        /// The On... and ShowIn... flags are independent booleans; nothing here checks how they
        /// combine, so any mix of true and false is kept and printed.
        /// </summary>
        [DataMember]
        public virtual bool OnCentral { get; set; }

        [DataMember]
        public virtual bool OnSatellite { get; set; }

        [DataMember]
        public virtual bool OnTravel { get; set; }

        [DataMember]
        public virtual bool OnSalesMarketingWeb { get; set; }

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

        [DataMember]
        public virtual string WindowName { get; set; }

        [DataMember]
        public virtual string Url { get; set; }

        [DataMember]
        public virtual string ProgId { get; set; }

        [DataMember]
        public virtual short Icon { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Strings are null-checked one by one, while booleans and shorts print directly as
        /// True/False or digits; for example, a panel with Rank 3 and OnTravel set yields the lines
        /// "Rank = 3 " and "OnTravel = True ".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "WebPanelId = " + this.WebPanelId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            result.Append(prefix + "UrlEncoding = " + this.UrlEncoding.ToString() + " \n");
            result.Append(prefix + "VisibleIn = " + this.VisibleIn.ToString() + " \n");
            result.Append(prefix + "OnCentral = " + this.OnCentral.ToString() + " \n");
            result.Append(prefix + "OnSatellite = " + this.OnSatellite.ToString() + " \n");
            result.Append(prefix + "OnTravel = " + this.OnTravel.ToString() + " \n");
            result.Append(prefix + "OnSalesMarketingWeb = " + this.OnSalesMarketingWeb.ToString() + " \n");
            result.Append(prefix + "OnSalesMarketingPocket = " + this.OnSalesMarketingPocket.ToString() + " \n");
            result.Append(prefix + "ShowInMenuBar = " + this.ShowInMenuBar.ToString() + " \n");
            result.Append(prefix + "ShowInToolBar = " + this.ShowInToolBar.ToString() + " \n");
            result.Append(prefix + "ShowInAddressBar = " + this.ShowInAddressBar.ToString() + " \n");
            result.Append(prefix + "ShowInStatusBar = " + this.ShowInStatusBar.ToString() + " \n");
            if (this.WindowName != null)
                result.Append(prefix + "WindowName = " + this.WindowName.ToString() + " \n");
            else
                result.Append(prefix + "WindowName = null \n");

            if (this.Url != null)
                result.Append(prefix + "Url = " + this.Url.ToString() + " \n");
            else
                result.Append(prefix + "Url = null \n");

            if (this.ProgId != null)
                result.Append(prefix + "ProgId = " + this.ProgId.ToString() + " \n");
            else
                result.Append(prefix + "ProgId = null \n");

            result.Append(prefix + "Icon = " + this.Icon.ToString() + " \n");

            return result.ToString();
        }
    }
}
