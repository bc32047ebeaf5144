using System;
using System.Text;
using System.Runtime.Serialization;
using ZenreTix.CRM;

namespace ZenreTix.CRM.Services {

/// <summary>
///
/// ChatOpeningHours
/// 
/// Strongly typed Carrier used as a return type for Services in the Com Plus layer.
///   
/// This is a class generated from the DoddleOutput.xsl stylesheet.
/// Any changes made to this file manually will be lost next time the file is regenerated.
/// 
/// </summary>

[Serializable, DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
public class ChatOpeningHours{
	/// <summary>
	/// Unlike the other carriers here, this class does not derive from Carrier, so any members
	/// Carrier provides are not present.
	/// </summary>
	public ChatOpeningHours() {}


	//
	// TzLocation property
	//
	[DataMember]
	public virtual ZenreTix.CRM.TimeZoneData TzLocation
	{ 
		get; set;
	}
	//
	// MonEnabled property
	//
	[DataMember]
	public virtual bool MonEnabled {
		get; set;
	}

	//
	// MonStart property
	//
	[DataMember]
	public virtual TimeSpan MonStart { get; set;
	}

	//
	// MonStop property
	//
	[DataMember]
	public virtual TimeSpan MonStop { get; set;
	}

	//
	// TueEnabled property
	//
	[DataMember]
	public virtual bool TueEnabled {
		get; set;
	}

	//
	// TueStart property
	//
	[DataMember]
	public virtual TimeSpan TueStart { get; set;
	}

	//
	// TueStop property
	//
	[DataMember]
	public virtual TimeSpan TueStop { get; set;
	}

	//
	// WedEnabled property
	//
	[DataMember]
	public virtual bool WedEnabled {
		get; set;
	}

	//
	// WedStart property
	//
	[DataMember]
	public virtual TimeSpan WedStart { get; set;
	}

	//
	// WedStop property
	//
	[DataMember]
	public virtual TimeSpan WedStop { get; set;
	}

	//
	// ThuEnabled property
	//
	[DataMember]
	public virtual bool ThuEnabled {
		get; set;
	}

	//
	// ThuStart property
	//
	[DataMember]
	public virtual TimeSpan ThuStart { get; set;
	}

	//
	// ThuStop property
	//
	[DataMember]
	public virtual TimeSpan ThuStop { get; set;
	}

	//
	// FriEnabled property
	//
	[DataMember]
	public virtual bool FriEnabled {
		get; set;
	}

	//
	// FriStart property
	//
	[DataMember]
	public virtual TimeSpan FriStart { get; set;
	}

	//
	// FriStop property
	//
	[DataMember]
	public virtual TimeSpan FriStop { get; set;
	}

	//
	// SatEnabled property
	//
	[DataMember]
	public virtual bool SatEnabled {
		get; set;
	}

	//
	// SatStart property
	//
	[DataMember]
	public virtual TimeSpan SatStart { get; set;
	}

	//
	// SatStop property
	//
	[DataMember]
	public virtual TimeSpan SatStop { get; set;
	}

	//
	// SunEnabled property
	//
	[DataMember]
	public virtual bool SunEnabled {
		get; set;
	}

	//
	// SunStart property
	//
	[DataMember]
	public virtual TimeSpan SunStart { get; set;
	}

	//
	// SunStop property
	//
	[DataMember]
	public virtual TimeSpan SunStop { get; set;
	}

	//
	// UseLunchHours property
	//
	[DataMember]
	public virtual bool UseLunchHours {
		get; set;
	}

	//
	// LunchStart property
	//
	[DataMember]
	public virtual TimeSpan LunchStart { get; set;
	}

	//
	// LunchStop property
	//
	[DataMember]
	public virtual TimeSpan LunchStop { get; set;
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
		StringBuilder str = new StringBuilder();

		if(this.TzLocation != null) {
			str.Append(prefix + "TzLocation: \n");
			// TzLocation is nested one tab deeper and, unlike the other fields, has no " = " on
			// its heading line; its own ToString(prefix) must write the lines that follow.
			str.Append(this.TzLocation.ToString(prefix + "\t"));
		}
		else {
			// A null time zone prints one line; the daily times that follow then have no zone to
			// be read against.
			str.Append(prefix + "TzLocation = null \n");
		}
		// Each day prints its Enabled, Start and Stop together, from Monday through Sunday; times
		// still print for a disabled day.
		str.Append(prefix + "MonEnabled = " + this.MonEnabled.ToString() + " \n");
		// TimeSpan prints in the form hh:mm:ss, for example 09:30:00; a value of one day or more
		// gets a day part, as in 1.02:00:00.
		str.Append(prefix + "MonStart = " + this.MonStart.ToString() + " \n");
		// Nothing here checks that Stop comes after Start, so a span across midnight or a reversed
		// pair prints unchanged.
		str.Append(prefix + "MonStop = " + this.MonStop.ToString() + " \n");
		str.Append(prefix + "TueEnabled = " + this.TueEnabled.ToString() + " \n");
		str.Append(prefix + "TueStart = " + this.TueStart.ToString() + " \n");
		str.Append(prefix + "TueStop = " + this.TueStop.ToString() + " \n");
		str.Append(prefix + "WedEnabled = " + this.WedEnabled.ToString() + " \n");
		str.Append(prefix + "WedStart = " + this.WedStart.ToString() + " \n");
		str.Append(prefix + "WedStop = " + this.WedStop.ToString() + " \n");
		str.Append(prefix + "ThuEnabled = " + this.ThuEnabled.ToString() + " \n");
		str.Append(prefix + "ThuStart = " + this.ThuStart.ToString() + " \n");
		str.Append(prefix + "ThuStop = " + this.ThuStop.ToString() + " \n");
		str.Append(prefix + "FriEnabled = " + this.FriEnabled.ToString() + " \n");
		str.Append(prefix + "FriStart = " + this.FriStart.ToString() + " \n");
		str.Append(prefix + "FriStop = " + this.FriStop.ToString() + " \n");
		str.Append(prefix + "SatEnabled = " + this.SatEnabled.ToString() + " \n");
		str.Append(prefix + "SatStart = " + this.SatStart.ToString() + " \n");
		str.Append(prefix + "SatStop = " + this.SatStop.ToString() + " \n");
		str.Append(prefix + "SunEnabled = " + this.SunEnabled.ToString() + " \n");
		str.Append(prefix + "SunStart = " + this.SunStart.ToString() + " \n");
		str.Append(prefix + "SunStop = " + this.SunStop.ToString() + " \n");
		// LunchStart and LunchStop print even when UseLunchHours is false, so their values mean
		// nothing unless the flag is set.
		str.Append(prefix + "UseLunchHours = " + this.UseLunchHours.ToString() + " \n");
		str.Append(prefix + "LunchStart = " + this.LunchStart.ToString() + " \n");
		str.Append(prefix + "LunchStop = " + this.LunchStop.ToString() + " \n");
		return str.ToString();
	}

};

}
