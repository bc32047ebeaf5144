namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    ///Provides access to the services of ZenreTix CRM.
    ///</summary>
    [global::ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute(typeof(global::ZenreTix.CRM.Services.INumberAllocationAgent), global::ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services85)]
    public class NumberAllocationAgentWcfProxy : global::ZenreTix.CRM.Services.WcfProxy.Services85.SoWcfClient<global::ZenreTix.Services85.Wcf.IWcfNumberAllocationService>, global::ZenreTix.CRM.Services.INumberAllocationAgent
    {
        public ZenreTix.CRM.Services.RefCountEntity CreateDefaultRefCountEntity()
        {
            return global::ZenreTix.Services85.Converters.RefCountEntityConverter.FromServices85(
                Execute<global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.CreateDefaultRefCountEntityRequest, global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.CreateDefaultRefCountEntityResponse>(
                    delegate (global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.CreateDefaultRefCountEntityRequest request)
                    {
                    },

                    delegate (global::ZenreTix.Services85.Wcf.IWcfNumberAllocationService service, global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.CreateDefaultRefCountEntityRequest request)
                    {
                        return service.CreateDefaultRefCountEntity(request);
                    }).Response);
        }
        
        public ZenreTix.CRM.Services.RefCountEntity SaveRefCountEntity(ZenreTix.CRM.Services.RefCountEntity refCountEntity)
        {
            return global::ZenreTix.Services85.Converters.RefCountEntityConverter.FromServices85(
                Execute<global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.SaveRefCountEntityRequest, global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.SaveRefCountEntityResponse>(
                    delegate (global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.SaveRefCountEntityRequest request)
                    {
                        request.RefCountEntity = ZenreTix.Services85.Converters.RefCountEntityConverter.ToServices85(refCountEntity);
                    },

                    delegate (global::ZenreTix.Services85.Wcf.IWcfNumberAllocationService service, global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.SaveRefCountEntityRequest request)
                    {
                        return service.SaveRefCountEntity(request);
                    }).Response);
        }
        
        public void DeleteRefCountEntity(int refCountEntityId)
        {
            Execute<global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.DeleteRefCountEntityRequest, global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.DeleteRefCountEntityResponse>(
                delegate (global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.DeleteRefCountEntityRequest request)
                {
                    request.RefCountEntityId = refCountEntityId;
                },

                delegate (global::ZenreTix.Services85.Wcf.IWcfNumberAllocationService service, global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.DeleteRefCountEntityRequest request)
                {
                    return service.DeleteRefCountEntity(request);
                });
        }
        
        public ZenreTix.CRM.Services.RefCountEntity GetRefCountEntity(int refCountEntityId)
        {
            return global::ZenreTix.Services85.Converters.RefCountEntityConverter.FromServices85(
                Execute<global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.GetRefCountEntityRequest, global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.GetRefCountEntityResponse>(
                    delegate (global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.GetRefCountEntityRequest request)
                    {
                        request.RefCountEntityId = refCountEntityId;
                    },

                    delegate (global::ZenreTix.Services85.Wcf.IWcfNumberAllocationService service, global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.GetRefCountEntityRequest request)
                    {
                        return service.GetRefCountEntity(request);
                    }).Response);
        }
        
        public void SaveDefaultNumbering(ZenreTix.CRM.Services.RefCountEntity refCountEntity)
        {
            Execute<global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.SaveDefaultNumberingRequest, global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.SaveDefaultNumberingResponse>(
                delegate (global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.SaveDefaultNumberingRequest request)
                {
                    request.RefCountEntity = ZenreTix.Services85.Converters.RefCountEntityConverter.ToServices85(refCountEntity);
                },

                delegate (global::ZenreTix.Services85.Wcf.IWcfNumberAllocationService service, global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.SaveDefaultNumberingRequest request)
                {
                    return service.SaveDefaultNumbering(request);
                });
        }
        
        public bool GetNumberEachTemplate()
        {
            return Execute<global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.GetNumberEachTemplateRequest, global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.GetNumberEachTemplateResponse>(
                delegate (global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.GetNumberEachTemplateRequest request)
                {
                },

                delegate (global::ZenreTix.Services85.Wcf.IWcfNumberAllocationService service, global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.GetNumberEachTemplateRequest request)
                {
                    return service.GetNumberEachTemplate(request);
                }).Response;
        }
        
        public void SetNumberEachTemplate(bool setValue)
        {
            Execute<global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.SetNumberEachTemplateRequest, global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.SetNumberEachTemplateResponse>(
                delegate (global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.SetNumberEachTemplateRequest request)
                {
                    request.SetValue = setValue;
                },

                delegate (global::ZenreTix.Services85.Wcf.IWcfNumberAllocationService service, global::ZenreTix.Services85.Wcf.WcfNumberAllocationService.SetNumberEachTemplateRequest request)
                {
                    return service.SetNumberEachTemplate(request);
                });
        }
    }
}
#pragma warning restore 1591
