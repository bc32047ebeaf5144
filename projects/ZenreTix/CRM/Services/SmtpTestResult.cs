/*
 * Defines SmtpTestResult, a serializable carrier reporting a Success flag and an ErrorMessage
 * string. ToString(prefix) prints both on prefixed lines ending in " \n" and writes "ErrorMessage
 * = null" when no message is set. The parameterless ToString passes an empty prefix.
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
    /// This class is an SmtpTestResult
    /// carrier of information
    /// </summary>
	[Serializable]
	[DataContract(Namespace = "http://ws.vendor.example/ws/crm/NetServer/10.0.0.0")]
	public class SmtpTestResult: Carrier
	{

		#region constructor

		public SmtpTestResult() { }

		#endregion
		#region properties

		/// <summary>Success</summary>
		[ DataMember ]
		public virtual System.Boolean Success { get; set; }

		/// <summary>ErrorMessage</summary>
		[ DataMember ]
		public virtual System.String ErrorMessage { get; set; }
		#endregion
        #region ToString

		public override string ToString()
		{
			return ToString("");
		}

		/// <summary>
		/// Success prints through Boolean.ToString as "True" or "False".
		/// </summary>
		public string ToString(string prefix)
		{
			System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

			strBuilder.Append(prefix + "Success = "+ Success.ToString() +" \n");
			if ( ErrorMessage != null )
			{
				strBuilder.Append(prefix + "ErrorMessage = "+ ErrorMessage.ToString() +" \n");
			}
			else
			{
				strBuilder.Append(prefix + "ErrorMessage = null \n"); 
			}
			return strBuilder.ToString();
		}

		#endregion

	}


}
