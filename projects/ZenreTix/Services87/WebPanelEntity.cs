namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebPanelEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class WebPanelEntity : Carrier
    {
        [DataMember(Order=10)]
        public int WebPanelId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=13)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=14)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services87.UrlEncoding UrlEncoding {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services87.Navigation VisibleIn {
            get; set;
        }

        [DataMember(Order=17)]
        public bool OnCentral {
            get; set;
        }

        [DataMember(Order=18)]
        public bool OnSatellite {
            get; set;
        }

        [DataMember(Order=19)]
        public bool OnTravel {
            get; set;
        }

        [DataMember(Order=20)]
        public bool OnSalesMarketingWeb {
            get; set;
        }

        [DataMember(Order=21)]
        public bool OnSalesMarketingPocket {
            get; set;
        }

        [DataMember(Order=22)]
        public bool ShowInMenuBar {
            get; set;
        }

        [DataMember(Order=23)]
        public bool ShowInToolBar {
            get; set;
        }

        [DataMember(Order=24)]
        public bool ShowInAddressBar {
            get; set;
        }

        [DataMember(Order=25)]
        public bool ShowInStatusBar {
            get; set;
        }

        [DataMember(Order=26)]
        public string WindowName {
            get; set;
        }

        [DataMember(Order=27)]
        public string Url {
            get; set;
        }

        [DataMember(Order=28)]
        public string ProgId {
            get; set;
        }

        [DataMember(Order=29)]
        public short Icon {
            get; set;
        }
    }
}
