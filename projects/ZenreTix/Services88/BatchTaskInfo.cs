/*
 * Describes one batch task on top of Carrier: identity and owner, a details table and record pair,
 * kind flags, a parameter dictionary, start history, state, request and response text, progress
 * and a file name. It is a plain data contract, so every member is set independently and nothing
 * here checks that the state, progress and result agree with each other.
 */
namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchTaskInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class BatchTaskInfo : Carrier {
        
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
        
        /// <summary>
        /// DetailsTable is a short and DetailsRecord an int; the two are set as a pair but nothing
        /// here checks that both are filled.
        /// </summary>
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
        
        /// <summary>
        /// ParameterObject is a StringDictionary, so parameters travel as string-keyed entries.
        /// </summary>
        [DataMember(Order=17)]
        public StringDictionary ParameterObject {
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
        
        /// <summary>
        /// StartCount is only a stored int; nothing in this type raises it when LastStarted
        /// changes.
        /// </summary>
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
        public BatchTaskState State {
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
        
        /// <summary>
        /// Request and Response are plain strings whose format this type does not fix.
        /// </summary>
        [DataMember(Order=27)]
        public string Request {
            get; set;
        }
        
        [DataMember(Order=28)]
        public string ProgressDescription {
            get; set;
        }
        
        /// <summary>
        /// ProgressPercent is a short with no clamp here, so a value outside 0 to 100 passes
        /// through unchanged.
        /// </summary>
        [DataMember(Order=29)]
        public short ProgressPercent {
            get; set;
        }
        
        [DataMember(Order=30)]
        public string FileName {
            get; set;
        }
    }
}
