/*
 * Exposes number-allocation operations over WCF, passing each request and a lambda to the
 * inherited Execute, which supplies a NumberAllocationAgent. Operations whose agent method returns
 * a value place it in Response. DeleteRefCountEntity, SaveDefaultNumbering and
 * SetNumberEachTemplate instead call the agent and return an empty response object. A
 * RefCountEntity arrives from the client in SaveRefCountEntity and SaveDefaultNumbering.
 * CreateDefaultRefCountEntity returns one from the agent without taking any input. The class
 * declares no fields.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Web service class of IWcfNumberAllocationService: each operation runs on the versioned NumberAllocationAgent.
    /// </summary>
    public class NumberAllocationService : SoWcfService<ZenreTix.Services84.NumberAllocationAgent>, IWcfNumberAllocationService
    {
        public global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.CreateDefaultRefCountEntityResponse CreateDefaultRefCountEntity(global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.CreateDefaultRefCountEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.CreateDefaultRefCountEntityResponse { Response = agent.CreateDefaultRefCountEntity() });
        }

        /// <summary>
        /// SaveRefCountEntity returns the agent's result, whereas SaveDefaultNumbering below takes
        /// the same RefCountEntity field and returns an empty response.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.SaveRefCountEntityResponse SaveRefCountEntity(global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.SaveRefCountEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.SaveRefCountEntityResponse { Response = agent.SaveRefCountEntity(request.RefCountEntity) });
        }

        /// <summary>
        /// Only RefCountEntityId is sent, and the response carries no data, because the agent call
        /// is run as a statement before an empty response is built.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.DeleteRefCountEntityResponse DeleteRefCountEntity(global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.DeleteRefCountEntityRequest request)
        {
            return Execute(request, agent => { agent.DeleteRefCountEntity(request.RefCountEntityId); return new global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.DeleteRefCountEntityResponse(); });
        }

        /// <summary>
        /// RefCountEntityId is forwarded alone, and the agent's result comes back in Response.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.GetRefCountEntityResponse GetRefCountEntity(global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.GetRefCountEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.GetRefCountEntityResponse { Response = agent.GetRefCountEntity(request.RefCountEntityId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.SaveDefaultNumberingResponse SaveDefaultNumbering(global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.SaveDefaultNumberingRequest request)
        {
            return Execute(request, agent => { agent.SaveDefaultNumbering(request.RefCountEntity); return new global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.SaveDefaultNumberingResponse(); });
        }

        /// <summary>
        /// GetNumberEachTemplate takes no request field and returns the agent's value.
        /// SetNumberEachTemplate below forwards SetValue and returns an empty response.
        /// </summary>
        public global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.GetNumberEachTemplateResponse GetNumberEachTemplate(global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.GetNumberEachTemplateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.GetNumberEachTemplateResponse { Response = agent.GetNumberEachTemplate() });
        }

        public global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.SetNumberEachTemplateResponse SetNumberEachTemplate(global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.SetNumberEachTemplateRequest request)
        {
            return Execute(request, agent => { agent.SetNumberEachTemplate(request.SetValue); return new global::ZenreTix.Services84.Wcf.WcfNumberAllocationService.SetNumberEachTemplateResponse(); });
        }
    }
}
