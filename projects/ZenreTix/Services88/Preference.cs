namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Preference", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class Preference : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services88.PreferenceLevel Level {
            get; set;
        }

        [DataMember(Order=11)]
        public string RawValue {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services88.PreferenceSpec Specification {
            get; set;
        }

        [DataMember(Order=13)]
        public string DisplayValue {
            get; set;
        }

        [DataMember(Order=14)]
        public string DisplayTooltip {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services88.PrefDescValueType DisplayType {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services88.TabOrder TabOrder {
            get; set;
        }

        [DataMember(Order=17)]
        public int TargetId {
            get; set;
        }

        [DataMember(Order=18)]
        public int PrefDescId {
            get; set;
        }

        [DataMember(Order=19)]
        public string TableName {
            get; set;
        }

        [DataMember(Order=20)]
        public int UserPreferenceId {
            get; set;
        }
    }
}
