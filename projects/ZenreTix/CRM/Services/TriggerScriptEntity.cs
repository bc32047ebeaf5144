using System;
using System.Text;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services {

/// <summary>
///
/// TriggerScriptEntity
/// 
/// Strongly typed Carrier used as a return type for Services in the Com Plus layer.
///   
/// This is a class generated from the DoddleOutput.xsl stylesheet.
/// Any changes made to this file manually will be lost next time the file is regenerated.
/// 
/// </summary>

[Serializable, DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
public class TriggerScriptEntity : Carrier {
	public TriggerScriptEntity() {}


	//
	// ScreenChooserId property
	//
	[DataMember]
	public virtual int ScreenChooserId {get; set;}


	//
	// Name property
	//
	[DataMember]
	public virtual string Name
	{ 
		get; set;
	}
	//
	// ScreenType property
	//
	[DataMember]
	public virtual ZenreTix.Data.EventHandlerType ScreenType { get; set;
	}

	//
	// Enabled property
	//
	[DataMember]
	public virtual bool Enabled {
		get; set;
	}

	//
	// UniqueIdentifier property
	//
	[DataMember]
	public virtual string UniqueIdentifier {get; set;}
	//
	// Source property
	//
	[DataMember]
	public virtual string Source
	{ 
		get; set;
	}

	//
	// Registered property
	//
	[DataMember]
	public virtual DateTime Registered { get; set;
	}

	//
	// RegisteredAssociateId property
	//
	[DataMember]
	public virtual int RegisteredAssociateId {get; set;}

	//
	// Updated property
	//
	[DataMember]
	public virtual DateTime Updated { get; set;
	}

	//
	// UpdatedAssociateId property
	//
	[DataMember]
	public virtual int UpdatedAssociateId {get; set;}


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
		// Non-string fields print through their own ToString with no null check.
		StringBuilder str = new StringBuilder();

		str.Append(prefix + "ScreenChooserId = " + this.ScreenChooserId.ToString() + " \n");
		if(this.Name != null) {
			str.Append(prefix + "Name = " + this.Name.ToString() + " \n");
		}
		else {
			str.Append(prefix + "Name = null \n");
		}
		// An enum prints its name, or a number if the value is not defined in EventHandlerType.
		str.Append(prefix + "ScreenType = " + this.ScreenType.ToString() + " \n");
		str.Append(prefix + "Enabled = " + this.Enabled.ToString() + " \n");

		// UniqueIdentifier and Source are printed verbatim with no escaping, so embedded newlines
		// break the one-line-per-field layout.
		if(this.UniqueIdentifier != null) {
			str.Append(prefix + "UniqueIdentifier = " + this.UniqueIdentifier.ToString() + " \n");
		}
		else {
			str.Append(prefix + "UniqueIdentifier = null \n");
		}
		if(this.Source != null) {
			str.Append(prefix + "Source = " + this.Source.ToString() + " \n");
		}
		else {
			str.Append(prefix + "Source = null \n");
		}
		// DateTime.ToString uses the current culture, so the same value can print differently from
		// one server to another; an unset date prints as DateTime.MinValue.
		str.Append(prefix + "Registered = " + this.Registered.ToString() + " \n");
		str.Append(prefix + "RegisteredAssociateId = " + this.RegisteredAssociateId.ToString() + " \n");
		str.Append(prefix + "Updated = " + this.Updated.ToString() + " \n");
		str.Append(prefix + "UpdatedAssociateId = " + this.UpdatedAssociateId.ToString() + " \n");
		return str.ToString();
	}

};

}
