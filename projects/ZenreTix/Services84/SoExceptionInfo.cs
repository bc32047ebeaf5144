namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SoExceptionInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class SoExceptionInfo : Carrier
    {
        [DataMember(Order=10)]
        public string Message {
            get; set;
        }

        [DataMember(Order=11)]
        public string StackTrace {
            get; set;
        }

        [DataMember(Order=12)]
        public string FriendlyText {
            get; set;
        }

        [DataMember(Order=13)]
        public string ExceptionType {
            get; set;
        }

        [DataMember(Order=14)]
        public string Source {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services84.SoExceptionInfo InnerException {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services84.StringDictionary Parameters {
            get; set;
        }
    }
}
