/*
 * Groups a bot name with four integer script ids, one per bot event, as a data contract, and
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
    public class ChatBotSettings {
        
        public ChatBotSettings() {
        }
        [DataMember()]
        public virtual string BotName {
            get; set;
        }
        
        /// <summary>
        /// An unset script id holds 0, the int default; the class itself gives 0 no special
        /// meaning.
        /// </summary>
        [DataMember()]
        public virtual int BotRegisterScriptId {
            get; set;
        }
        
        [DataMember()]
        public virtual int BotSessionCreatedScriptId {
            get; set;
        }
        
        [DataMember()]
        public virtual int BotSessionChangedScriptId {
            get; set;
        }
        
        [DataMember()]
        public virtual int BotMessageReceivedScriptId {
            get; set;
        }
        
        public override string ToString() {
            return ToString("");
        }
        
        /// <summary>
        /// Only BotName can be null. The four ids print as numbers even when unset, so the output
        /// always has five lines.
        /// </summary>
        public string ToString(string prefix) {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            if ((this.BotName != null)) {
                result.Append(prefix + "BotName = " + this.BotName.ToString() + " \n");
            }
            else {
                result.Append(prefix + "BotName = null \n");
            }
            result.Append(prefix + "BotRegisterScriptId = " + this.BotRegisterScriptId.ToString() + " \n");
            result.Append(prefix + "BotSessionCreatedScriptId = " + this.BotSessionCreatedScriptId.ToString() + " \n");
            result.Append(prefix + "BotSessionChangedScriptId = " + this.BotSessionChangedScriptId.ToString() + " \n");
            result.Append(prefix + "BotMessageReceivedScriptId = " + this.BotMessageReceivedScriptId.ToString() + " \n");
            return result.ToString();
        }
    }
}
