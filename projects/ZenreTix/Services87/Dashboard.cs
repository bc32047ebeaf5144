namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Dashboard", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class Dashboard : Carrier
    {
        [DataMember(Order=10)]
        public int DashboardId {
            get; set;
        }

        [DataMember(Order=11)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=12)]
        public string Caption {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services87.DashboardLayout Layout {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services87.DashboardTile[] Tiles {
            get; set;
        }
    }
}
