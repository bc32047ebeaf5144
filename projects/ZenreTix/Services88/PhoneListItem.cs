namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhoneListItem", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class PhoneListItem : Carrier
    {
        [DataMember(Order=10)]
        public string PersonDirectPhone {
            get; set;
        }

        [DataMember(Order=11)]
        public string PersonCellPhone {
            get; set;
        }

        [DataMember(Order=12)]
        public string PersonPrivatePhone {
            get; set;
        }

        [DataMember(Order=13)]
        public string PersonFaxNumber {
            get; set;
        }

        [DataMember(Order=14)]
        public string PersonPagerNumber {
            get; set;
        }

        [DataMember(Order=15)]
        public string PersonEmail {
            get; set;
        }

        [DataMember(Order=16)]
        public int Id {
            get; set;
        }

        [DataMember(Order=17)]
        public string Name {
            get; set;
        }

        [DataMember(Order=18)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=19)]
        public string UniqueId {
            get; set;
        }
    }
}
