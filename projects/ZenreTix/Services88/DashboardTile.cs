namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DashboardTile", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class DashboardTile : Carrier
    {
        [DataMember(Order=10)]
        public int DashboardTileId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Caption {
            get; set;
        }

        [DataMember(Order=12)]
        public string Description {
            get; set;
        }

        [DataMember(Order=13)]
        public string ChartName {
            get; set;
        }

        [DataMember(Order=14)]
        public string ChartId {
            get; set;
        }

        [DataMember(Order=15)]
        public bool IsDefault {
            get; set;
        }

        [DataMember(Order=16)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=17)]
        public int GroupId {
            get; set;
        }

        [DataMember(Order=18)]
        public int SelectionId {
            get; set;
        }

        [DataMember(Order=19)]
        public string Config {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services88.DashboardTileType Type {
            get; set;
        }

        [DataMember(Order=21)]
        public ZenreTix.Services88.DashboardTileEntityType EntityType {
            get; set;
        }

        [DataMember(Order=22)]
        public ZenreTix.Services88.DashboardTileOption[] Options {
            get; set;
        }

        [DataMember(Order=23)]
        public ZenreTix.Services88.VisibleFor[] VisibleFor {
            get; set;
        }
    }
}
