/*
 * Defines PreferenceTestReturn, a serializable carrier holding a Success flag and a Message
 * string. ToString(prefix) writes "Success = True" or "Success = False", then the message or
 * "Message = null", each line prefixed and ending in " \n". The parameterless ToString passes an
 * empty prefix.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Plugins;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// This class is an PreferenceTestReturn
    /// carrier of information
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://ws.vendor.example/ws/crm/NetServer/10.0.0.0")]
    public class PreferenceTestReturn : Carrier
    {

        #region constructor

        public PreferenceTestReturn() { }

        #endregion
        #region properties

        /// <summary>Success</summary>
        [DataMember]
        public virtual System.Boolean Success { get; set; }

        /// <summary>Message</summary>
        [DataMember]
        public virtual System.String Message { get; set; }
        #endregion
        #region ToString

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// For example, with prefix "\t", Success false and Message null, the output is "\tSuccess
        /// = False \n\tMessage = null \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

            strBuilder.Append(prefix + "Success = " + Success.ToString() + " \n");
            if (Message != null)
            {
                strBuilder.Append(prefix + "Message = " + Message.ToString() + " \n");
            }
            else
            {
                strBuilder.Append(prefix + "Message = null \n");
            }
            return strBuilder.ToString();
        }

        #endregion

    }


}
