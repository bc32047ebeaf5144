namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PreferenceDescription", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class PreferenceDescription : Carrier
    {
        [DataMember(Order=10)]
        public int PrefDescId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Section {
            get; set;
        }

        [DataMember(Order=12)]
        public string Key {
            get; set;
        }

        [DataMember(Order=13)]
        public string Name {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services84.PrefDescValueType ValueType {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services84.PreferenceLevel MaxLevel {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services84.PreferenceLevel SysMaxLevel {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services84.PrefDescAccessFlags AccessFlags {
            get; set;
        }

        [DataMember(Order=18)]
        public string Description {
            get; set;
        }

        [DataMember(Order=19)]
        public bool IsBuiltin {
            get; set;
        }

        [DataMember(Order=20)]
        public string TableName {
            get; set;
        }

        [DataMember(Order=21)]
        public int UserDefinedListId {
            get; set;
        }
    }
}
