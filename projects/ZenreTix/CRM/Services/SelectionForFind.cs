using System;
using System.Runtime.Serialization;
using System.Text;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services {

/// <summary>
///
/// SelectionForFind
/// 
/// Strongly typed Carrier used as a return type for Services in the Com Plus layer.
///   
/// This is a class generated from the DoddleOutput.xsl stylesheet.
/// Any changes made to this file manually will be lost next time the file is regenerated.
/// 
/// </summary>

[Serializable, DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
public class SelectionForFind : Carrier
{
	public SelectionForFind() {}


	//
	// ProviderName property
	//

	[DataMember]
	public virtual string ProviderName {get; set;}

	//
	// SelectionId property
	//

	[DataMember]
	public virtual int SelectionId {get; set;}

	//
	// CanSaveAsSelection property
	//

	[DataMember]
	public virtual bool CanSaveAsSelection {get; set;}

	//
	// MainHeading property
	//

	[DataMember]
	public virtual string MainHeading {get; set;}

	//
	// FilterScreenHeading property
	//

	[DataMember]
	public virtual string FilterScreenHeading {get; set;}

	//
	// SelectionEntityHeading property
	//

	[DataMember]
	public virtual string SelectionEntityHeading {get; set;}


	/// <summary>
	/// Returns a string with the content of the carrier.
	/// </summary>
	/// <returns>string</returns>
	public override string ToString() {
		// The parameterless overload passes an empty prefix, so top-level lines start at column
		// zero.
		return ToString("");
	}

	/// <summary>
	/// Returns a string with the content of the carrier.
	/// </summary>
	/// <param name="prefix">Prefix to print first</param>
	/// <returns>string</returns>
	public string ToString(string prefix) {
		// Each field becomes one line of the form "prefix + name = value \n", with a space before
		// the newline, so the prefix must go in front of every line for nested output to indent.
		StringBuilder str = new StringBuilder();

		if(this.ProviderName != null) {
			str.Append(prefix + "ProviderName = " + this.ProviderName.ToString() + " \n");
		}
		else {
			// A null string prints the literal word null, so the output cannot tell a null from a
			// field whose text is "null".
			str.Append(prefix + "ProviderName = null \n");
		}
		// Value-type fields have no null branch; an unset SelectionId prints as 0 and an unset
		// flag as False.
		str.Append(prefix + "SelectionId = " + this.SelectionId.ToString() + " \n");
		str.Append(prefix + "CanSaveAsSelection = " + this.CanSaveAsSelection.ToString() + " \n");

		if(this.MainHeading != null) {
			str.Append(prefix + "MainHeading = " + this.MainHeading.ToString() + " \n");
		}
		else {
			str.Append(prefix + "MainHeading = null \n");
		}

		if(this.FilterScreenHeading != null) {
			str.Append(prefix + "FilterScreenHeading = " + this.FilterScreenHeading.ToString() + " \n");
		}
		else {
			str.Append(prefix + "FilterScreenHeading = null \n");
		}

		if(this.SelectionEntityHeading != null) {
			str.Append(prefix + "SelectionEntityHeading = " + this.SelectionEntityHeading.ToString() + " \n");
		}
		else {
			str.Append(prefix + "SelectionEntityHeading = null \n");
		}

		return str.ToString();
	}

};

}
