using System;

namespace ZenreTix.Services84 { 
	#if !__NOATTRIBUTES__
	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
	#endif
	public class ActivityInformationListItem : Carrier {
		public ActivityInformationListItem() {
		}
		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		#endif
		public System.DateTime Date {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		#endif
		public ActivitySummary ActivityInformation {
			get;
			set;
		}
	}

	#if !__NOATTRIBUTES__
	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
	#endif
	public class ActivitySummary : Carrier {
		public ActivitySummary() {
		}
		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		#endif
		public int NumBusyActivities {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		#endif
		public int NumFreeActivities {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		#endif
		public int PercentageBusy {
			get;
			set;
		}
	}
}
