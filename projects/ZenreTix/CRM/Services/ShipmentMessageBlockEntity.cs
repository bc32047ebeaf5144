using System;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services {

/// <summary>
///
/// ShipmentMessageBlockEntity
/// 
/// Strongly typed Carrier used as a return type for Services in the Com Plus layer.
///   
/// This is a class generated from the DoddleOutput.xsl stylesheet.
/// Any changes made to this file manually will be lost next time the file is regenerated.
/// 
/// </summary>

[Serializable, DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
public class ShipmentMessageBlockEntity : Carrier {
	public ShipmentMessageBlockEntity() {}


	//
	// ShipmentMessageBlockId property
	//
	[DataMember]
	public virtual int ShipmentMessageBlockId {get; set;}

	//
	// AssociateId property
	//
	[DataMember]
	public virtual int AssociateId {get; set;}


	//
	// Block property
	//
	[DataMember]
	public virtual string Block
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

	//
	// UpdatedCount property
	//
	[DataMember]
	public virtual short UpdatedCount {get; set;}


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
		// The two ids print first, then Block, then the audit fields, in the same order as they
		// are declared.
		StringBuilder str = new StringBuilder();

		str.Append(prefix + "ShipmentMessageBlockId = " + this.ShipmentMessageBlockId.ToString() + " \n");
		str.Append(prefix + "AssociateId = " + this.AssociateId.ToString() + " \n");

		if(this.Block != null) {
			// Block is printed raw; a multi-line block breaks the prefix layout of the lines that
			// follow.
			str.Append(prefix + "Block = " + this.Block.ToString() + " \n");
		}
		else {
			str.Append(prefix + "Block = null \n");
		}
		// The audit dates follow the current culture, and unset values show DateTime.MinValue.
		str.Append(prefix + "Registered = " + this.Registered.ToString() + " \n");
		str.Append(prefix + "RegisteredAssociateId = " + this.RegisteredAssociateId.ToString() + " \n");
		str.Append(prefix + "Updated = " + this.Updated.ToString() + " \n");
		str.Append(prefix + "UpdatedAssociateId = " + this.UpdatedAssociateId.ToString() + " \n");
		// UpdatedCount is a short and prints as a number.
		str.Append(prefix + "UpdatedCount = " + this.UpdatedCount.ToString() + " \n");
		return str.ToString();
	}

};

}
