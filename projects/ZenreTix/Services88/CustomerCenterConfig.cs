namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerCenterConfig", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class CustomerCenterConfig : Carrier
    {
        [DataMember(Order=10)]
        public int CustConfigId {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services88.ConfigType Type {
            get; set;
        }

        [DataMember(Order=12)]
        public string Config {
            get; set;
        }

        [DataMember(Order=13)]
        public int CustLangId {
            get; set;
        }

        [DataMember(Order=14)]
        public System.DateTime Registered {
            get; set;
        }

        [DataMember(Order=15)]
        public int RegisteredAssociateId {
            get; set;
        }

        [DataMember(Order=16)]
        public System.DateTime Updated {
            get; set;
        }

        [DataMember(Order=17)]
        public int UpdatedAssociateId {
            get; set;
        }
    }
}
