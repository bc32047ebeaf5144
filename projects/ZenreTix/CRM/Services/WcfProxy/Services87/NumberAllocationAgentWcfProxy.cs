/*
 * Implements INumberAllocationAgent by forwarding each call to the Services87 WCF number
 * allocation service through the SoWcfClient base. Every method passes Execute two lambdas: the
 * first fills the typed request, and the second calls the matching service operation with that
 * request. RefCountEntity values are converted to Services87 types on the way out and back on the
 * way in. The class keeps no state of its own.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using S87WCF = ZenreTix.Services87.Wcf;
using S87C = ZenreTix.Services87;
using ZenreTix.Services87.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    /// <summary>
    /// Binds this proxy to INumberAllocationAgent for ServiceAgentVersion.Services87. Every request,
    /// response and converter call below uses the Services87 types, so they must all change
    /// together.
    /// </summary>
    [AgentRemote(typeof(INumberAllocationAgent), ServiceAgentVersion.Services87)]
    public class NumberAllocationAgentWcfProxy : SoWcfClient<S87WCF.IWcfNumberAllocationService>, INumberAllocationAgent
    {
        #region INumberAllocationAgent Members

        /// <summary>
        /// The request initializer is empty because this operation takes no input. The returned
        /// Response is converted back into the local RefCountEntity type.
        /// </summary>
        public RefCountEntity CreateDefaultRefCountEntity()
        {
            return RefCountEntityConverter.FromServices87(
            Execute<S87WCF.WcfNumberAllocationService.CreateDefaultRefCountEntityRequest, S87WCF.WcfNumberAllocationService.CreateDefaultRefCountEntityResponse>(request =>
            {
            },
            (service, request) => service.CreateDefaultRefCountEntity(request)).Response);
           
        }

        
        public RefCountEntity SaveRefCountEntity(RefCountEntity refCountEntity)
        {
            return RefCountEntityConverter.FromServices87(
            Execute<S87WCF.WcfNumberAllocationService.SaveRefCountEntityRequest, S87WCF.WcfNumberAllocationService.SaveRefCountEntityResponse>(request =>
            {
                // The converter must run here so that the request carries the Services87 form of
                // the entity rather than the local type.
                request.RefCountEntity = RefCountEntityConverter.ToServices87(refCountEntity);
            },
            (service, request) => service.SaveRefCountEntity(request)).Response);
            
        }

        
        /// <summary>
        /// Only the id is sent. The response object is not read, so nothing comes back to the
        /// caller.
        /// </summary>
        public void DeleteRefCountEntity(int refCountEntityId)
        {
            Execute<S87WCF.WcfNumberAllocationService.DeleteRefCountEntityRequest, S87WCF.WcfNumberAllocationService.DeleteRefCountEntityResponse>(request =>
            {
                request.RefCountEntityId = refCountEntityId;
            },
            (service, request) => service.DeleteRefCountEntity(request));
            
        }

        
        /// <summary>
        /// The id is the only request field. The Response payload goes through the same
        /// FromServices87 conversion as in the save and create calls.
        /// </summary>
        public RefCountEntity GetRefCountEntity(int refCountEntityId)
        {
            return RefCountEntityConverter.FromServices87(
            Execute<S87WCF.WcfNumberAllocationService.GetRefCountEntityRequest, S87WCF.WcfNumberAllocationService.GetRefCountEntityResponse>(request =>
            {
                request.RefCountEntityId = refCountEntityId;
            },
            (service, request) => service.GetRefCountEntity(request)).Response);
        }

        
        /// <summary>
        /// Unlike SaveRefCountEntity, this call ignores the response, so the caller gets no updated
        /// entity back.
        /// </summary>
        public void SaveDefaultNumbering(RefCountEntity refCountEntity)
        {
            Execute<S87WCF.WcfNumberAllocationService.SaveDefaultNumberingRequest, S87WCF.WcfNumberAllocationService.SaveDefaultNumberingResponse>(request =>
            {
                request.RefCountEntity = RefCountEntityConverter.ToServices87(refCountEntity);
            },
            (service, request) => service.SaveDefaultNumbering(request));
        }

        
        /// <summary>
        /// Response is returned as a bool directly, with no converter, because no Services87 entity
        /// type is involved.
        /// </summary>
        public bool GetNumberEachTemplate()
        {
           return Execute<S87WCF.WcfNumberAllocationService.GetNumberEachTemplateRequest, S87WCF.WcfNumberAllocationService.GetNumberEachTemplateResponse>(request =>
            {
            },
            (service, request) => service.GetNumberEachTemplate(request)).Response;
        }

        
        /// <summary>
        /// setValue is copied straight into the request, and the response is discarded.
        /// </summary>
        public void SetNumberEachTemplate(bool setValue)
        {
            Execute<S87WCF.WcfNumberAllocationService.SetNumberEachTemplateRequest, S87WCF.WcfNumberAllocationService.SetNumberEachTemplateResponse>(request =>
            {
                request.SetValue = setValue;
            },
            (service, request) => service.SetNumberEachTemplate(request));
        }

        #endregion
    }
}
