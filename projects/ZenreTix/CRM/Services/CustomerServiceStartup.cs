/*
 * Defines CustomerServiceStartup, a serializable carrier of three startup settings: whether time
 * zones are enabled, an integer offset and a reCAPTCHA site key string. Its ToString(prefix)
 * writes one "Name = value \n" line per property and prints "= null" when the key is unset. The
 * parameterless ToString uses an empty prefix.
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
    /// This class is an CustomerServiceStartup
    /// carrier of information
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://ws.vendor.example/ws/crm/NetServer/10.0.0.0")]
    public class CustomerServiceStartup : Carrier
    {
        #region constructor

        public CustomerServiceStartup() { }

        #endregion

        #region properties

        /// <summary>TimezoneEnabled</summary>
        [DataMember]
        public virtual System.Boolean TimezoneEnabled { get; set; }

        /// <summary>TZOffset</summary>
        [DataMember]
        public virtual System.Int32 TZOffset { get; set; }

        /// <summary>RecaptchaSiteKey</summary>
        [DataMember]
        public virtual System.String RecaptchaSiteKey { get; set; }

        #endregion 

        #region ToString

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// TimezoneEnabled prints as "True" or "False" through Boolean.ToString, and TZOffset
        /// prints as a plain integer whatever its unit.
        /// </summary>
        public string ToString(string prefix)
        {
            StringBuilder strBuilder = new StringBuilder();

            strBuilder.Append(prefix + "TimezoneEnabled = " + TimezoneEnabled.ToString() + " \n");
            strBuilder.Append(prefix + "TZOffset = " + TZOffset.ToString() + " \n");
            if (RecaptchaSiteKey != null)
            {
                strBuilder.Append(prefix + "RecaptchaSiteKey = " + RecaptchaSiteKey.ToString() + " \n");
            }
            else
            {
                strBuilder.Append(prefix + "RecaptchaSiteKey = null \n");
            }
            return strBuilder.ToString();
        }

        #endregion

    }


}
