/*
 * Import is a serializable data contract that declares no members of its own, and both ToString
 * overloads return an empty string whatever prefix is passed.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services
{
    #region Import
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class Import 
        : Carrier
    {        
	    #region ToString
        public override string ToString()
        {
            return ToString("");
        }
        
        public string ToString(string prefix)
        {
            // Nothing is appended to the builder, so the prefix has no effect and the result is
            // always empty.
            StringBuilder sb = new StringBuilder();
            
			return sb.ToString();
        }
        #endregion
    }
    #endregion Import
}
