using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZenreTix.CRM;

//-----------------------------------------------------------------
[CollectionDataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/7.5.1000.0", Name="TimeZoneRuleDictionary", ItemName="StringKeyValuePair", KeyName="Key", ValueName="TimeZoneRule")]
[Serializable()]
public class TimeZoneRuleDictionary : SortedDictionary<DateTime, TimeZoneRule> {
	//-----------------------------------------------------------------
	public TimeZoneRuleDictionary() : base() {
	}
}
