/*
 * Forwards INumberAllocationAgent calls to the Services84 WCF number-allocation service. These
 * cover RefCountEntity records and a yes-or-no number-each-template setting. Every method passes
 * Execute a delegate that fills the request and a delegate that calls the matching service
 * operation. Entities travel both ways through RefCountEntityConverter: ToServices84 on the way
 * out and FromServices84 on the returned Response. The boolean setting needs no converter. The
 * void methods DeleteRefCountEntity, SaveDefaultNumbering and SetNumberEachTemplate discard
 * Execute's result.
 */
using ZenreTix.Services84;
using ZenreTix.Services84.Wcf;
using ZenreTix.Services84.Converters;
using ZenreTix.CRM.Services.Reflection;

using AgentService = ZenreTix.Services84;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// The attribute pairs this proxy with the INumberAllocationAgent contract and the Services84
    /// version, and the base class is typed on the WCF number-allocation contract.
    /// </summary>
    [AgentRemote(typeof(INumberAllocationAgent), ServiceAgentVersion.Services84)]
    public class NumberAllocationAgentWcfProxy : SoWcfClient<AgentService.Wcf.IWcfNumberAllocationService>, INumberAllocationAgent
    {
        public RefCountEntity CreateDefaultRefCountEntity()
        {
            // No request fields are set; the entity is built by the service operation and only
            // then converted into the local RefCountEntity.
            return RefCountEntityConverter.FromServices84(Execute<AgentService.Wcf.WcfNumberAllocationService.CreateDefaultRefCountEntityRequest, AgentService.Wcf.WcfNumberAllocationService.CreateDefaultRefCountEntityResponse>(
                delegate(AgentService.Wcf.WcfNumberAllocationService.CreateDefaultRefCountEntityRequest request)
                {
                    // nothing to prepare here...
                }, delegate(AgentService.Wcf.IWcfNumberAllocationService service, AgentService.Wcf.WcfNumberAllocationService.CreateDefaultRefCountEntityRequest request)
                {
                    return service.CreateDefaultRefCountEntity(request);
                }).Response);
        }

        public RefCountEntity SaveRefCountEntity(RefCountEntity refCountEntity)
        {
            // The saved entity is returned from the service's Response, not from the argument, so
            // callers should use the returned object rather than the one they passed in.
            return RefCountEntityConverter.FromServices84(Execute<AgentService.Wcf.WcfNumberAllocationService.SaveRefCountEntityRequest, AgentService.Wcf.WcfNumberAllocationService.SaveRefCountEntityResponse>(
                delegate(AgentService.Wcf.WcfNumberAllocationService.SaveRefCountEntityRequest request)
                {
                    // The entity is converted before it is set, so the request carries the
                    // Services84 form and not the caller's instance.
                    request.RefCountEntity = RefCountEntityConverter.ToServices84(refCountEntity);
                }, delegate(AgentService.Wcf.IWcfNumberAllocationService service, AgentService.Wcf.WcfNumberAllocationService.SaveRefCountEntityRequest request)
                {
                    return service.SaveRefCountEntity(request);
                }).Response);
        }

        public void DeleteRefCountEntity(int refCountEntityId)
        {
            // Only the id is sent, and the response is discarded, so the caller gets no
            // confirmation object back.
            Execute<AgentService.Wcf.WcfNumberAllocationService.DeleteRefCountEntityRequest, AgentService.Wcf.WcfNumberAllocationService.DeleteRefCountEntityResponse>(
                delegate(AgentService.Wcf.WcfNumberAllocationService.DeleteRefCountEntityRequest request)
                {
                    request.RefCountEntityId = refCountEntityId;
                }, delegate(AgentService.Wcf.IWcfNumberAllocationService service, AgentService.Wcf.WcfNumberAllocationService.DeleteRefCountEntityRequest request)
                {
                    return service.DeleteRefCountEntity(request);
                }); 
        }

        public RefCountEntity GetRefCountEntity(int refCountEntityId)
        {
            // The id is the only input; the entity in Response is converted back to the local type
            // before it is returned.
            return RefCountEntityConverter.FromServices84(Execute<AgentService.Wcf.WcfNumberAllocationService.GetRefCountEntityRequest, AgentService.Wcf.WcfNumberAllocationService.GetRefCountEntityResponse>(
                delegate(AgentService.Wcf.WcfNumberAllocationService.GetRefCountEntityRequest request)
                {
                    request.RefCountEntityId = refCountEntityId;
                }, delegate(AgentService.Wcf.IWcfNumberAllocationService service, AgentService.Wcf.WcfNumberAllocationService.GetRefCountEntityRequest request)
                {
                    return service.GetRefCountEntity(request);
                }).Response);
        }

        public void SaveDefaultNumbering(RefCountEntity refCountEntity)
        {
            // This converts and sends the entity just as SaveRefCountEntity does, but it returns
            // nothing because the response is not read.
            Execute<AgentService.Wcf.WcfNumberAllocationService.SaveDefaultNumberingRequest, AgentService.Wcf.WcfNumberAllocationService.SaveDefaultNumberingResponse>(
                delegate(AgentService.Wcf.WcfNumberAllocationService.SaveDefaultNumberingRequest request)
                {
                    request.RefCountEntity = RefCountEntityConverter.ToServices84(refCountEntity);
                }, delegate(AgentService.Wcf.IWcfNumberAllocationService service, AgentService.Wcf.WcfNumberAllocationService.SaveDefaultNumberingRequest request)
                {
                    return service.SaveDefaultNumbering(request);
                }); 
        }

        public bool GetNumberEachTemplate()
        {
            // Response is returned directly as the bool with no converter, since a plain value
            // needs no change of type.
            return Execute<AgentService.Wcf.WcfNumberAllocationService.GetNumberEachTemplateRequest, AgentService.Wcf.WcfNumberAllocationService.GetNumberEachTemplateResponse>(
                delegate(AgentService.Wcf.WcfNumberAllocationService.GetNumberEachTemplateRequest request)
                {
                    // nothing to prepare here...
                }, delegate(AgentService.Wcf.IWcfNumberAllocationService service, AgentService.Wcf.WcfNumberAllocationService.GetNumberEachTemplateRequest request)
                {
                    return service.GetNumberEachTemplate(request);
                }).Response;
        }

        public void SetNumberEachTemplate(bool setValue)
        {
            Execute<AgentService.Wcf.WcfNumberAllocationService.SetNumberEachTemplateRequest, AgentService.Wcf.WcfNumberAllocationService.SetNumberEachTemplateResponse>(
                delegate(AgentService.Wcf.WcfNumberAllocationService.SetNumberEachTemplateRequest request)
                {
                    // The flag is copied onto the request as is; the response is discarded, so the
                    // new value is not read back here.
                    request.SetValue = setValue;
                }, delegate(AgentService.Wcf.IWcfNumberAllocationService service, AgentService.Wcf.WcfNumberAllocationService.SetNumberEachTemplateRequest request)
                {
                    return service.SetNumberEachTemplate(request);
                }); 
        }
    }

}
