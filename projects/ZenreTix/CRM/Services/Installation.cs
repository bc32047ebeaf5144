using System;
using System.Text;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{

	/// <summary>
	///
	/// Installation
	/// 
	/// Strongly typed Carrier used as a return type for Services in the Com Plus layer.
	///   
	/// This is a class generated from the DoddleOutput.xsl stylesheet.
	/// Any changes made to this file manually will be lost next time the file is regenerated.
	/// 
	/// </summary>

	[Serializable, DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
	public class Installation : Carrier {
		/// <summary>
		/// This carrier declares no data members of its own.
		/// </summary>
		public Installation() {}


		/// <summary>
		/// Returns a string with the content of the carrier.
		/// </summary>
		/// <returns>string</returns>
		public override string ToString() {
			return ToString("");
		}

		/// <summary>
		/// Returns a string with the content of the carrier.
		/// </summary>
		/// <param name="prefix">Prefix to print first</param>
		/// <returns>string</returns>
		public string ToString(string prefix) {
			// With no fields, both overloads return an empty string and the prefix is ignored.
			StringBuilder str = new StringBuilder();

			return str.ToString();
		}

	};

}
