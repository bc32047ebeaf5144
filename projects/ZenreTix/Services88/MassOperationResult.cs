/*
 * Reports a bulk graph operation back on top of Carrier: a Success flag with a Message, counts of
 * inserts, updates and deletes, and a status per row. It holds no logic.
 */
namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Used by the result from BulkInsertGraph, BulkUpdateGraph, InsertUpdateGraph
    /// or DeleteGraph to communicate back result of operation.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MassOperationResult", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class MassOperationResult : Carrier {
        
        [DataMember(Order=10)]
        public bool Success {
            get; set;
        }
        
        [DataMember(Order=11)]
        public string Message {
            get; set;
        }
        
        /// <summary>
        /// Inserts, Updates and Deletes are stored counts; nothing here keeps their sum equal to
        /// the length of RowStatus.
        /// </summary>
        [DataMember(Order=12)]
        public int Inserts {
            get; set;
        }
        
        [DataMember(Order=13)]
        public int Updates {
            get; set;
        }
        
        [DataMember(Order=14)]
        public int Deletes {
            get; set;
        }
        
        [DataMember(Order=15)]
        public UpsertRowStatus[] RowStatus {
            get; set;
        }
    }
}
