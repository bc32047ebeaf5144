/*
 * License is a serializable data contract that declares no members, and both ToString overloads
 * return an empty string.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services
{
    #region License
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class License 
        : Carrier
    {        
	    #region ToString
        public override string ToString()
        {
            return ToString("");
        }
        
        public string ToString(string prefix)
        {
            // The builder receives nothing, so the prefix has no effect on the result.
            StringBuilder sb = new StringBuilder();
            
			return sb.ToString();
        }
        #endregion
    }
    #endregion License
}
