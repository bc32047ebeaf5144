/*
 * Exposes number-allocation operations as INumberAllocationAgent by forwarding each call to an
 * IWcfNumberAllocationService through the inherited Execute helper. Each method passes two
 * delegates to Execute. The first fills in the typed request from the method's arguments, and the
 * second calls the matching service operation with that request. Entities go through
 * RefCountEntityConverter in both directions, so callers only see RefCountEntity and never the
 * Services88 contract types. The class adds no fields of its own, so any shared state lives in
 * SoWcfClient.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Wcf.WcfNumberAllocationService;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// Tags the class with the interface it implements and with the Services88 agent version, which
    /// sets it apart from implementations tagged with other versions.
    /// </summary>
    [AgentRemote(typeof(INumberAllocationAgent), ServiceAgentVersion.Services88)]
    public class NumberAllocationAgentWcfProxy : SoWcfClient<IWcfNumberAllocationService>, INumberAllocationAgent
    {
        public RefCountEntity CreateDefaultRefCountEntity()
        {
            CreateDefaultRefCountEntityResponse response = Execute<CreateDefaultRefCountEntityRequest, CreateDefaultRefCountEntityResponse>(
                new OnPrepareRequest<CreateDefaultRefCountEntityRequest>((CreateDefaultRefCountEntityRequest requestToPrepare) =>
                {
                }),
                new OnExecute<CreateDefaultRefCountEntityRequest, CreateDefaultRefCountEntityResponse>((IWcfNumberAllocationService service, CreateDefaultRefCountEntityRequest argument) =>
                {
                    return service.CreateDefaultRefCountEntity(argument);
                }));

            // The service's contract object is converted back to the caller's RefCountEntity type
            // before returning.
            return RefCountEntityConverter.FromServices88(response.Response);
        }

        public RefCountEntity SaveRefCountEntity(RefCountEntity refCountEntity)
        {
            SaveRefCountEntityResponse response = Execute<SaveRefCountEntityRequest, SaveRefCountEntityResponse>(
                new OnPrepareRequest<SaveRefCountEntityRequest>((SaveRefCountEntityRequest requestToPrepare) =>
                {
                    // The caller's entity is converted to the Services88 contract form here,
                    // inside the prepare delegate, rather than being put on the request as is.
                    requestToPrepare.RefCountEntity = RefCountEntityConverter.ToServices88(refCountEntity);
                }),
                new OnExecute<SaveRefCountEntityRequest, SaveRefCountEntityResponse>((IWcfNumberAllocationService service, SaveRefCountEntityRequest argument) =>
                {
                    return service.SaveRefCountEntity(argument);
                }));

            // Any changes the service made while saving reach the caller only through this
            // returned entity, not through the object that was passed in.
            return RefCountEntityConverter.FromServices88(response.Response);
        }

        public void DeleteRefCountEntity(int refCountEntityId)
        {
            // The response is typed but never read, so the caller gets no feedback beyond whatever
            // Execute itself does on failure.
            Execute<DeleteRefCountEntityRequest, DeleteRefCountEntityResponse>(
                new OnPrepareRequest<DeleteRefCountEntityRequest>((DeleteRefCountEntityRequest requestToPrepare) =>
                {
                    // The id is forwarded unchecked, so zero, negative or unknown ids are left
                    // entirely to the service.
                    requestToPrepare.RefCountEntityId = refCountEntityId;
                }),
                new OnExecute<DeleteRefCountEntityRequest, DeleteRefCountEntityResponse>((IWcfNumberAllocationService service, DeleteRefCountEntityRequest argument) =>
                {
                    return service.DeleteRefCountEntity(argument);
                }));

            return;
        }

        public RefCountEntity GetRefCountEntity(int refCountEntityId)
        {
            GetRefCountEntityResponse response = Execute<GetRefCountEntityRequest, GetRefCountEntityResponse>(
                new OnPrepareRequest<GetRefCountEntityRequest>((GetRefCountEntityRequest requestToPrepare) =>
                {
                    requestToPrepare.RefCountEntityId = refCountEntityId;
                }),
                new OnExecute<GetRefCountEntityRequest, GetRefCountEntityResponse>((IWcfNumberAllocationService service, GetRefCountEntityRequest argument) =>
                {
                    return service.GetRefCountEntity(argument);
                }));

            return RefCountEntityConverter.FromServices88(response.Response);
        }

        public void SaveDefaultNumbering(RefCountEntity refCountEntity)
        {
            Execute<SaveDefaultNumberingRequest, SaveDefaultNumberingResponse>(
                new OnPrepareRequest<SaveDefaultNumberingRequest>((SaveDefaultNumberingRequest requestToPrepare) =>
                {
                    // Converted the same way as in SaveRefCountEntity, but the service's response
                    // is discarded, so no updated entity comes back.
                    requestToPrepare.RefCountEntity = RefCountEntityConverter.ToServices88(refCountEntity);
                }),
                new OnExecute<SaveDefaultNumberingRequest, SaveDefaultNumberingResponse>((IWcfNumberAllocationService service, SaveDefaultNumberingRequest argument) =>
                {
                    return service.SaveDefaultNumbering(argument);
                }));

            return;
        }

        public bool GetNumberEachTemplate()
        {
            GetNumberEachTemplateResponse response = Execute<GetNumberEachTemplateRequest, GetNumberEachTemplateResponse>(
                new OnPrepareRequest<GetNumberEachTemplateRequest>((GetNumberEachTemplateRequest requestToPrepare) =>
                {
                }),
                new OnExecute<GetNumberEachTemplateRequest, GetNumberEachTemplateResponse>((IWcfNumberAllocationService service, GetNumberEachTemplateRequest argument) =>
                {
                    return service.GetNumberEachTemplate(argument);
                }));

            // The service returns a plain bool, so it is returned directly without any converter.
            return response.Response;
        }

        public void SetNumberEachTemplate(bool setValue)
        {
            Execute<SetNumberEachTemplateRequest, SetNumberEachTemplateResponse>(
                new OnPrepareRequest<SetNumberEachTemplateRequest>((SetNumberEachTemplateRequest requestToPrepare) =>
                {
                    // The lambda captures the setValue argument and copies it onto the request,
                    // making it the only data the call sends.
                    requestToPrepare.SetValue = setValue;
                }),
                new OnExecute<SetNumberEachTemplateRequest, SetNumberEachTemplateResponse>((IWcfNumberAllocationService service, SetNumberEachTemplateRequest argument) =>
                {
                    return service.SetNumberEachTemplate(argument);
                }));

            return;
        }
    }
}
