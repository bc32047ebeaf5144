/*
 * Defines the WCF message contracts for the replies of the number-allocation operations, each
 * wrapped in one element named by WrapperName in the Services84 namespace. The Get, Save and
 * default-creation replies carry a RefCountEntity as their single Response part, and
 * GetNumberEachTemplateResponse carries a bool. The Delete, SaveDefaultNumbering and
 * SetNumberEachTemplate replies declare no body member and pass only the time-zone header to
 * SoWcfResponse.
 */
namespace ZenreTix.Services84.Wcf.WcfNumberAllocationService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRefCountEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class CreateDefaultRefCountEntityResponse : SoWcfResponse {
		/// <summary>
		/// Under XmlSerializer formatting, IsNullable=true writes a null Response as an element
		/// marked xsi:nil instead of leaving it out; among the RefCountEntity members in this file,
		/// only this one carries the attribute.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public ZenreTix.Services84.RefCountEntity Response;

		public CreateDefaultRefCountEntityResponse() {
		}

		/// <summary>
		/// Passes timeZone up to SoWcfResponse, then stores the entity reference as given, which
		/// may be null, as the IsNullable marking above allows.
		/// </summary>
		public CreateDefaultRefCountEntityResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.RefCountEntity response)
				: 
				base(timeZone) {
			this.Response = response;
		}
	}

	[System.ServiceModel.MessageContractAttribute(WrapperName="SaveRefCountEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SaveRefCountEntityResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public ZenreTix.Services84.RefCountEntity Response;

		public SaveRefCountEntityResponse() {
		}

		public SaveRefCountEntityResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.RefCountEntity response)
				: 
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	/// No body member is declared, so nothing but what SoWcfResponse contributes goes along with
	/// the empty wrapper element.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRefCountEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class DeleteRefCountEntityResponse : SoWcfResponse {
		public DeleteRefCountEntityResponse() {
		}

		public DeleteRefCountEntityResponse(SoTimeZoneHeader timeZone)
				: 
				base(timeZone) {
		}
	}

	[System.ServiceModel.MessageContractAttribute(WrapperName="GetRefCountEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetRefCountEntityResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public ZenreTix.Services84.RefCountEntity Response;

		public GetRefCountEntityResponse() {
		}

		public GetRefCountEntityResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.RefCountEntity response)
				: 
				base(timeZone) {
			this.Response = response;
		}
	}

	[System.ServiceModel.MessageContractAttribute(WrapperName="SaveDefaultNumberingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SaveDefaultNumberingResponse : SoWcfResponse {
		public SaveDefaultNumberingResponse() {
		}

		public SaveDefaultNumberingResponse(SoTimeZoneHeader timeZone)
				: 
				base(timeZone) {
		}
	}

	[System.ServiceModel.MessageContractAttribute(WrapperName="GetNumberEachTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetNumberEachTemplateResponse : SoWcfResponse {
		/// <summary>
		/// Response is a bool, so the empty constructor leaves it false, the same value a reply
		/// would carry for an explicit false.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public bool Response;

		public GetNumberEachTemplateResponse() {
		}

		public GetNumberEachTemplateResponse(SoTimeZoneHeader timeZone, bool response)
				: 
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	/// Like DeleteRefCountEntityResponse and SaveDefaultNumberingResponse, this reply has only its
	/// two constructors and no body part.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="SetNumberEachTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SetNumberEachTemplateResponse : SoWcfResponse {
		public SetNumberEachTemplateResponse() {
		}

		public SetNumberEachTemplateResponse(SoTimeZoneHeader timeZone)
				: 
				base(timeZone) {
		}
	}
}
