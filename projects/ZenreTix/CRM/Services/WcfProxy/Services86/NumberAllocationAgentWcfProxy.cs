/*
 * Implements the number allocation agent by calling a WCF service at the Services86 version. Each
 * method hands the inherited Execute helper two lambdas: the first fills a typed request from the
 * method's arguments, the second passes that request to the matching service operation. Entities
 * sent out are converted to the Services86 form with RefCountEntityConverter, and returned ones
 * are converted back to the CRM type. The class declares no fields of its own.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86;
using CS = ZenreTix.CRM.Services;
using System.ComponentModel.Design;
using ZenreTix.Services86.Wcf;
using ZenreTix.Services86.Converters;
using ZenreTix.CRM.Services.WcfProxy;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// The attribute pairs this proxy with INumberAllocationAgent and
    /// ServiceAgentVersion.Services86.
    /// </summary>
    [AgentRemoteAttribute(typeof(INumberAllocationAgent), ServiceAgentVersion.Services86)]
	public class NumberAllocationAgentWcfProxy : SoWcfClient<IWcfNumberAllocationService>, INumberAllocationAgent
	{

		#region INumberAllocationAgent Members

		public ZenreTix.CRM.Services.RefCountEntity CreateDefaultRefCountEntity()
		{
			// The request carries no input, so the filler lambda is empty; the reply's Response
			// holds the entity to convert.
			return RefCountEntityConverter.FromServices86(Execute<WcfNumberAllocationService.CreateDefaultRefCountEntityRequest, WcfNumberAllocationService.CreateDefaultRefCountEntityResponse>(
				request =>
				{
				},
				(service, request) =>
				{
					return service.CreateDefaultRefCountEntity(request);
				}).Response);
		}

		public ZenreTix.CRM.Services.RefCountEntity SaveRefCountEntity(ZenreTix.CRM.Services.RefCountEntity refCountEntity)
		{
			return RefCountEntityConverter.FromServices86(Execute<WcfNumberAllocationService.SaveRefCountEntityRequest, WcfNumberAllocationService.SaveRefCountEntityResponse>(
				request =>
				{
					// The outgoing entity must be in Services86 form; the entity in the reply is
					// converted back, so the caller gets what the service returned.
					request.RefCountEntity = RefCountEntityConverter.ToServices86(refCountEntity);
				},
				(service, request) =>
				{
					return service.SaveRefCountEntity(request);
				}).Response);
		}

		public void DeleteRefCountEntity(int refCountEntityId)
		{
			// Only the id is sent, and the response is discarded.
			Execute<WcfNumberAllocationService.DeleteRefCountEntityRequest, WcfNumberAllocationService.DeleteRefCountEntityResponse>(
				request =>
				{
					request.RefCountEntityId = refCountEntityId;
				},
				(service, request) =>
				{
					return service.DeleteRefCountEntity(request);
				});
		}

		public ZenreTix.CRM.Services.RefCountEntity GetRefCountEntity(int refCountEntityId)
		{
			return RefCountEntityConverter.FromServices86(Execute<WcfNumberAllocationService.GetRefCountEntityRequest, WcfNumberAllocationService.GetRefCountEntityResponse>(
				request =>
				{
					request.RefCountEntityId = refCountEntityId;
				},
				(service, request) =>
				{
					return service.GetRefCountEntity(request);
				}).Response);
		}

		public void SaveDefaultNumbering(ZenreTix.CRM.Services.RefCountEntity refCountEntity)
		{
			// Like the delete call, the response object is ignored and nothing is returned.
			Execute<WcfNumberAllocationService.SaveDefaultNumberingRequest, WcfNumberAllocationService.SaveDefaultNumberingResponse>(
				request =>
				{
					request.RefCountEntity = RefCountEntityConverter.ToServices86(refCountEntity);
				},
				(service, request) =>
				{
					return service.SaveDefaultNumbering(request);
				});
		}

		public bool GetNumberEachTemplate()
		{
			// Response is a plain bool here, so it is returned without a converter.
			return Execute<WcfNumberAllocationService.GetNumberEachTemplateRequest, WcfNumberAllocationService.GetNumberEachTemplateResponse>(
				request =>
				{
				},
				(service, request) =>
				{
					return service.GetNumberEachTemplate(request);
				}).Response;
		}

		public void SetNumberEachTemplate(bool setValue)
		{
			Execute<WcfNumberAllocationService.SetNumberEachTemplateRequest, WcfNumberAllocationService.SetNumberEachTemplateResponse>(
				request =>
				{
					// The flag is passed through unchanged.
					request.SetValue = setValue;
				},
				(service, request) =>
				{
					return service.SetNumberEachTemplate(request);
				});
		}

		#endregion
	}
}
