using System;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services {

/// <summary>
///
/// ShipmentMessageEntity
/// 
/// Strongly typed Carrier used as a return type for Services in the Com Plus layer.
///   
/// This is a class generated from the DoddleOutput.xsl stylesheet.
/// Any changes made to this file manually will be lost next time the file is regenerated.
/// 
/// </summary>

[Serializable, DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
public class ShipmentMessageEntity : Carrier {
	public ShipmentMessageEntity() {}


	//
	// ShipmentMessageId property
	//
	[DataMember]
	public virtual int ShipmentMessageId {get; set;}


	//
	// PlainMessage property
	//
	[DataMember]
	public virtual string PlainMessage
	{ 
		get; set;
	}
	//
	// HtmlMessage property
	//
	[DataMember]
	public virtual string HtmlMessage
	{ 
		get; set;
	}
	//
	// SmsMessage property
	//
	[DataMember]
	public virtual string SmsMessage
	{ 
		get; set;
	}
	//
	// Description property
	//
	[DataMember]
	public virtual string Description
	{ 
		get; set;
	}
	//
	// Subject property
	//
	[DataMember]
	public virtual string Subject
	{ 
		get; set;
	}

	//
	// FolderId property
	//
	[DataMember]
	public virtual int FolderId {get; set;}

	//
	// HeaderField property
	//
	[DataMember]
	public virtual string HeaderField
	{ 
		get; set;
	}
	//
	// Design property
	//
	[DataMember]
	public virtual string Design
	{ 
		get; set;
	}

	//
	// Designtype property
	//
	[DataMember]
	public virtual DesignType Designtype { get; set;
	}

	//
	// Flags property
	//
	[DataMember]
	public virtual ShipmentMessageType Flags { get; set;
	}

	//
	// RegisterViews property
	//
	[DataMember]
	public virtual bool RegisterViews {
		get; set;
	}

	//
	// InlineImages property
	//
	[DataMember]
	public virtual bool InlineImages {
		get; set;
	}
	//
	// LongDescription property
	//
	[DataMember]
	public virtual string LongDescription
	{ 
		get; set;
	}
	//
	// AccessKey property
	//
	[DataMember]
	public virtual string AccessKey
	{ 
		get; set;
	}

	//
	// DocumentMessage property
	//
	[DataMember]
	public virtual int DocumentMessage {get; set;}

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
		// Every string member is printed in full, including the HTML and design bodies, so the
		// output can be very large.
		StringBuilder str = new StringBuilder();

		str.Append(prefix + "ShipmentMessageId = " + this.ShipmentMessageId.ToString() + " \n");
		if(this.PlainMessage != null) {
			// The message text is appended raw, so any newlines inside it spread one field across
			// several lines without the prefix.
			str.Append(prefix + "PlainMessage = " + this.PlainMessage.ToString() + " \n");
		}
		else {
			str.Append(prefix + "PlainMessage = null \n");
		}
		if(this.HtmlMessage != null) {
			str.Append(prefix + "HtmlMessage = " + this.HtmlMessage.ToString() + " \n");
		}
		else {
			str.Append(prefix + "HtmlMessage = null \n");
		}
		if(this.SmsMessage != null) {
			str.Append(prefix + "SmsMessage = " + this.SmsMessage.ToString() + " \n");
		}
		else {
			str.Append(prefix + "SmsMessage = null \n");
		}
		if(this.Description != null) {
			str.Append(prefix + "Description = " + this.Description.ToString() + " \n");
		}
		else {
			str.Append(prefix + "Description = null \n");
		}
		if(this.Subject != null) {
			str.Append(prefix + "Subject = " + this.Subject.ToString() + " \n");
		}
		else {
			str.Append(prefix + "Subject = null \n");
		}
		str.Append(prefix + "FolderId = " + this.FolderId.ToString() + " \n");

		if(this.HeaderField != null) {
			str.Append(prefix + "HeaderField = " + this.HeaderField.ToString() + " \n");
		}
		else {
			str.Append(prefix + "HeaderField = null \n");
		}
		if(this.Design != null) {
			str.Append(prefix + "Design = " + this.Design.ToString() + " \n");
		}
		else {
			str.Append(prefix + "Design = null \n");
		}
		// Designtype and Flags are enums and print through Enum.ToString; if ShipmentMessageType
		// is a flags enum, several set bits print as a comma-separated list of names.
		str.Append(prefix + "Designtype = " + this.Designtype.ToString() + " \n");
		str.Append(prefix + "Flags = " + this.Flags.ToString() + " \n");
		str.Append(prefix + "RegisterViews = " + this.RegisterViews.ToString() + " \n");
		str.Append(prefix + "InlineImages = " + this.InlineImages.ToString() + " \n");
		if(this.LongDescription != null) {
			str.Append(prefix + "LongDescription = " + this.LongDescription.ToString() + " \n");
		}
		else {
			str.Append(prefix + "LongDescription = null \n");
		}
		if(this.AccessKey != null) {
			// AccessKey is written in full, like every other string, so the result shows the key
			// exactly as it is held.
			str.Append(prefix + "AccessKey = " + this.AccessKey.ToString() + " \n");
		}
		else {
			str.Append(prefix + "AccessKey = null \n");
		}
		// DocumentMessage is an int, so it prints as a number rather than a flag.
		str.Append(prefix + "DocumentMessage = " + this.DocumentMessage.ToString() + " \n");
		// The dates print in the current culture; default values print as DateTime.MinValue.
		str.Append(prefix + "Registered = " + this.Registered.ToString() + " \n");
		str.Append(prefix + "RegisteredAssociateId = " + this.RegisteredAssociateId.ToString() + " \n");
		str.Append(prefix + "Updated = " + this.Updated.ToString() + " \n");
		str.Append(prefix + "UpdatedAssociateId = " + this.UpdatedAssociateId.ToString() + " \n");
		// UpdatedCount is a short and prints as its plain number.
		str.Append(prefix + "UpdatedCount = " + this.UpdatedCount.ToString() + " \n");
		return str.ToString();
	}

};

}
