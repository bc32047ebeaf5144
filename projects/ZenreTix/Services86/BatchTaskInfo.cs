namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchTaskInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class BatchTaskInfo : Carrier
    {
        [DataMember(Order=10)]
        public int Id {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=13)]
        public short DetailsTable {
            get; set;
        }

        [DataMember(Order=14)]
        public int DetailsRecord {
            get; set;
        }

        [DataMember(Order=15)]
        public bool IsSystemTask {
            get; set;
        }

        [DataMember(Order=16)]
        public bool IsInternalTask {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services86.StringDictionary ParameterObject {
            get; set;
        }

        [DataMember(Order=18)]
        public System.DateTime LastStarted {
            get; set;
        }

        [DataMember(Order=19)]
        public System.DateTime Created {
            get; set;
        }

        [DataMember(Order=20)]
        public int StartCount {
            get; set;
        }

        [DataMember(Order=21)]
        public string DatabaseSerialNumber {
            get; set;
        }

        [DataMember(Order=22)]
        public string Context {
            get; set;
        }

        [DataMember(Order=23)]
        public string Result {
            get; set;
        }

        [DataMember(Order=24)]
        public ZenreTix.Services86.BatchTaskState State {
            get; set;
        }

        [DataMember(Order=25)]
        public string Description {
            get; set;
        }

        [DataMember(Order=26)]
        public string Response {
            get; set;
        }

        [DataMember(Order=27)]
        public string Request {
            get; set;
        }

        [DataMember(Order=28)]
        public string ProgressDescription {
            get; set;
        }

        [DataMember(Order=29)]
        public short ProgressPercent {
            get; set;
        }
    }
}
