using System;
using System.Text;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{

	/// <summary>
	///
	/// TypicalSearches
	/// 
	/// Strongly typed Carrier used as a return type for Services in the Com Plus layer.
	///   
	/// This is a class generated from the DoddleOutput.xsl stylesheet.
	/// Any changes made to this file manually will be lost next time the file is regenerated.
	/// 
	/// </summary>

	[Serializable, DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
	public class TypicalSearches : Carrier{
		/// <summary>
		/// Searches starts empty, so a fresh instance prints "Searches (Length = 0):" and no items.
		/// </summary>
		public TypicalSearches() {}


		//
		// Searches property
		//
		[DataMember]
		public virtual TypicalSearch[] Searches {get; set;} = new TypicalSearch[0];

		//
		// Source property
		//
		[DataMember]
		public virtual string Source
		{ 
			get; set;
		}
		//
		// MasterVersion property
		//
		[DataMember]
		public virtual int MasterVersion {get; set;}

		//
		// DeleteLeftovers property
		//
		[DataMember]
		public virtual bool DeleteLeftovers {
			get; set;
		}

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
			// The scalar fields print before the Searches array, whatever the order of
			// declaration.
			StringBuilder str = new StringBuilder();

			if(this.Source != null) {
				str.Append(prefix + "Source = " + this.Source.ToString() + " \n");
			}
			else {
				str.Append(prefix + "Source = null \n");
			}
			str.Append(prefix + "MasterVersion = " + this.MasterVersion.ToString() + " \n");
			str.Append(prefix + "DeleteLeftovers = " + this.DeleteLeftovers.ToString() + " \n");

			if(this.Searches != null) {
				str.Append(prefix + "Searches (Length = " + this.Searches.Length + "): \n");
				for(int i = 0; i < this.Searches.Length; ++i) {
					str.Append(prefix + "  Searches[" + i + "]: \n");
					// Each TypicalSearch prints with the deeper prefix, and its own
					// RestrictionGroups go one level further still; a null entry throws.
					str.Append(this.Searches[i].ToString(prefix + "  \t"));
				}
			}
			else {
				str.Append(prefix + "Searches = null\n");
			}

			return str.ToString();
		}

	};

}
