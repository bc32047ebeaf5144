/*
 * Implements the audience agent interface as a client of a WCF audience service, with one method
 * per service operation. Every method follows the same path: it calls the inherited Execute with
 * one delegate that fills the typed request object it is handed and one that passes that request
 * to the matching operation on IWcfAudienceService, then reads the Response property of what
 * Execute returns. Layout entities and config parameters pass through the Services85 converters in
 * both directions, and images travel as strings through TypeConversion. The class declares no
 * fields, so its methods share no state of their own and need no particular call order.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services85.Wcf;
using System.Drawing;
using ZenreTix.Services85.Converters;
using ZenreTix.CRM.Services.Util;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// The attribute ties this proxy to IAudienceAgent and to the Services85 agent version, and the
    /// base class supplies Execute, typed on the WCF service contract.
    /// </summary>
    [AgentRemote(typeof(IAudienceAgent), ServiceAgentVersion.Services85)]
    public class AudienceAgentWcfProxy : SoWcfClient<IWcfAudienceService>, IAudienceAgent
    {
        public AudienceLayoutEntity CreateDefaultAudienceLayoutEntity()
        {
            // The fill delegate is empty because this operation takes no inputs, so the request
            // goes out with nothing set by this method; the layout entity in the response is
            // converted from the Services85 type before it is returned.
            return AudienceLayoutEntityConverter.FromServices85(Execute<WcfAudienceService.CreateDefaultAudienceLayoutEntityRequest, WcfAudienceService.CreateDefaultAudienceLayoutEntityResponse>(delegate(WcfAudienceService.CreateDefaultAudienceLayoutEntityRequest request) { }, (service, request) => service.CreateDefaultAudienceLayoutEntity(request)).Response);
        }

        public AudienceLayoutEntity SaveAudienceLayoutEntity(AudienceLayoutEntity audienceLayoutEntity)
        {
            // The argument is converted to the Services85 type before it is placed on the request,
            // and the value returned is the response's entity converted back, not the object the
            // caller passed in.
            return AudienceLayoutEntityConverter.FromServices85(Execute<WcfAudienceService.SaveAudienceLayoutEntityRequest, WcfAudienceService.SaveAudienceLayoutEntityResponse>(request => request.AudienceLayoutEntity = AudienceLayoutEntityConverter.ToServices85(audienceLayoutEntity), (service, request) => service.SaveAudienceLayoutEntity(request)).Response);
        }

        public void DeleteAudienceLayoutEntity(int audienceLayoutEntityId)
        {
            // Only the id is sent, and the result of Execute is discarded, so the method gives the
            // caller nothing to show what the service did.
            Execute<WcfAudienceService.DeleteAudienceLayoutEntityRequest, WcfAudienceService.DeleteAudienceLayoutEntityResponse>(request => request.AudienceLayoutEntityId = audienceLayoutEntityId, (service, request) => service.DeleteAudienceLayoutEntity(request));
        }

        public AudienceConfigParameter SaveConfigParameter(string layoutName, AudienceConfigParameter configParameter)
        {
            // Both request fields are set inside one delegate, so the layout name and the
            // converted parameter go out together in a single call, and the saved parameter from
            // the response is converted back for the caller.
            return AudienceConfigParameterConverter.FromServices85(Execute<WcfAudienceService.SaveConfigParameterRequest, WcfAudienceService.SaveConfigParameterResponse>(delegate(WcfAudienceService.SaveConfigParameterRequest request)
            {
                request.LayoutName = layoutName;
                request.ConfigParameter = AudienceConfigParameterConverter.ToServices85(configParameter);
            }, (service, request) => service.SaveConfigParameter(request)).Response);
        }

        public String GetConfigParameterValue(string layoutName, string parameterName)
        {
            // No converter is used here because the Response of this operation is already the
            // string value; GetConfigParameter below takes the same two keys but returns a
            // converted AudienceConfigParameter instead.
            return Execute<WcfAudienceService.GetConfigParameterValueRequest, WcfAudienceService.GetConfigParameterValueResponse>(delegate(WcfAudienceService.GetConfigParameterValueRequest request)
            {
                request.LayoutName = layoutName;
                request.ParameterName = parameterName;
            }, (service, request) => service.GetConfigParameterValue(request)).Response;
        }

        public AudienceConfigParameter GetConfigParameter(string layoutName, string parameterName)
        {
            return AudienceConfigParameterConverter.FromServices85(Execute<WcfAudienceService.GetConfigParameterRequest, WcfAudienceService.GetConfigParameterResponse>(delegate(WcfAudienceService.GetConfigParameterRequest request)
            {
                request.LayoutName = layoutName;
                request.ParameterName = parameterName;
            }, (service, request) => service.GetConfigParameter(request)).Response);
        }

        public void DeleteConfigParameter(string layoutName, string parameterName)
        {
            // The layout name and parameter name together identify what to delete; as with the
            // other deletes and setters, the response is ignored.
            Execute<WcfAudienceService.DeleteConfigParameterRequest, WcfAudienceService.DeleteConfigParameterResponse>(delegate(WcfAudienceService.DeleteConfigParameterRequest request)
            {
                request.LayoutName = layoutName;
                request.ParameterName = parameterName;
            }, (service, request) => service.DeleteConfigParameter(request));
        }

        /// <summary>
        /// The My variants set only the parameter name on the request, unlike the OnPerson
        /// variants, which also send a PersonId, and the layout-name variants, which send a
        /// LayoutName.
        /// </summary>
        public AudienceConfigParameter GetMyConfigParameter(string parameterName)
        {
            return AudienceConfigParameterConverter.FromServices85(Execute<WcfAudienceService.GetMyConfigParameterRequest, WcfAudienceService.GetMyConfigParameterResponse>(delegate(WcfAudienceService.GetMyConfigParameterRequest request)
            {
                request.ParameterName = parameterName;
            }, (service, request) => service.GetMyConfigParameter(request)).Response);
        }

        public String GetMyConfigParameterValue(string parameterName)
        {
            // Same request shape as GetMyConfigParameter, but the string response is returned
            // without conversion.
            return Execute<WcfAudienceService.GetMyConfigParameterValueRequest, WcfAudienceService.GetMyConfigParameterValueResponse>(delegate(WcfAudienceService.GetMyConfigParameterValueRequest request)
            {
                request.ParameterName = parameterName;
            }, (service, request) => service.GetMyConfigParameterValue(request)).Response;
        }

        public String GetConfigParameterValueOnPerson(string parameterName, int personId)
        {
            // The person is passed as an id and set on the request next to the parameter name, and
            // the string response is returned as is.
            return Execute<WcfAudienceService.GetConfigParameterValueOnPersonRequest, WcfAudienceService.GetConfigParameterValueOnPersonResponse>(delegate(WcfAudienceService.GetConfigParameterValueOnPersonRequest request)
            {
                request.ParameterName = parameterName;
                request.PersonId = personId;
            }, (service, request) => service.GetConfigParameterValueOnPerson(request)).Response;
        }

        public AudienceConfigParameter GetConfigParameterOnPerson(string parameterName, int personId)
        {
            // Sends the same two fields as GetConfigParameterValueOnPerson but converts the
            // response into an AudienceConfigParameter.
            return AudienceConfigParameterConverter.FromServices85(Execute<WcfAudienceService.GetConfigParameterOnPersonRequest, WcfAudienceService.GetConfigParameterOnPersonResponse>(delegate(WcfAudienceService.GetConfigParameterOnPersonRequest request)
            {
                request.ParameterName = parameterName;
                request.PersonId = personId;
            }, (service, request) => service.GetConfigParameterOnPerson(request)).Response);
        }

        public AudienceConfigParameter[] GetConfigParametersByLayoutName(string layoutName)
        {
            // Here the array overload of FromServices85 is used, converting the whole response
            // array in one call rather than element by element in this method.
            return AudienceConfigParameterConverter.FromServices85(Execute< WcfAudienceService.GetConfigParametersByLayoutNameRequest, WcfAudienceService.GetConfigParametersByLayoutNameResponse>(delegate(WcfAudienceService.GetConfigParametersByLayoutNameRequest request)
            {
                request.LayoutName = layoutName;
            }, (service, request) => service.GetConfigParametersByLayoutName(request)).Response);
        }

        public AudienceConfigParameter[] GetMyConfigParameters()
        {
            // The fill delegate is empty, so the only thing that distinguishes this call is the
            // operation invoked.
            return AudienceConfigParameterConverter.FromServices85(Execute<WcfAudienceService.GetMyConfigParametersRequest, WcfAudienceService.GetMyConfigParametersResponse>(delegate(WcfAudienceService.GetMyConfigParametersRequest request)
            {

            }, (service, request) => service.GetMyConfigParameters(request)).Response);
        }

        public AudienceConfigParameter[] GetConfigParametersOnPerson(int personId)
        {
            // Returns every parameter for the given person id as a converted array, the
            // person-keyed counterpart of GetConfigParametersByLayoutName.
            return AudienceConfigParameterConverter.FromServices85(Execute<WcfAudienceService.GetConfigParametersOnPersonRequest, WcfAudienceService.GetConfigParametersOnPersonResponse>(delegate(WcfAudienceService.GetConfigParametersOnPersonRequest request)
            {
                request.PersonId = personId;
            }, (service, request) => service.GetConfigParametersOnPerson(request)).Response);
        }

        public AudienceLayoutEntity GetAudienceLayoutEntity(int audienceLayoutEntityId)
        {
            // Layout lookups come in four forms from here on, by entity id, by layout name, with
            // no key, and by person id, and each converts its response with
            // AudienceLayoutEntityConverter in the same way.
            return AudienceLayoutEntityConverter.FromServices85(Execute<WcfAudienceService.GetAudienceLayoutEntityRequest, WcfAudienceService.GetAudienceLayoutEntityResponse>(delegate(WcfAudienceService.GetAudienceLayoutEntityRequest request)
            {
                request.AudienceLayoutEntityId = audienceLayoutEntityId;
            }, (service, request) => service.GetAudienceLayoutEntity(request)).Response);
        }

        public AudienceLayoutEntity GetAudienceLayoutByName(string layoutName)
        {
            return AudienceLayoutEntityConverter.FromServices85(Execute<WcfAudienceService.GetAudienceLayoutByNameRequest, WcfAudienceService.GetAudienceLayoutByNameResponse>(delegate(WcfAudienceService.GetAudienceLayoutByNameRequest request)
            {
                request.LayoutName = layoutName;
            }, (service, request) => service.GetAudienceLayoutByName(request)).Response);
        }

        public AudienceLayoutEntity GetMyAudienceLayout()
        {
            // No key is set on the request, in contrast to the other three layout lookups.
            return AudienceLayoutEntityConverter.FromServices85(Execute<WcfAudienceService.GetMyAudienceLayoutRequest, WcfAudienceService.GetMyAudienceLayoutResponse>(delegate(WcfAudienceService.GetMyAudienceLayoutRequest request)
            {
            }, (service, request) => service.GetMyAudienceLayout(request)).Response);
        }

        public AudienceLayoutEntity GetAudienceLayoutOnPerson(int personId)
        {
            return AudienceLayoutEntityConverter.FromServices85(Execute<WcfAudienceService.GetAudienceLayoutOnPersonRequest, WcfAudienceService.GetAudienceLayoutOnPersonResponse>(delegate(WcfAudienceService.GetAudienceLayoutOnPersonRequest request)
            {
                request.PersonId = personId;
            }, (service, request) => service.GetAudienceLayoutOnPerson(request)).Response);
        }

        public Image GetDefaultProjectImage(string layoutName)
        {
            // The response is a string that TypeConversion.ConvertToImage turns into an Image; the
            // setters use ConvertToBase64String for the opposite direction, so stored images pass
            // through these two helpers both ways.
            return TypeConversion.ConvertToImage(Execute<WcfAudienceService.GetDefaultProjectImageRequest, WcfAudienceService.GetDefaultProjectImageResponse>(delegate(WcfAudienceService.GetDefaultProjectImageRequest request)
            {
                request.LayoutName = layoutName;
            }, (service, request) => service.GetDefaultProjectImage(request)).Response);
        }

        public void SetDefaultProjectImage(string layoutName, System.Drawing.Image image)
        {
            // The image is converted to a string before it is put on the request, alongside the
            // layout name that selects where it is stored; the response is discarded.
            Execute<WcfAudienceService.SetDefaultProjectImageRequest, WcfAudienceService.SetDefaultProjectImageResponse>(delegate(WcfAudienceService.SetDefaultProjectImageRequest request)
            {
                request.LayoutName = layoutName;
                request.Image = TypeConversion.ConvertToBase64String(image);
            }, (service, request) => service.SetDefaultProjectImage(request));
        }

        public void SetDefaultPersonImage(string layoutName, System.Drawing.Image image)
        {
            // Same shape as SetDefaultProjectImage but sent to the person-image operation, so the
            // two defaults are stored separately per layout name.
            Execute<WcfAudienceService.SetDefaultPersonImageRequest, WcfAudienceService.SetDefaultPersonImageResponse>(delegate(WcfAudienceService.SetDefaultPersonImageRequest request)
            {
                request.LayoutName = layoutName;
                request.Image = TypeConversion.ConvertToBase64String(image);
            }, (service, request) => service.SetDefaultPersonImage(request));
        }

        public Image GetDefaultPersonImage(string layoutName)
        {
            // Reads back what SetDefaultPersonImage stored for the layout name, converting the
            // string response into an Image.
            return TypeConversion.ConvertToImage(Execute<WcfAudienceService.GetDefaultPersonImageRequest, WcfAudienceService.GetDefaultPersonImageResponse>(delegate(WcfAudienceService.GetDefaultPersonImageRequest request)
            {
                request.LayoutName = layoutName;
            }, (service, request) => service.GetDefaultPersonImage(request)).Response);
        }

        public void SetDefaultCountryFlag(string layoutName, System.Drawing.Image image)
        {
            // The country flag follows the same string conversion as the other image setters,
            // keyed by layout name.
            Execute<WcfAudienceService.SetDefaultCountryFlagRequest, WcfAudienceService.SetDefaultCountryFlagResponse>(delegate(WcfAudienceService.SetDefaultCountryFlagRequest request)
            {
                request.LayoutName = layoutName;
                request.Image = TypeConversion.ConvertToBase64String(image);
            }, (service, request) => service.SetDefaultCountryFlag(request));
        }

        public Image GetDefaultCountryFlag(string layoutName)
        {
            // The counterpart of SetDefaultCountryFlag, converting the string response into an
            // Image.
            return TypeConversion.ConvertToImage(Execute<WcfAudienceService.GetDefaultCountryFlagRequest, WcfAudienceService.GetDefaultCountryFlagResponse>(delegate(WcfAudienceService.GetDefaultCountryFlagRequest request)
            {
                request.LayoutName = layoutName;
            }, (service, request) => service.GetDefaultCountryFlag(request)).Response);
        }

        public Image GetLogoImage(string layoutName)
        {
            // The logo is fetched by layout name and converted like the other images.
            return TypeConversion.ConvertToImage(Execute<WcfAudienceService.GetLogoImageRequest, WcfAudienceService.GetLogoImageResponse>(delegate(WcfAudienceService.GetLogoImageRequest request)
            {
                request.LayoutName = layoutName;
            }, (service, request) => service.GetLogoImage(request)).Response);
        }

        public void SetLogoImage(string layoutName, System.Drawing.Image image)
        {
            // The final setter repeats the pattern: layout name plus converted image string, with
            // the response ignored.
            Execute<WcfAudienceService.SetLogoImageRequest, WcfAudienceService.SetLogoImageResponse>(delegate(WcfAudienceService.SetLogoImageRequest request)
            {
                request.LayoutName = layoutName;
                request.Image = TypeConversion.ConvertToBase64String(image);
            }, (service, request) => service.SetLogoImage(request));
        }
    }
}
