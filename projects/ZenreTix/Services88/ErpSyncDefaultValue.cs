namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErpSyncDefaultValue", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ErpSyncDefaultValue : Carrier
    {
        [DataMember(Order=10)]
        public int ErpFieldId {
            get; set;
        }

        [DataMember(Order=11)]
        public string DefaultValue {
            get; set;
        }

        [DataMember(Order=12)]
        public bool HasFirstSyncDefaultValue {
            get; set;
        }

        [DataMember(Order=13)]
        public string FirstSyncDefaultValue {
            get; set;
        }

        [DataMember(Order=14)]
        public bool PromptUser {
            get; set;
        }

        [DataMember(Order=15)]
        public bool Mandatory {
            get; set;
        }

        [DataMember(Order=16)]
        public string ErpFieldKey {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services88.FieldMetadataType FieldType {
            get; set;
        }

        [DataMember(Order=18)]
        public string ListName {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services88.FieldAccess Access {
            get; set;
        }
    }
}
