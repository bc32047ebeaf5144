namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Satellite", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class Satellite : Carrier
    {
        [DataMember(Order=10)]
        public int SatelliteId {
            get; set;
        }

        [DataMember(Order=11)]
        public System.DateTime Created {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services87.Associate CreatedBy {
            get; set;
        }

        [DataMember(Order=13)]
        public System.DateTime Updated {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services87.Associate UpdatedBy {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services87.Contact Contact {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services87.Area Area {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services87.LicenseOwner[] LicenseOwners {
            get; set;
        }
    }
}
