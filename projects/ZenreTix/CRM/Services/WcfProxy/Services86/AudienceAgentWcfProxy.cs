/*
 * Forwards every IAudienceAgent call to the Services86 WCF audience service, one remote operation
 * per method. Each method follows the same path. The first delegate given to the inherited Execute
 * fills a typed request, the second invokes the matching service operation, and the returned
 * result's Response is translated back into a local type. Layout entities and config parameters go
 * through the Services86 converters in both directions, images go through TypeConversion, and
 * plain strings are returned as they arrive. Methods hold no state between calls, so they can be
 * called in any order.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    using System.Drawing;
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.CRM.Services.Util;
    using Services86 = ZenreTix.Services86.Wcf;
    using Converters = ZenreTix.Services86.Converters;

    /// <summary>
    /// The attribute ties this class to the IAudienceAgent contract and the Services86 service
    /// version. The base class is generic over the Services86 service interface, which is what
    /// gives the second lambda in every Execute call a typed service to invoke.
    /// </summary>
    [AgentRemote(typeof(IAudienceAgent), ServiceAgentVersion.Services86)]
    public class AudienceAgentWcfProxy : SoWcfClient<Services86.IWcfAudienceService>, IAudienceAgent
    {
        /// <summary>
        /// Asks the service for a new default layout entity. Nothing is saved by this call.
        /// </summary>
        public AudienceLayoutEntity CreateDefaultAudienceLayoutEntity()
        {
            // Execute is given explicit request and response types because each operation has its
            // own pair of wrappers. The initializer is empty because this operation takes no
            // arguments, but a request is still sent.
            var result = this.Execute<Services86.WcfAudienceService.CreateDefaultAudienceLayoutEntityRequest, Services86.WcfAudienceService.CreateDefaultAudienceLayoutEntityResponse>(
                request =>
                {
                },
                (service, request) => service.CreateDefaultAudienceLayoutEntity(request));

            // The response carries the Services86 form of the entity, so it must be converted
            // before it can be returned as the local AudienceLayoutEntity.
            return Converters.AudienceLayoutEntityConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Sends the whole entity and returns the service's version of it. Callers should use the
        /// returned object rather than the one they passed in, because it is a separate conversion
        /// of whatever the service sent back.
        /// </summary>
        public AudienceLayoutEntity SaveAudienceLayoutEntity(AudienceLayoutEntity audienceLayoutEntity)
        {
            var result = this.Execute<Services86.WcfAudienceService.SaveAudienceLayoutEntityRequest, Services86.WcfAudienceService.SaveAudienceLayoutEntityResponse>(
                request =>
                {
                    // The local entity is converted into the wire type before being placed on the
                    // request. The service contract cannot carry the local class directly.
                    request.AudienceLayoutEntity = Converters.AudienceLayoutEntityConverter.ToServices86(audienceLayoutEntity);
                },
                (service, request) => service.SaveAudienceLayoutEntity(request));

            // The result is rebuilt from the response through the same converter, in the opposite
            // direction.
            return Converters.AudienceLayoutEntityConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Removes a layout entity by id only. No entity object has to be loaded first.
        /// </summary>
        public void DeleteAudienceLayoutEntity(int audienceLayoutEntityId)
        {
            // The Execute result is not kept, so nothing from the response reaches the caller.
            this.Execute<Services86.WcfAudienceService.DeleteAudienceLayoutEntityRequest, Services86.WcfAudienceService.DeleteAudienceLayoutEntityResponse>(
                request =>
                {
                    request.AudienceLayoutEntityId = audienceLayoutEntityId;
                },
                (service, request) => service.DeleteAudienceLayoutEntity(request));
        }

        /// <summary>
        /// Saves one parameter under a layout name. The name travels as a separate field next to
        /// the converted parameter, so the parameter object does not carry it.
        /// </summary>
        public AudienceConfigParameter SaveConfigParameter(string layoutName, AudienceConfigParameter configParameter)
        {
            var result = this.Execute<Services86.WcfAudienceService.SaveConfigParameterRequest, Services86.WcfAudienceService.SaveConfigParameterResponse>(
                request =>
                {
                    request.LayoutName = layoutName;
                    // The converter produces the Services86 parameter shape expected by
                    // SaveConfigParameterRequest.
                    request.ConfigParameter = Converters.AudienceConfigParameterConverter.ToServices86(configParameter);
                },
                (service, request) => service.SaveConfigParameter(request));

            // Returns the parameter as the service echoes it back after saving.
            return Converters.AudienceConfigParameterConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Fetches only the value of a parameter for a given layout, so no converter is needed.
        /// </summary>
        public string GetConfigParameterValue(string layoutName, string parameterName)
        {
            var result = this.Execute<Services86.WcfAudienceService.GetConfigParameterValueRequest, Services86.WcfAudienceService.GetConfigParameterValueResponse>(
                request =>
                {
                    request.LayoutName = layoutName;
                    request.ParameterName = parameterName;
                },
                (service, request) => service.GetConfigParameterValue(request));

            // The response is already a string and is passed through unchanged.
            return result.Response;
        }

        /// <summary>
        /// Uses the same two keys as GetConfigParameterValue but returns the whole parameter
        /// object. It is converted from the Services86 form.
        /// </summary>
        public AudienceConfigParameter GetConfigParameter(string layoutName, string parameterName)
        {
            var result = this.Execute<Services86.WcfAudienceService.GetConfigParameterRequest, Services86.WcfAudienceService.GetConfigParameterResponse>(
                request =>
                {
                    request.LayoutName = layoutName;
                    request.ParameterName = parameterName;
                },
                (service, request) => service.GetConfigParameter(request));

            return Converters.AudienceConfigParameterConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Deletes the parameter identified by the layout name and parameter name pair. Nothing is
        /// returned.
        /// </summary>
        public void DeleteConfigParameter(string layoutName, string parameterName)
        {
            this.Execute<Services86.WcfAudienceService.DeleteConfigParameterRequest, Services86.WcfAudienceService.DeleteConfigParameterResponse>(
                request =>
                {
                    request.LayoutName = layoutName;
                    request.ParameterName = parameterName;
                },
                (service, request) => service.DeleteConfigParameter(request));
        }

        /// <summary>
        /// Sends only the parameter name with no layout or person. The service decides which
        /// settings apply.
        /// </summary>
        public AudienceConfigParameter GetMyConfigParameter(string parameterName)
        {
            var result = this.Execute<Services86.WcfAudienceService.GetMyConfigParameterRequest, Services86.WcfAudienceService.GetMyConfigParameterResponse>(
                request =>
                {
                    request.ParameterName = parameterName;
                },
                (service, request) => service.GetMyConfigParameter(request));

            return Converters.AudienceConfigParameterConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// This is the string-only variant of GetMyConfigParameter. The response is returned
        /// without conversion.
        /// </summary>
        public string GetMyConfigParameterValue(string parameterName)
        {
            var result = this.Execute<Services86.WcfAudienceService.GetMyConfigParameterValueRequest, Services86.WcfAudienceService.GetMyConfigParameterValueResponse>(
                request =>
                {
                    request.ParameterName = parameterName;
                },
                (service, request) => service.GetMyConfigParameterValue(request));

            return result.Response;
        }

        /// <summary>
        /// Looks up the value by person id instead of layout name. Note the argument order,
        /// parameterName then personId, which is the reverse of the layout-based methods'
        /// name-first style.
        /// </summary>
        public string GetConfigParameterValueOnPerson(string parameterName, int personId)
        {
            var result = this.Execute<Services86.WcfAudienceService.GetConfigParameterValueOnPersonRequest, Services86.WcfAudienceService.GetConfigParameterValueOnPersonResponse>(
                request =>
                {
                    request.ParameterName = parameterName;
                    request.PersonId = personId;
                },
                (service, request) => service.GetConfigParameterValueOnPerson(request));

            return result.Response;
        }

        /// <summary>
        /// Does the same person-based lookup as GetConfigParameterValueOnPerson but returns the
        /// full converted parameter.
        /// </summary>
        public AudienceConfigParameter GetConfigParameterOnPerson(string parameterName, int personId)
        {
            var result = this.Execute<Services86.WcfAudienceService.GetConfigParameterOnPersonRequest, Services86.WcfAudienceService.GetConfigParameterOnPersonResponse>(
                request =>
                {
                    request.ParameterName = parameterName;
                    request.PersonId = personId;
                },
                (service, request) => service.GetConfigParameterOnPerson(request));

            return Converters.AudienceConfigParameterConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Returns an array. The FromServices86 overload used here converts the whole response
        /// array in one call.
        /// </summary>
        public AudienceConfigParameter[] GetConfigParametersByLayoutName(string layoutName)
        {
            var result = this.Execute<Services86.WcfAudienceService.GetConfigParametersByLayoutNameRequest, Services86.WcfAudienceService.GetConfigParametersByLayoutNameResponse>(
                request =>
                {
                    request.LayoutName = layoutName;
                },
                (service, request) => service.GetConfigParametersByLayoutName(request));

            // The array overload of the converter is selected by the response type, not by this
            // method's name.
            return Converters.AudienceConfigParameterConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Takes no arguments, so the request initializer is empty. The result is a converted
        /// array.
        /// </summary>
        public AudienceConfigParameter[] GetMyConfigParameters()
        {
            var result = this.Execute<Services86.WcfAudienceService.GetMyConfigParametersRequest, Services86.WcfAudienceService.GetMyConfigParametersResponse>(
                request =>
                {
                },
                (service, request) => service.GetMyConfigParameters(request));

            return Converters.AudienceConfigParameterConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Returns every parameter that applies to the given person, converted as an array.
        /// </summary>
        public AudienceConfigParameter[] GetConfigParametersOnPerson(int personId)
        {
            var result = this.Execute<Services86.WcfAudienceService.GetConfigParametersOnPersonRequest, Services86.WcfAudienceService.GetConfigParametersOnPersonResponse>(
                request =>
                {
                    request.PersonId = personId;
                },
                (service, request) => service.GetConfigParametersOnPerson(request));

            return Converters.AudienceConfigParameterConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Reads a single layout entity by its numeric id.
        /// </summary>
        public AudienceLayoutEntity GetAudienceLayoutEntity(int audienceLayoutEntityId)
        {
            var result = this.Execute<Services86.WcfAudienceService.GetAudienceLayoutEntityRequest, Services86.WcfAudienceService.GetAudienceLayoutEntityResponse>(
                request =>
                {
                    request.AudienceLayoutEntityId = audienceLayoutEntityId;
                },
                (service, request) => service.GetAudienceLayoutEntity(request));

            return Converters.AudienceLayoutEntityConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Reads a layout entity by name instead of by id. It goes through the same converter as
        /// the other layout reads.
        /// </summary>
        public AudienceLayoutEntity GetAudienceLayoutByName(string layoutName)
        {
            var result = this.Execute<Services86.WcfAudienceService.GetAudienceLayoutByNameRequest, Services86.WcfAudienceService.GetAudienceLayoutByNameResponse>(
                request =>
                {
                    request.LayoutName = layoutName;
                },
                (service, request) => service.GetAudienceLayoutByName(request));

            return Converters.AudienceLayoutEntityConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Takes no arguments, so the request is empty and the service alone decides which layout
        /// to return.
        /// </summary>
        public AudienceLayoutEntity GetMyAudienceLayout()
        {
            var result = this.Execute<Services86.WcfAudienceService.GetMyAudienceLayoutRequest, Services86.WcfAudienceService.GetMyAudienceLayoutResponse>(
                request =>
                {
                },
                (service, request) => service.GetMyAudienceLayout(request));

            return Converters.AudienceLayoutEntityConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Fetches the layout that applies to a given person id.
        /// </summary>
        public AudienceLayoutEntity GetAudienceLayoutOnPerson(int personId)
        {
            var result = this.Execute<Services86.WcfAudienceService.GetAudienceLayoutOnPersonRequest, Services86.WcfAudienceService.GetAudienceLayoutOnPersonResponse>(
                request =>
                {
                    request.PersonId = personId;
                },
                (service, request) => service.GetAudienceLayoutOnPerson(request));

            return Converters.AudienceLayoutEntityConverter.FromServices86(result.Response);
        }

        /// <summary>
        /// Images come back from the service in a serialized form and are turned into
        /// System.Drawing images by TypeConversion.
        /// </summary>
        public Image GetDefaultProjectImage(string layoutName)
        {
            var result = this.Execute<Services86.WcfAudienceService.GetDefaultProjectImageRequest, Services86.WcfAudienceService.GetDefaultProjectImageResponse>(
                request =>
                {
                    request.LayoutName = layoutName;
                },
                (service, request) => service.GetDefaultProjectImage(request));

            // ConvertToImage rebuilds an Image from the response value. Whatever that helper does
            // with an empty response is what the caller gets.
            return TypeConversion.ConvertToImage(result.Response);
        }

        /// <summary>
        /// The image is serialized by ConvertToBase64String before sending, so the request carries
        /// a string rather than an Image object.
        /// </summary>
        public void SetDefaultProjectImage(string layoutName, Image image)
        {
            this.Execute<Services86.WcfAudienceService.SetDefaultProjectImageRequest, Services86.WcfAudienceService.SetDefaultProjectImageResponse>(
                request =>
                {
                    request.LayoutName = layoutName;
                    // This is the same conversion used by all four setters, so every image stored
                    // through this proxy is encoded the same way.
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                (service, request) => service.SetDefaultProjectImage(request));
        }

        /// <summary>
        /// This mirrors SetDefaultProjectImage but targets the person image operation. Only the
        /// request type and service call differ.
        /// </summary>
        public void SetDefaultPersonImage(string layoutName, Image image)
        {
            this.Execute<Services86.WcfAudienceService.SetDefaultPersonImageRequest, Services86.WcfAudienceService.SetDefaultPersonImageResponse>(
                request =>
                {
                    request.LayoutName = layoutName;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                (service, request) => service.SetDefaultPersonImage(request));
        }

        /// <summary>
        /// This is the counterpart of SetDefaultPersonImage. It decodes the response back into an
        /// Image.
        /// </summary>
        public Image GetDefaultPersonImage(string layoutName)
        {
            var result = this.Execute<Services86.WcfAudienceService.GetDefaultPersonImageRequest, Services86.WcfAudienceService.GetDefaultPersonImageResponse>(
                request =>
                {
                    request.LayoutName = layoutName;
                },
                (service, request) => service.GetDefaultPersonImage(request));

            return TypeConversion.ConvertToImage(result.Response);
        }

        /// <summary>
        /// Stores the default country flag image for the named layout, serialized the same way as
        /// the other images.
        /// </summary>
        public void SetDefaultCountryFlag(string layoutName, Image image)
        {
            this.Execute<Services86.WcfAudienceService.SetDefaultCountryFlagRequest, Services86.WcfAudienceService.SetDefaultCountryFlagResponse>(
                request =>
                {
                    request.LayoutName = layoutName;
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                (service, request) => service.SetDefaultCountryFlag(request));
        }

        /// <summary>
        /// Reads the default country flag for the layout and decodes it with ConvertToImage.
        /// </summary>
        public Image GetDefaultCountryFlag(string layoutName)
        {
            var result = this.Execute<Services86.WcfAudienceService.GetDefaultCountryFlagRequest, Services86.WcfAudienceService.GetDefaultCountryFlagResponse>(
                request =>
                {
                    request.LayoutName = layoutName;
                },
                (service, request) => service.GetDefaultCountryFlag(request));

            return TypeConversion.ConvertToImage(result.Response);
        }

        /// <summary>
        /// Reads the logo for the named layout and decodes it with ConvertToImage, exactly like the
        /// other image getters.
        /// </summary>
        public Image GetLogoImage(string layoutName)
        {
            var result = this.Execute<Services86.WcfAudienceService.GetLogoImageRequest, Services86.WcfAudienceService.GetLogoImageResponse>(
                request =>
                {
                    request.LayoutName = layoutName;
                },
                (service, request) => service.GetLogoImage(request));

            return TypeConversion.ConvertToImage(result.Response);
        }

        /// <summary>
        /// Uploads the logo for the named layout. Like every setter here, it returns nothing.
        /// </summary>
        public void SetLogoImage(string layoutName, Image image)
        {
            this.Execute<Services86.WcfAudienceService.SetLogoImageRequest, Services86.WcfAudienceService.SetLogoImageResponse>(
                request =>
                {
                    request.LayoutName = layoutName;
                    // The logo is converted to a string through ConvertToBase64String, so it
                    // matches what GetLogoImage later decodes.
                    request.Image = TypeConversion.ConvertToBase64String(image);
                },
                (service, request) => service.SetLogoImage(request));
        }
    }
}
