namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExtAppEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ExtAppEntity : Carrier
    {
        [DataMember(Order=10)]
        public int ExtAppId {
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
        public string Filename {
            get; set;
        }

        [DataMember(Order=16)]
        public string Parameters {
            get; set;
        }

        [DataMember(Order=17)]
        public string Workdir {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services87.ShowState ShowState {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services87.Navigation VisibleIn {
            get; set;
        }

        [DataMember(Order=20)]
        public bool OnCentral {
            get; set;
        }

        [DataMember(Order=21)]
        public bool OnSatellite {
            get; set;
        }

        [DataMember(Order=22)]
        public bool OnTravel {
            get; set;
        }

        [DataMember(Order=23)]
        public bool OnSalesMarketingPocket {
            get; set;
        }

        [DataMember(Order=24)]
        public bool ShowInMenuBar {
            get; set;
        }

        [DataMember(Order=25)]
        public bool ShowInToolBar {
            get; set;
        }

        [DataMember(Order=26)]
        public bool ShowInAddressBar {
            get; set;
        }

        [DataMember(Order=27)]
        public bool ShowInStatusBar {
            get; set;
        }

        [DataMember(Order=28)]
        public short Icon {
            get; set;
        }

        [DataMember(Order=29)]
        public bool WaitToFinish {
            get; set;
        }

        [DataMember(Order=30)]
        public ZenreTix.Services87.ExecuteOnEvent ExecuteOnEvent {
            get; set;
        }

        [DataMember(Order=31)]
        public string Path {
            get; set;
        }
    }
}
