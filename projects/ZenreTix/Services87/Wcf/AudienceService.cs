/*
 * Publishes audience layout management as service operations covering layout entities,
 * configuration parameters and default images, each forwarded to an AudienceAgent method through
 * the inherited Execute. Each operation passes its request and a lambda to Execute, which supplies
 * the agent. The lambda copies request fields into the agent call and wraps any result in the
 * response's Response property. Configuration parameters are addressed three ways: by layout name,
 * by person id, or with neither for the "My" operations. Image operations also convert between the
 * wire form and the agent's image type via TypeConversion, in both directions.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Web service class of IWcfAudienceService: each operation runs on the versioned AudienceAgent.
    /// </summary>
    public class AudienceService : SoWcfService<ZenreTix.Services87.AudienceAgent>, IWcfAudienceService
    {
        public global::ZenreTix.Services87.Wcf.WcfAudienceService.CreateDefaultAudienceLayoutEntityResponse CreateDefaultAudienceLayoutEntity(global::ZenreTix.Services87.Wcf.WcfAudienceService.CreateDefaultAudienceLayoutEntityRequest request)
        {
            // Nothing from the request is forwarded beyond handing it to Execute; the agent alone
            // decides what the default entity contains.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.CreateDefaultAudienceLayoutEntityResponse { Response = agent.CreateDefaultAudienceLayoutEntity() });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.SaveAudienceLayoutEntityResponse SaveAudienceLayoutEntity(global::ZenreTix.Services87.Wcf.WcfAudienceService.SaveAudienceLayoutEntityRequest request)
        {
            // The entity from the request goes to the agent unchanged, and the agent's return
            // value, not the submitted object, is what the caller receives.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.SaveAudienceLayoutEntityResponse { Response = agent.SaveAudienceLayoutEntity(request.AudienceLayoutEntity) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.DeleteAudienceLayoutEntityResponse DeleteAudienceLayoutEntity(global::ZenreTix.Services87.Wcf.WcfAudienceService.DeleteAudienceLayoutEntityRequest request)
        {
            // The agent call runs for its effect only and an empty response follows it; the caller
            // learns nothing but whether the call completed.
            return Execute(request, agent => { agent.DeleteAudienceLayoutEntity(request.AudienceLayoutEntityId); return new global::ZenreTix.Services87.Wcf.WcfAudienceService.DeleteAudienceLayoutEntityResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.SaveConfigParameterResponse SaveConfigParameter(global::ZenreTix.Services87.Wcf.WcfAudienceService.SaveConfigParameterRequest request)
        {
            // LayoutName and ConfigParameter are passed in that order, and the agent's result is
            // returned as Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.SaveConfigParameterResponse { Response = agent.SaveConfigParameter(request.LayoutName, request.ConfigParameter) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterValueResponse GetConfigParameterValue(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterValueRequest request)
        {
            // This operation and GetConfigParameter below take the same two request fields and
            // differ only in which agent method they call.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterValueResponse { Response = agent.GetConfigParameterValue(request.LayoutName, request.ParameterName) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterResponse GetConfigParameter(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterResponse { Response = agent.GetConfigParameter(request.LayoutName, request.ParameterName) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.DeleteConfigParameterResponse DeleteConfigParameter(global::ZenreTix.Services87.Wcf.WcfAudienceService.DeleteConfigParameterRequest request)
        {
            // Like the other deletes, this one returns an empty response once the agent call
            // finishes.
            return Execute(request, agent => { agent.DeleteConfigParameter(request.LayoutName, request.ParameterName); return new global::ZenreTix.Services87.Wcf.WcfAudienceService.DeleteConfigParameterResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetMyConfigParameterResponse GetMyConfigParameter(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetMyConfigParameterRequest request)
        {
            // The "My" variants send neither a person id nor a layout name, only ParameterName;
            // which person or layout applies is left to the agent.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetMyConfigParameterResponse { Response = agent.GetMyConfigParameter(request.ParameterName) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetMyConfigParameterValueResponse GetMyConfigParameterValue(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetMyConfigParameterValueRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetMyConfigParameterValueResponse { Response = agent.GetMyConfigParameterValue(request.ParameterName) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterValueOnPersonResponse GetConfigParameterValueOnPerson(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterValueOnPersonRequest request)
        {
            // The argument order here is ParameterName then PersonId, the reverse of the
            // layout-based calls, where the layout name comes first.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterValueOnPersonResponse { Response = agent.GetConfigParameterValueOnPerson(request.ParameterName, request.PersonId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterOnPersonResponse GetConfigParameterOnPerson(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterOnPersonRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParameterOnPersonResponse { Response = agent.GetConfigParameterOnPerson(request.ParameterName, request.PersonId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParametersByLayoutNameResponse GetConfigParametersByLayoutName(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParametersByLayoutNameRequest request)
        {
            // Whatever the agent builds for LayoutName is returned as it is; no paging or
            // filtering happens in this layer.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParametersByLayoutNameResponse { Response = agent.GetConfigParametersByLayoutName(request.LayoutName) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetMyConfigParametersResponse GetMyConfigParameters(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetMyConfigParametersRequest request)
        {
            // No request field is read at all, the same shape as GetMyAudienceLayout below.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetMyConfigParametersResponse { Response = agent.GetMyConfigParameters() });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParametersOnPersonResponse GetConfigParametersOnPerson(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParametersOnPersonRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetConfigParametersOnPersonResponse { Response = agent.GetConfigParametersOnPerson(request.PersonId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetAudienceLayoutEntityResponse GetAudienceLayoutEntity(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetAudienceLayoutEntityRequest request)
        {
            // The lookup is by AudienceLayoutEntityId, the same request field that
            // DeleteAudienceLayoutEntity sends.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetAudienceLayoutEntityResponse { Response = agent.GetAudienceLayoutEntity(request.AudienceLayoutEntityId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetAudienceLayoutByNameResponse GetAudienceLayoutByName(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetAudienceLayoutByNameRequest request)
        {
            // This is the by-name counterpart of the id lookup above and uses the same LayoutName
            // field that the configuration parameter calls take.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetAudienceLayoutByNameResponse { Response = agent.GetAudienceLayoutByName(request.LayoutName) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetMyAudienceLayoutResponse GetMyAudienceLayout(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetMyAudienceLayoutRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetMyAudienceLayoutResponse { Response = agent.GetMyAudienceLayout() });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetAudienceLayoutOnPersonResponse GetAudienceLayoutOnPerson(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetAudienceLayoutOnPersonRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetAudienceLayoutOnPersonResponse { Response = agent.GetAudienceLayoutOnPerson(request.PersonId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetDefaultProjectImageResponse GetDefaultProjectImage(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetDefaultProjectImageRequest request)
        {
            // The agent's image result goes through TypeConversion.ConvertToSerializableType
            // before it is placed in Response. Because this happens inside the lambda, the
            // conversion runs only after the agent call returns.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetDefaultProjectImageResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetDefaultProjectImage(request.LayoutName)) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.SetDefaultProjectImageResponse SetDefaultProjectImage(global::ZenreTix.Services87.Wcf.WcfAudienceService.SetDefaultProjectImageRequest request)
        {
            // ConvertToImage is evaluated as an argument, so the incoming Image is converted
            // before the agent method runs. If the conversion throws, SetDefaultProjectImage on
            // the agent is never reached.
            return Execute(request, agent => { agent.SetDefaultProjectImage(request.LayoutName, global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToImage(request.Image)); return new global::ZenreTix.Services87.Wcf.WcfAudienceService.SetDefaultProjectImageResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.SetDefaultPersonImageResponse SetDefaultPersonImage(global::ZenreTix.Services87.Wcf.WcfAudienceService.SetDefaultPersonImageRequest request)
        {
            // This follows the same convert-then-call order as SetDefaultProjectImage above, keyed
            // by LayoutName.
            return Execute(request, agent => { agent.SetDefaultPersonImage(request.LayoutName, global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToImage(request.Image)); return new global::ZenreTix.Services87.Wcf.WcfAudienceService.SetDefaultPersonImageResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetDefaultPersonImageResponse GetDefaultPersonImage(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetDefaultPersonImageRequest request)
        {
            // The person image read mirrors the project image read: the agent result is converted
            // to the serializable form inside the lambda.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetDefaultPersonImageResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetDefaultPersonImage(request.LayoutName)) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.SetDefaultCountryFlagResponse SetDefaultCountryFlag(global::ZenreTix.Services87.Wcf.WcfAudienceService.SetDefaultCountryFlagRequest request)
        {
            // Setting the country flag follows the same convert-then-call pattern as the project
            // and person images.
            return Execute(request, agent => { agent.SetDefaultCountryFlag(request.LayoutName, global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToImage(request.Image)); return new global::ZenreTix.Services87.Wcf.WcfAudienceService.SetDefaultCountryFlagResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetDefaultCountryFlagResponse GetDefaultCountryFlag(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetDefaultCountryFlagRequest request)
        {
            // Each setter in this group has a matching getter keyed by the same LayoutName, with
            // the conversion running in the opposite direction.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetDefaultCountryFlagResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetDefaultCountryFlag(request.LayoutName)) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.GetLogoImageResponse GetLogoImage(global::ZenreTix.Services87.Wcf.WcfAudienceService.GetLogoImageRequest request)
        {
            // A logo stored by SetLogoImage below comes back through ConvertToSerializableType
            // here, so a round trip passes through both TypeConversion methods.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfAudienceService.GetLogoImageResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetLogoImage(request.LayoutName)) });
        }

        public global::ZenreTix.Services87.Wcf.WcfAudienceService.SetLogoImageResponse SetLogoImage(global::ZenreTix.Services87.Wcf.WcfAudienceService.SetLogoImageRequest request)
        {
            // As with the other setters, the response is empty and only the completion of the call
            // signals success.
            return Execute(request, agent => { agent.SetLogoImage(request.LayoutName, global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToImage(request.Image)); return new global::ZenreTix.Services87.Wcf.WcfAudienceService.SetLogoImageResponse(); });
        }
    }
}
