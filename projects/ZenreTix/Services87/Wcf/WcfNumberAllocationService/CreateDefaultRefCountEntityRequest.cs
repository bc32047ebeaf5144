/*
 * Declares the request message contracts for number-allocation operations, following the same
 * wrapped and authenticated pattern. Each class names its own wrapper element, extends
 * SoWcfAuthenticatedRequest with the credentials and time zone headers, and carries no body member
 * or exactly one at Order 0. The save and default-numbering requests carry a whole RefCountEntity,
 * the get and delete requests carry only its int id, and SetNumberEachTemplate carries a single
 * bool.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;


namespace ZenreTix.Services87.Wcf.WcfNumberAllocationService
{
    #region CreateDefaultRefCountEntityRequest
	/// <summary>
	/// There is no body member, so this request sends only the empty CreateDefaultRefCountEntity
	/// wrapper and the inherited headers.
	/// </summary>
	[MessageContract(WrapperName="CreateDefaultRefCountEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class CreateDefaultRefCountEntityRequest : SoWcfAuthenticatedRequest
	{
		
		public CreateDefaultRefCountEntityRequest()
		{
		}
		
		public CreateDefaultRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
	
	#endregion
	
	#region SaveRefCountEntityRequest
	[MessageContract(WrapperName="SaveRefCountEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class SaveRefCountEntityRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// Holds a reference to the caller's RefCountEntity rather than a copy, and it is null
		/// unless the entity is supplied.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public RefCountEntity RefCountEntity;
		
		public SaveRefCountEntityRequest()
		{
		}
		
		public SaveRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public SaveRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RefCountEntity refCountEntity) : 
				base(soCredentials, timeZone)
		{
			this.RefCountEntity = refCountEntity;
		}
	}
	
	#endregion
	
	#region DeleteRefCountEntityRequest
	[MessageContract(WrapperName="DeleteRefCountEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class DeleteRefCountEntityRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// RefCountEntityId defaults to 0, so a message built with the two-argument constructor
		/// sends id 0.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public int RefCountEntityId;
		
		public DeleteRefCountEntityRequest()
		{
		}
		
		public DeleteRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public DeleteRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int refCountEntityId) : 
				base(soCredentials, timeZone)
		{
			this.RefCountEntityId = refCountEntityId;
		}
	}
	
	#endregion
	
	#region GetRefCountEntityRequest
	[MessageContract(WrapperName="GetRefCountEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetRefCountEntityRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// This body has the same field name and type as the delete request, so only the
		/// WrapperName tells the two messages apart on the wire.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public int RefCountEntityId;
		
		public GetRefCountEntityRequest()
		{
		}
		
		public GetRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public GetRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int refCountEntityId) : 
				base(soCredentials, timeZone)
		{
			this.RefCountEntityId = refCountEntityId;
		}
	}
	
	#endregion
	
	#region SaveDefaultNumberingRequest
	[MessageContract(WrapperName="SaveDefaultNumbering", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class SaveDefaultNumberingRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// This body has the same shape as the one in SaveRefCountEntityRequest, so the wrapper
		/// name alone selects SaveDefaultNumbering over SaveRefCountEntity.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public RefCountEntity RefCountEntity;
		
		public SaveDefaultNumberingRequest()
		{
		}
		
		public SaveDefaultNumberingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public SaveDefaultNumberingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RefCountEntity refCountEntity) : 
				base(soCredentials, timeZone)
		{
			this.RefCountEntity = refCountEntity;
		}
	}
	
	#endregion
	
	#region GetNumberEachTemplateRequest
	/// <summary>
	/// There is no body member, so the GetNumberEachTemplate wrapper is sent empty.
	/// </summary>
	[MessageContract(WrapperName="GetNumberEachTemplate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetNumberEachTemplateRequest : SoWcfAuthenticatedRequest
	{
		
		public GetNumberEachTemplateRequest()
		{
		}
		
		public GetNumberEachTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
	
	#endregion
	
	#region SetNumberEachTemplateRequest
	[MessageContract(WrapperName="SetNumberEachTemplate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class SetNumberEachTemplateRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// SetValue is a bool and cannot be null, so a message built without it sends false rather
		/// than leaving the value out.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public bool SetValue;
		
		public SetNumberEachTemplateRequest()
		{
		}
		
		public SetNumberEachTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Copies the flag after the base constructor has set the headers.
		/// </summary>
		public SetNumberEachTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool setValue) : 
				base(soCredentials, timeZone)
		{
			this.SetValue = setValue;
		}
	}
	
	#endregion
}
