/*
 * Defines the request messages for web panel operations on the same pattern. Each is a wrapped WCF
 * message contract in the shared service namespace that derives from SoWcfAuthenticatedRequest and
 * passes a credentials header and a time-zone header to its base constructor. Arguments travel as
 * ordered body members. GetWebPanelList, GetAppWebPanels and DeleteAppWebPanels declare no member,
 * so they send an empty wrapper.
 */
using System.ServiceModel;


namespace ZenreTix.Services88.Wcf.WcfListService
{
	#region Message Contracts


	/// <summary>
	/// The wrapper element is named GetWebPanelEntity, and peers match the message by that name and
	/// the namespace.
	/// </summary>
	[MessageContract(WrapperName = "GetWebPanelEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class GetWebPanelEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// An int id at Order 0 that defaults to 0 when left unset.
		/// </summary>
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int WebPanelEntityId;

		public GetWebPanelEntityRequest(){}
		public GetWebPanelEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
		public GetWebPanelEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int webPanelEntityId) : base(soCredentials, timeZone)
		{
			this.WebPanelEntityId = webPanelEntityId;
		}
	}


	[MessageContract(WrapperName = "GenerateNavigationUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class GenerateNavigationUrlRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Navigation is a type not declared here. It is serialized first, at Order 0, ahead of
		/// WindowName.
		/// </summary>
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public Navigation VisibleIn;
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string WindowName;

		public GenerateNavigationUrlRequest(){}
		public GenerateNavigationUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
		/// <summary>
		/// Stores both values as given, so a null WindowName stays null.
		/// </summary>
		public GenerateNavigationUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Navigation visibleIn, string windowName) : base(soCredentials, timeZone)
		{
			this.VisibleIn = visibleIn;
			this.WindowName = windowName;
		}
	}


	[MessageContract(WrapperName = "GetWebPanelList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class GetWebPanelListRequest : SoWcfAuthenticatedRequest
	{
		public GetWebPanelListRequest(){}
		public GetWebPanelListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
	}


	[MessageContract(WrapperName = "DeleteWebPanel", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class DeleteWebPanelRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Unlike the other requests, this id member is named just Id, and that name becomes the
		/// element name on the wire.
		/// </summary>
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int Id;

		public DeleteWebPanelRequest(){}
		public DeleteWebPanelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
		public DeleteWebPanelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : base(soCredentials, timeZone)
		{
			this.Id = id;
		}
	}


	[MessageContract(WrapperName = "GetAppWebPanels", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class GetAppWebPanelsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Only the headers are sent, because this request carries no body member.
		/// </summary>
		public GetAppWebPanelsRequest(){}
		public GetAppWebPanelsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
	}


	[MessageContract(WrapperName = "DeleteAppWebPanels", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class DeleteAppWebPanelsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The body is empty, so the wrapper name alone selects DeleteAppWebPanels.
		/// </summary>
		public DeleteAppWebPanelsRequest(){}
		public DeleteAppWebPanelsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
	}


	[MessageContract(WrapperName = "GetWebPanelByProgId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped =  true)]
	public class GetWebPanelByProgIdRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Looks up a panel by a string key instead of an int id. The key is sent as given, null
		/// included.
		/// </summary>
		[MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string ProgId;

		public GetWebPanelByProgIdRequest(){}
		public GetWebPanelByProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone){}
		/// <summary>
		/// Base headers are set first, and then the key is stored unchanged.
		/// </summary>
		public GetWebPanelByProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string progId) : base(soCredentials, timeZone)
		{
			this.ProgId = progId;
		}
	}


	#endregion
}
