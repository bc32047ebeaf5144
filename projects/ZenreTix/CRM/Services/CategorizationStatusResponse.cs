/*
 * Reports the categorization status of one context by pairing a status string with the details of
 * a current model and a previous model. Its ToString walks both nested CategorizationModelDetails
 * objects and passes each a deeper prefix, so their lines appear indented under a header line.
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
    public class CategorizationStatusResponse : Carrier {
        
        public CategorizationStatusResponse() {
        }
        [DataMember()]
        public virtual string ContextIdentifier {
            get; set;
        }
        
        [DataMember()]
        public virtual string Status {
            get; set;
        }
        
        /// <summary>
        /// May be null, the same as PreviousModel; ToString then prints a single null line in place
        /// of the nested block.
        /// </summary>
        [DataMember()]
        public virtual ZenreTix.CRM.Services.CategorizationModelDetails CurrentModel {
            get; set;
        }
        
        [DataMember()]
        public virtual ZenreTix.CRM.Services.CategorizationModelDetails PreviousModel {
            get; set;
        }
        
        public override string ToString() {
            return ToString("");
        }
        
        public string ToString(string prefix) {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            if ((this.ContextIdentifier != null)) {
                result.Append(prefix + "ContextIdentifier = " + this.ContextIdentifier.ToString() + " \n");
            }
            else {
                result.Append(prefix + "ContextIdentifier = null \n");
            }
            if ((this.Status != null)) {
                result.Append(prefix + "Status = " + this.Status.ToString() + " \n");
            }
            else {
                result.Append(prefix + "Status = null \n");
            }
            // The cast to object makes this a plain reference test even if the type defines its
            // own == operator. When the model is set, a header line comes first and the nested
            // lines follow with one extra tab: with an empty prefix, CurrentModel's Accuracy line
            // starts with a single tab.
            if (((object)this.CurrentModel != null)) {
                result.Append(prefix + "CurrentModel: \n");
                result.Append(this.CurrentModel.ToString((prefix + "\t")));
            }
            else {
                result.Append(prefix + "CurrentModel = null \n");
            }
            if (((object)this.PreviousModel != null)) {
                result.Append(prefix + "PreviousModel: \n");
                result.Append(this.PreviousModel.ToString((prefix + "\t")));
            }
            else {
                result.Append(prefix + "PreviousModel = null \n");
            }
            return result.ToString();
        }
    }
}
