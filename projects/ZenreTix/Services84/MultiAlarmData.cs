using System;

namespace ZenreTix.Services84 { 
	#if !__NOATTRIBUTES__
	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
	#endif
	public class MultiAlarmData : Carrier {
		public MultiAlarmData() {
		}
		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		#endif
		public AlarmData[] Alarms {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		#endif
		public int PollingInterval {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		#endif
		public int SilentAfter {
			get;
			set;
		}
	}
}
