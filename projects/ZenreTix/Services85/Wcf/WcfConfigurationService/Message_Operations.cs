using System.ServiceModel;
using System.Xml;
using ZenreTix.Services85;
using ZenreTix.DependencyInjection;

namespace ZenreTix.Services85.Wcf.WcfConfigurationService
{
	/// <summary>
	/// Message definition for CreateDefaultDiaryViewEntity operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDiaryViewEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class CreateDefaultDiaryViewEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public DiaryViewEntity Response;

		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public CreateDefaultDiaryViewEntityResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public CreateDefaultDiaryViewEntityResponse(
				SoTimeZoneHeader timeZone,
				DiaryViewEntity response
				) : base(timeZone)
			{
				this.Response = response;
			}
		}
		
	/// <summary>
	/// Message definition for SaveDiaryViewEntity operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="SaveDiaryViewEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SaveDiaryViewEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public DiaryViewEntity Response;

		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public SaveDiaryViewEntityResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public SaveDiaryViewEntityResponse(
				SoTimeZoneHeader timeZone,
				DiaryViewEntity response
				) : base(timeZone)
			{
				this.Response = response;
			}
		}
		
	/// <summary>
	/// Message definition for DeleteDiaryViewEntity operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDiaryViewEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class DeleteDiaryViewEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public DeleteDiaryViewEntityResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public DeleteDiaryViewEntityResponse(
				SoTimeZoneHeader timeZone
				) : base(timeZone)
			{
			}
		}
		
	/// <summary>
	/// Message definition for CreateDefaultSystemEventEntity operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSystemEventEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class CreateDefaultSystemEventEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public SystemEventEntity Response;

		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public CreateDefaultSystemEventEntityResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public CreateDefaultSystemEventEntityResponse(
				SoTimeZoneHeader timeZone,
				SystemEventEntity response
				) : base(timeZone)
			{
				this.Response = response;
			}
		}
		
	/// <summary>
	/// Message definition for SaveSystemEventEntity operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="SaveSystemEventEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SaveSystemEventEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public SystemEventEntity Response;

		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public SaveSystemEventEntityResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public SaveSystemEventEntityResponse(
				SoTimeZoneHeader timeZone,
				SystemEventEntity response
				) : base(timeZone)
			{
				this.Response = response;
			}
		}
		
	/// <summary>
	/// Message definition for DeleteSystemEventEntity operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSystemEventEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class DeleteSystemEventEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public DeleteSystemEventEntityResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public DeleteSystemEventEntityResponse(
				SoTimeZoneHeader timeZone
				) : base(timeZone)
			{
			}
		}
		
	/// <summary>
	/// Message definition for GetApplicationConfiguration operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetApplicationConfigurationResponse : SoWcfResponse
	{
		/// <summary>
		/// Response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public string Response;

		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public GetApplicationConfigurationResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public GetApplicationConfigurationResponse(
				SoTimeZoneHeader timeZone,
				string response
				) : base(timeZone)
			{
				this.Response = response;
			}
		}
		
	/// <summary>
	/// Message definition for GetPageConfiguration operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetPageConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetPageConfigurationResponse : SoWcfResponse
	{
		/// <summary>
		/// Response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public string Response;

		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public GetPageConfigurationResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public GetPageConfigurationResponse(
				SoTimeZoneHeader timeZone,
				string response
				) : base(timeZone)
			{
				this.Response = response;
			}
		}
		
	/// <summary>
	/// Message definition for GetObjectMapping operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetObjectMappingResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetObjectMappingResponse : SoWcfResponse
	{
		/// <summary>
		/// Response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public string Response;

		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public GetObjectMappingResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public GetObjectMappingResponse(
				SoTimeZoneHeader timeZone,
				string response
				) : base(timeZone)
			{
				this.Response = response;
			}
		}
		
	/// <summary>
	/// Message definition for GetFilterList operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetFilterListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetFilterListResponse : SoWcfResponse
	{
		/// <summary>
		/// Response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public string Response;

		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public GetFilterListResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public GetFilterListResponse(
				SoTimeZoneHeader timeZone,
				string response
				) : base(timeZone)
			{
				this.Response = response;
			}
		}
		
	/// <summary>
	/// Message definition for ClearConfigurationCache operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="ClearConfigurationCacheResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class ClearConfigurationCacheResponse : SoWcfResponse
	{
		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public ClearConfigurationCacheResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public ClearConfigurationCacheResponse(
				SoTimeZoneHeader timeZone
				) : base(timeZone)
			{
			}
		}
		
	/// <summary>
	/// Message definition for GetAnyConfiguration operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetAnyConfigurationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetAnyConfigurationResponse : SoWcfResponse
	{
		/// <summary>
		/// Response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public string Response;

		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public GetAnyConfigurationResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public GetAnyConfigurationResponse(
				SoTimeZoneHeader timeZone,
				string response
				) : base(timeZone)
			{
				this.Response = response;
			}
		}
		
	/// <summary>
	/// Message definition for GetEMarketingUrl operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetEMarketingUrlResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetEMarketingUrlResponse : SoWcfResponse
	{
		/// <summary>
		/// Response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public string Response;

		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public GetEMarketingUrlResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public GetEMarketingUrlResponse(
				SoTimeZoneHeader timeZone,
				string response
				) : base(timeZone)
			{
				this.Response = response;
			}
		}
		
	/// <summary>
	/// Message definition for GetCsProgramUrl operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetCsProgramUrlResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetCsProgramUrlResponse : SoWcfResponse
	{
		/// <summary>
		/// Response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public string Response;

		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public GetCsProgramUrlResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public GetCsProgramUrlResponse(
				SoTimeZoneHeader timeZone,
				string response
				) : base(timeZone)
			{
				this.Response = response;
			}
		}
}
