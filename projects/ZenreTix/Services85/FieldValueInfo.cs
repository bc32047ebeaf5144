namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FieldValueInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class FieldValueInfo : Carrier
    {
        [DataMember(Order=10)]
        public bool CanSupportMultiUse {
            get; set;
        }

        [DataMember(Order=11)]
        public bool DefaultShowInGui {
            get; set;
        }

        [DataMember(Order=12)]
        public bool DefaultShowInSelector {
            get; set;
        }

        [DataMember(Order=13)]
        public bool IsActive {
            get; set;
        }

        [DataMember(Order=14)]
        public string Key {
            get; set;
        }

        [DataMember(Order=15)]
        public string ValueType {
            get; set;
        }

        [DataMember(Order=16)]
        public bool Mandatory {
            get; set;
        }

        [DataMember(Order=17)]
        public string EncodedDisplayName {
            get; set;
        }

        [DataMember(Order=18)]
        public string EncodedDisplayDescription {
            get; set;
        }

        [DataMember(Order=19)]
        public string IconHint {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services85.ControlInfo[] ControlInfos {
            get; set;
        }

        [DataMember(Order=21)]
        public string EncodedDataCaption {
            get; set;
        }

        [DataMember(Order=22)]
        public string EncodedDataCaptionDescription {
            get; set;
        }

        [DataMember(Order=23)]
        public string CurrentOperationType {
            get; set;
        }

        [DataMember(Order=24)]
        public string[] Values {
            get; set;
        }

        [DataMember(Order=25)]
        public string[] DisplayValues {
            get; set;
        }

        [DataMember(Order=26)]
        public ZenreTix.Services85.OperationInfo[] OperationInfos {
            get; set;
        }
    }
}
