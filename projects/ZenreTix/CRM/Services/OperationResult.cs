/*
 * Reports whether an operation succeeded plus an optional message, as a standalone data contract
 * that does not derive from Carrier. A new instance holds Success = false and Message = null until
 * set.
 */
#pragma warning disable 1591

namespace ZenreTix.CRM.Services
{
    using System;
    using System.Runtime;
    using System.Runtime.Serialization;
    using ZenreTix;
    using ZenreTix.Plugins;
    using System.Text;
    using System.Runtime.Serialization.Json;

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class OperationResult
    {
        
        public OperationResult() {}

        [DataMember()]
        public virtual bool Success
        {
            get; set;
        }

        [DataMember()]
        public virtual string Message
        {
            get; set;
        }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            StringBuilder sb = new StringBuilder();

            // bool.ToString yields "True" or "False" with a capital first letter.
            sb.Append(prefix + "Success = " + Success.ToString()+ " \n");
         // A missing message prints "Message = null" instead of throwing.
         if(Message != null)
         {
            sb.Append(prefix + "Message = " + Message.ToString()+ " \n");
         }
         else
         {
            sb.Append(prefix + "Message = null \n");
         }


            return sb.ToString();
        }

    }
}
