/*
 * Declares the reply envelopes for the consent and legal-basis operations of the list service, one
 * wrapped WCF message contract per reply. Each class keeps its result in a single Response body
 * member and passes the time zone header to SoWcfResponse through its two-argument constructor.
 * The parameterless constructor leaves Response at its default. Several classes carry the same
 * payload type (one ConsentPurpose, ConsentSource or LegalBase, or an array of them) and are told
 * apart on the wire only by WrapperName.
 */
namespace ZenreTix.Services85.Wcf.WcfListService
{
	/// <summary>
	/// The wrapper element is named by WrapperName in the shared namespace; the class name itself
	/// does not appear in the message.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetEmarketingStrictModeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetEmarketingStrictModeResponse : SoWcfResponse
	{
		
		/// <summary>
		/// A bool cannot be null, so a reply built with the parameterless constructor reports false
		/// rather than no value.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public bool Response;
		
		/// <summary>
		/// Used when the reply is created empty: Response is then false, and no time zone header
		/// reaches the base class.
		/// </summary>
		public GetEmarketingStrictModeResponse()
		{ }

		/// <summary>
		/// Passes timeZone to SoWcfResponse first, then stores the flag.
		/// </summary>
		public GetEmarketingStrictModeResponse(SoTimeZoneHeader timeZone, bool response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// GetConsentPurposeListResponse and GetConsentPurposesResponse both carry ConsentPurpose[] in
	/// the same namespace and differ only in WrapperName, so returning one in place of the other
	/// changes the wrapper element clients receive.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetConsentPurposeListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetConsentPurposeListResponse : SoWcfResponse
	{
		
		/// <summary>
		/// Order 0 with no other body members makes this array the sole child of the wrapper. The
		/// reference passed in is stored as is, with no null or empty check.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ConsentPurpose[] Response;
		
		public GetConsentPurposeListResponse()
		{ }

		public GetConsentPurposeListResponse(SoTimeZoneHeader timeZone, ConsentPurpose[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetConsentPurposesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetConsentPurposesResponse : SoWcfResponse
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ConsentPurpose[] Response;

		public GetConsentPurposesResponse()
		{ }

		public GetConsentPurposesResponse(SoTimeZoneHeader timeZone, ConsentPurpose[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// GetConsentSourceResponse and SaveConsentSourceResponse both return one ConsentSource; only
	/// their wrapper names separate the fetch reply from the save reply.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetConsentSourceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetConsentSourceResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ConsentSource Response;
		
		public GetConsentSourceResponse()
		{ }

		public GetConsentSourceResponse(SoTimeZoneHeader timeZone, ConsentSource response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	[System.ServiceModel.MessageContractAttribute(WrapperName = "SaveConsentSourceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveConsentSourceResponse : SoWcfResponse
	{
		
		/// <summary>
		/// The body element is still named Response because the field name is used when no Name is
		/// given.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ConsentSource Response;
		
		public SaveConsentSourceResponse()
		{ }

		public SaveConsentSourceResponse(SoTimeZoneHeader timeZone, ConsentSource response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// GetAllConsentSourceResponse, GetConsentSourceListResponse and GetConsentSourcesResponse all
	/// wrap ConsentSource[] and differ only in WrapperName.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetAllConsentSourceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetAllConsentSourceResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ConsentSource[] Response;
		
		public GetAllConsentSourceResponse()
		{ }

		/// <summary>
		/// The caller's array is kept by reference, so changes made to it after construction are
		/// seen through Response.
		/// </summary>
		public GetAllConsentSourceResponse(SoTimeZoneHeader timeZone, ConsentSource[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetConsentSourceListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetConsentSourceListResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ConsentSource[] Response;
		
		public GetConsentSourceListResponse()
		{ }

		public GetConsentSourceListResponse(SoTimeZoneHeader timeZone, ConsentSource[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetConsentSourcesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetConsentSourcesResponse : SoWcfResponse
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ConsentSource[] Response;

		public GetConsentSourcesResponse()
		{ }

		public GetConsentSourcesResponse(SoTimeZoneHeader timeZone, ConsentSource[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// GetLegalBaseResponse and SaveLegalBaseResponse both carry one LegalBase, in the same pattern
	/// as the consent source pair.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLegalBaseResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetLegalBaseResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public LegalBase Response;
		
		public GetLegalBaseResponse()
		{ }

		public GetLegalBaseResponse(SoTimeZoneHeader timeZone, LegalBase response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	[System.ServiceModel.MessageContractAttribute(WrapperName = "SaveLegalBaseResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveLegalBaseResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public LegalBase Response;
		
		public SaveLegalBaseResponse()
		{ }

		public SaveLegalBaseResponse(SoTimeZoneHeader timeZone, LegalBase response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// GetAllLegalBaseResponse, GetLegalBaseListResponse and GetLegalBasesResponse share the
	/// LegalBase[] payload and are told apart only by WrapperName.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetAllLegalBaseResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetAllLegalBaseResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public LegalBase[] Response;
		
		public GetAllLegalBaseResponse()
		{ }

		public GetAllLegalBaseResponse(SoTimeZoneHeader timeZone, LegalBase[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLegalBaseListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetLegalBaseListResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public LegalBase[] Response;
		
		public GetLegalBaseListResponse()
		{ }

		public GetLegalBaseListResponse(SoTimeZoneHeader timeZone, LegalBase[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Like the other replies, this one does nothing beyond storing the time zone header and the
	/// result. Handling of null or empty arrays is left to the code that fills it.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetLegalBasesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetLegalBasesResponse : SoWcfResponse
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public LegalBase[] Response;

		public GetLegalBasesResponse()
		{ }

		public GetLegalBasesResponse(SoTimeZoneHeader timeZone, LegalBase[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}
}
