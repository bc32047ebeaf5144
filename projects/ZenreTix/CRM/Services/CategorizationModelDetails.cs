/*
 * Carries the build time, accuracy and training ticket count of one categorization model, and
 * formats them as prefixed text lines; every field is a value type, so none of them can be null.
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
    public class CategorizationModelDetails : Carrier {
        
        public CategorizationModelDetails() {
        }
        [DataMember()]
        public virtual System.DateTime ModelBuiltDateTime {
            get; set;
        }
        
        [DataMember()]
        public virtual double Accuracy {
            get; set;
        }
        
        [DataMember()]
        public virtual int TicketCountForTraining {
            get; set;
        }
        
        public override string ToString() {
            return ToString("");
        }
        
        /// <summary>
        /// All three fields are written with no null test. DateTime and double format with the
        /// current culture, so the same object can print differently under other regional settings.
        /// An unset instance prints DateTime.MinValue, 0 and 0.
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            result.Append(prefix + "ModelBuiltDateTime = " + this.ModelBuiltDateTime.ToString() + " \n");
            result.Append(prefix + "Accuracy = " + this.Accuracy.ToString() + " \n");
            result.Append(prefix + "TicketCountForTraining = " + this.TicketCountForTraining.ToString() + " \n");
            return result.ToString();
        }
    }
}
