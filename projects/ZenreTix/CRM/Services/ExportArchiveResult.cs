/*
 * Returns the outcome of an archive export as a batch task id, a file name and a message, and
 * prints them as prefixed lines.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services
{
    [Serializable]
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class ExportArchiveResult : Carrier {
        
        public ExportArchiveResult() {
        }
        /// <summary>
        /// A plain int, so an instance that was never filled in reports 0 here.
        /// </summary>
        [DataMember()]
        public virtual int BatchTaskId {
            get; set;
        }
        
        [DataMember()]
        public virtual string FileName {
            get; set;
        }
        
        [DataMember()]
        public virtual string Message {
            get; set;
        }
        
        public override string ToString() {
            return ToString("");
        }
        
        /// <summary>
        /// FileName and Message get null checks because they are strings, while BatchTaskId always
        /// prints. With prefix "" and nothing set, the result is three lines: BatchTaskId = 0,
        /// FileName = null and Message = null.
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            result.Append(prefix + "BatchTaskId = " + this.BatchTaskId.ToString() + " \n");
            if ((this.FileName != null)) {
                result.Append(prefix + "FileName = " + this.FileName.ToString() + " \n");
            }
            else {
                result.Append(prefix + "FileName = null \n");
            }
            if ((this.Message != null)) {
                result.Append(prefix + "Message = " + this.Message.ToString() + " \n");
            }
            else {
                result.Append(prefix + "Message = null \n");
            }
            return result.ToString();
        }
    }
}
