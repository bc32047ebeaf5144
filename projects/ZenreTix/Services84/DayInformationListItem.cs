using System;

namespace ZenreTix.Services84 { 
	#if !__NOATTRIBUTES__
	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
	#endif
	public class DayInformationListItem : Carrier {
		public DayInformationListItem() {
		}
		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		#endif
		public ActivitySummary ActivityInformation {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		#endif
		public RedLetterSummary RedLetterInformation {
			get;
			set;
		}

		#if !__NOATTRIBUTES__
		[System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		#endif
		public System.DateTime Date {
			get;
			set;
		}
	}
}
