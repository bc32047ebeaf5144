namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Services84.Converters;

    using Wcf = ZenreTix.Services84.Wcf;

    using Util = ZenreTix.CRM.Services.Util;

    /// <summary>
    /// The AgentRemote attribute binds this class as the version 84 implementation of
    /// IAudienceAgent. Changing the interface type or the version value changes which callers get
    /// this proxy.
    /// </summary>
    [AgentRemote(typeof(IAudienceAgent), ServiceAgentVersion.Services84)]
    public class AudienceAgentWcfProxy : SoWcfClient<Wcf.IWcfAudienceService>, IAudienceAgent
    {
        #region IAudienceAgent

        /// <summary>
        /// Creates an AudienceLayoutEntity based on the settings of the Default AudienceLayout
        /// </summary>
        /// <returns>AudienceLayoutEntity based on the Default AudienceLayout</returns>
        public AudienceLayoutEntity CreateDefaultAudienceLayoutEntity()
        {
          // Each method follows the same two-step shape. The first delegate fills the request, and
          // the second one calls the matching service operation. Only the Response field of the
          // reply is then used, converted where the types differ. This request has nothing to set,
          // so its filler delegate is left empty.
          return AudienceLayoutEntityConverter.FromServices84(
            Execute<Wcf.WcfAudienceService.CreateDefaultAudienceLayoutEntityRequest, Wcf.WcfAudienceService.CreateDefaultAudienceLayoutEntityResponse>(
                delegate(Wcf.WcfAudienceService.CreateDefaultAudienceLayoutEntityRequest request)
                {
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.CreateDefaultAudienceLayoutEntityRequest request)
                {
                    return service.CreateDefaultAudienceLayoutEntity(request);
                }).Response);
        }

        /// <summary>
        /// Saves an AudienceLayoutEntity in the database
        /// </summary>
        /// <param name="audienceLayoutEntity">AudienceLayoutEntity to save</param>
        /// <returns>AudienceLayoutEntity that was saved</returns>
        public AudienceLayoutEntity SaveAudienceLayoutEntity(AudienceLayoutEntity audienceLayoutEntity)
        {
          // The saved entity is read back from the service reply and converted again. Callers
          // should use this returned object rather than the one they passed in, because the reply
          // may carry values set by the service.
          return AudienceLayoutEntityConverter.FromServices84(
            Execute<Wcf.WcfAudienceService.SaveAudienceLayoutEntityRequest, Wcf.WcfAudienceService.SaveAudienceLayoutEntityResponse>(
                delegate(Wcf.WcfAudienceService.SaveAudienceLayoutEntityRequest request)
                {
                    // The entity is converted into the version 84 wire type inside the filler
                    // delegate. Any error from the converter therefore arises while the request is
                    // being built, before the service operation is called.
                    request.AudienceLayoutEntity = AudienceLayoutEntityConverter.ToServices84(audienceLayoutEntity);
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.SaveAudienceLayoutEntityRequest request)
                {
                    return service.SaveAudienceLayoutEntity(request);
                }).Response);
        }

        /// <summary>
        /// Deletes an AudienceLayoutEntity in the database
        /// </summary>
        public void DeleteAudienceLayoutEntity(int audienceLayoutEntityId)
        {
          // Delete calls ignore the response object from Execute, so this method gives the caller
          // nothing back. A layout that could not be deleted is reported only if Execute or the
          // service raises an error.
          this.Execute<Wcf.WcfAudienceService.DeleteAudienceLayoutEntityRequest, Wcf.WcfAudienceService.DeleteAudienceLayoutEntityResponse>(
                delegate(Wcf.WcfAudienceService.DeleteAudienceLayoutEntityRequest request)
                {
                    request.AudienceLayoutEntityId = audienceLayoutEntityId;
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.DeleteAudienceLayoutEntityRequest request)
                {
                    return service.DeleteAudienceLayoutEntity(request);
                });                    
        }

        /// <summary>
        /// Saves a AudienceConfigParameter in the database
        /// </summary>
        /// <param name="layoutName">Name of the AudienceLayout the AudienceConfigParameter is connected to</param>
        /// <param name="configParameter">AudienceConfigParameter you any to save in the database</param>
        /// <returns>Returns the configparameter thats saved</returns>
        public AudienceConfigParameter SaveConfigParameter(string layoutName, AudienceConfigParameter configParameter)
        {
            // The layout name and the converted parameter are sent together. The parameter
            // returned is the service's copy, converted back.
            return AudienceConfigParameterConverter.FromServices84(
            Execute<Wcf.WcfAudienceService.SaveConfigParameterRequest, Wcf.WcfAudienceService.SaveConfigParameterResponse>(
                delegate(Wcf.WcfAudienceService.SaveConfigParameterRequest request)
                {
                    request.LayoutName = layoutName;
                    // The parameter is converted when the request is filled, so a converter
                    // failure stops the call before it is sent.
                    request.ConfigParameter = AudienceConfigParameterConverter.ToServices84(configParameter);
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.SaveConfigParameterRequest request)
                {
                    return service.SaveConfigParameter(request);
                }).Response);
        }

        /// <summary>
        /// Gets the value for a specified AudienceConfigParameter based on the AudienceLayout it is connected to
        /// only the value
        /// </summary>
        /// <param name="layoutName">Name of the AudienceLayout the AudienceConfigParameter is connected to</param>
        /// <param name="parameterName">Name of the AudienceConfigParameter you want to get the value from</param>
        /// <returns>The value of the parameter</returns>
        public string GetConfigParameterValue(string layoutName, string parameterName)
        {
            // The string from the service is returned as received. This method neither checks nor
            // converts it, so a missing parameter gives whatever value the service puts in
            // Response.
            return Execute<Wcf.WcfAudienceService.GetConfigParameterValueRequest, Wcf.WcfAudienceService.GetConfigParameterValueResponse>(
                delegate(Wcf.WcfAudienceService.GetConfigParameterValueRequest request)
                {
                    request.LayoutName = layoutName;
                    request.ParameterName = parameterName;
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetConfigParameterValueRequest request)
                {
                    return service.GetConfigParameterValue(request);
                }).Response;
        }

        /// <summary>
        /// Gets the specified configparameter with all parameters bases on the AudienceLayout it is connected to
        /// </summary>
        /// <param name="layoutName">Name of the AudienceLayout the AudienceConfigParameter is connected to</param>
        /// <param name="parameterName">Name of the AudienceConfigParameter you want to get the value from</param>
        /// <returns>The AudienceConfigParameter</returns>
        public AudienceConfigParameter GetConfigParameter(string layoutName, string parameterName)
        {
            // This returns the whole parameter converted from the reply, while
            // GetConfigParameterValue returns only its value string.
            return AudienceConfigParameterConverter.FromServices84(
                Execute<Wcf.WcfAudienceService.GetConfigParameterRequest, Wcf.WcfAudienceService.GetConfigParameterResponse>(
                delegate(Wcf.WcfAudienceService.GetConfigParameterRequest request)
                {
                    request.LayoutName = layoutName;
                    request.ParameterName = parameterName;
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetConfigParameterRequest request)
                {
                    return service.GetConfigParameter(request);
                }).Response);
            }

        /// <summary>
        /// Deletes a AudienceConfigParameter in the database
        /// </summary>
        /// <param name="layoutName">Name of the AudienceLayout the AudienceConfigParameter is connected to</param>
        /// <param name="parameterName">Name of the AudienceConfigParameter you want to delete</param>
        public void DeleteConfigParameter(string layoutName, string parameterName)
        {
            // The layout name and the parameter name together identify the parameter to remove.
            // The reply is not used.
            this.Execute<Wcf.WcfAudienceService.DeleteConfigParameterRequest, Wcf.WcfAudienceService.DeleteConfigParameterResponse>(
                delegate(Wcf.WcfAudienceService.DeleteConfigParameterRequest request)
                {
                    request.LayoutName = layoutName;
                    request.ParameterName = parameterName;
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.DeleteConfigParameterRequest request)
                {
                    return service.DeleteConfigParameter(request);
                });
        }

        /// <summary>
        /// Gets the specified configparameter for the for the login persons AudienceLayout
        /// </summary>
        /// <param name="parameterName">Name of the AudienceConfigParameter you want to get the value from</param>
        /// <returns>The AudienceConfigParameter</returns>
        public AudienceConfigParameter GetMyConfigParameter(string parameterName)
        {
            // The My methods send no person or layout identifier. The service works out the
            // logged-in user from the call itself, so the result depends on the identity this
            // client connects with.
            return AudienceConfigParameterConverter.FromServices84(
                Execute<Wcf.WcfAudienceService.GetMyConfigParameterRequest, Wcf.WcfAudienceService.GetMyConfigParameterResponse>(
                 delegate (Wcf.WcfAudienceService.GetMyConfigParameterRequest request)
                 {
                     request.ParameterName = parameterName;
                 },
                 delegate (Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetMyConfigParameterRequest request)
                 {
                     return service.GetMyConfigParameter(request);
                 }).Response);
        }

        /// <summary>
        /// Gets the value for a specified configparameter for the login 
        /// persons AudienceLayout
        /// 
        /// Only the value
        /// </summary>
        /// <param name="parameterName">Name of the attributeconfigparameter you want to get the value from</param>
        /// <returns>The value of the parameter</returns>
        public string GetMyConfigParameterValue(string parameterName)
        {
            // Only the parameter name is sent. The layout is chosen by the service from the
            // logged-in user, as with GetMyConfigParameter.
            return Execute<Wcf.WcfAudienceService.GetMyConfigParameterValueRequest, Wcf.WcfAudienceService.GetMyConfigParameterValueResponse>(
               delegate (Wcf.WcfAudienceService.GetMyConfigParameterValueRequest request)
               {
                   request.ParameterName = parameterName;
               },
               delegate (Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetMyConfigParameterValueRequest request)
               {
                   return service.GetMyConfigParameterValue(request);
               }).Response;
        }

        /// <summary>
        /// Gets the value for a specified AudienceConfigParameter based on the AudienceLayout it is connected to
        /// Only the value
        /// </summary>
        /// <param name="parameterName">Name of the AudienceConfigParameter you want to get the value from</param>
        /// <param name="personId">The associateId of the person</param>
        /// <returns>The value of the parameter</returns>
        public string GetConfigParameterValueOnPerson(string parameterName, int personId)
        {
            // The person's associate id is passed as given. The method sets no range for it and
            // does no check on zero or negative values.
            return Execute<Wcf.WcfAudienceService.GetConfigParameterValueOnPersonRequest, Wcf.WcfAudienceService.GetConfigParameterValueOnPersonResponse>(
               delegate(Wcf.WcfAudienceService.GetConfigParameterValueOnPersonRequest request)
               {
                   request.ParameterName = parameterName;
                   request.PersonId = personId;
               },
               delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetConfigParameterValueOnPersonRequest request)
               {
                   return service.GetConfigParameterValueOnPerson(request);
               }).Response;
        }

        /// <summary>
        /// Gets the specified configparameter with all parameters bases on the AudienceLayout it is connected to
        /// </summary>
        /// <param name="parameterName">Name of the AudienceConfigParameter you want to get the value from</param>
        /// <param name="personId">The associateId of the person</param>
         /// <returns>The AudienceConfigParameter</returns>
        public AudienceConfigParameter GetConfigParameterOnPerson(string parameterName, int personId)
        {
            // This takes the same inputs as GetConfigParameterValueOnPerson but returns the whole
            // converted parameter.
            return AudienceConfigParameterConverter.FromServices84(
                Execute<Wcf.WcfAudienceService.GetConfigParameterOnPersonRequest, Wcf.WcfAudienceService.GetConfigParameterOnPersonResponse>(
                delegate(Wcf.WcfAudienceService.GetConfigParameterOnPersonRequest request)
                {
                    request.ParameterName = parameterName;
                    request.PersonId = personId;
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetConfigParameterOnPersonRequest request)
                {
                    return service.GetConfigParameterOnPerson(request);
                }).Response);
        }

        /// <summary>
        /// Gets all AudienceConfigParameters based on the layoutName
        /// </summary>
        /// <param name="layoutName">Name of the AudienceLayout the AudienceConfigParameter is connected to</param>
        /// <returns>All configparameters with the layoutName as AudienceLayoutUniqueName</returns>
        public AudienceConfigParameter[] GetConfigParametersByLayoutName(string layoutName)
        {
            // This uses the array overload of AudienceConfigParameterConverter.FromServices84, so
            // every element of the reply goes through the same mapping as the single-parameter
            // calls.
            return AudienceConfigParameterConverter.FromServices84(
                Execute<Wcf.WcfAudienceService.GetConfigParametersByLayoutNameRequest, Wcf.WcfAudienceService.GetConfigParametersByLayoutNameResponse>(
                delegate(Wcf.WcfAudienceService.GetConfigParametersByLayoutNameRequest request)
                {
                    request.LayoutName = layoutName;
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetConfigParametersByLayoutNameRequest request)
                {
                    return service.GetConfigParametersByLayoutName(request);
                }).Response);
        }

        /// <summary>
        /// Gets all the login persons configparameters based on the associated audiencelayout
        /// </summary>
        /// <returns>The login persons configparameters based on the audiencelayout</returns>
        public AudienceConfigParameter[] GetMyConfigParameters()
        {
            // The request carries no fields. The set of parameters returned is decided by the
            // service from the caller's login.
            return AudienceConfigParameterConverter.FromServices84(
                Execute<Wcf.WcfAudienceService.GetMyConfigParametersRequest, Wcf.WcfAudienceService.GetMyConfigParametersResponse>(
                delegate (Wcf.WcfAudienceService.GetMyConfigParametersRequest request)
                {
                },
                delegate (Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetMyConfigParametersRequest request)
                {
                    return service.GetMyConfigParameters(request);
                }).Response);
        }

        /// <summary>
        /// Gets all the configparameters for a specified person by using the personId used to indentify
        /// a persons associate
        /// </summary>
        /// <param name="personId">Id for the persons associate</param>
        /// <returns>The specified persons configparameters based on the audiencelayout</returns>
        public AudienceConfigParameter[] GetConfigParametersOnPerson(int personId)
        {
            // The array is converted with the same converter as in
            // GetConfigParametersByLayoutName. The layout used is the one the service finds for
            // the given person.
            return AudienceConfigParameterConverter.FromServices84(
                Execute<Wcf.WcfAudienceService.GetConfigParametersOnPersonRequest, Wcf.WcfAudienceService.GetConfigParametersOnPersonResponse>(
                delegate(Wcf.WcfAudienceService.GetConfigParametersOnPersonRequest request)
                {
                    request.PersonId = personId;
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetConfigParametersOnPersonRequest request)
                {
                    return service.GetConfigParametersOnPerson(request);
                }).Response);
        }

        /// <summary>
        /// Gets an AudienceLayoutEntity from the database based on the id
        /// </summary>
        /// <param name="audienceLayoutEntityId">The id of the layout you want to get</param>
        /// <returns>An AudienceLayoutEntity</returns>
        public AudienceLayoutEntity GetAudienceLayoutEntity(int audienceLayoutEntityId)
        {
            // The id is passed without checks. What comes back for an id that does not exist
            // depends on the service and on the converter.
            return AudienceLayoutEntityConverter.FromServices84(
                Execute<Wcf.WcfAudienceService.GetAudienceLayoutEntityRequest, Wcf.WcfAudienceService.GetAudienceLayoutEntityResponse>(
                delegate(Wcf.WcfAudienceService.GetAudienceLayoutEntityRequest request)
                {
                    request.AudienceLayoutEntityId = audienceLayoutEntityId;
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetAudienceLayoutEntityRequest request)
                {
                    return service.GetAudienceLayoutEntity(request);
                }).Response);
        }

        /// <summary>
        /// Gets an AudienceLayoutEntity from the database based on the name
        /// </summary>
        /// <param name="layoutName">The name of the layout you want to get</param>
        /// <returns>An AudienceLayoutEntity</returns>
        public AudienceLayoutEntity GetAudienceLayoutByName(string layoutName)
        {
            // The layout is looked up by name, so the name must match the layout's stored name as
            // the service compares it.
            return AudienceLayoutEntityConverter.FromServices84(
                Execute<Wcf.WcfAudienceService.GetAudienceLayoutByNameRequest, Wcf.WcfAudienceService.GetAudienceLayoutByNameResponse>(
                delegate(Wcf.WcfAudienceService.GetAudienceLayoutByNameRequest request)
                {
                    request.LayoutName = layoutName;
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetAudienceLayoutByNameRequest request)
                {
                    return service.GetAudienceLayoutByName(request);
                }).Response);
        }

        /// <summary>
        /// Gets the AudienceLayoutEntity for the login person
        /// </summary>
        /// <returns>The login persons AudienceLayoutEntity</returns>
        public AudienceLayoutEntity GetMyAudienceLayout()
        {
            // There is no input at all. The layout comes from the identity this client runs under.
            return AudienceLayoutEntityConverter.FromServices84(
                Execute<Wcf.WcfAudienceService.GetMyAudienceLayoutRequest, Wcf.WcfAudienceService.GetMyAudienceLayoutResponse>(
                delegate (Wcf.WcfAudienceService.GetMyAudienceLayoutRequest request)
                {
                },
                delegate (Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetMyAudienceLayoutRequest request)
                {
                    return service.GetMyAudienceLayout(request);
                }).Response);
        }

        /// <summary>
        /// Gets the AudienceLayoutEntity based on the person
        /// </summary>
        /// <param name="personId">Associate id of the person you want AudienceLayoutEntity to get</param>
        /// <returns>An AudienceLayoutEntity</returns>
        public AudienceLayoutEntity GetAudienceLayoutOnPerson(int personId)
        {
            // The person's associate id selects the layout on the service side. The result is
            // converted like the other layout reads.
            return AudienceLayoutEntityConverter.FromServices84(
                Execute<Wcf.WcfAudienceService.GetAudienceLayoutOnPersonRequest, Wcf.WcfAudienceService.GetAudienceLayoutOnPersonResponse>(
                delegate(Wcf.WcfAudienceService.GetAudienceLayoutOnPersonRequest request)
                {
                    request.PersonId = personId;
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetAudienceLayoutOnPersonRequest request)
                {
                    return service.GetAudienceLayoutOnPerson(request);
                }).Response);
        }

        /// <summary>
        /// Gets the project image based on the AudienceLayout it is connected to
        /// </summary>
        /// <param name="layoutName">Name of the AudienceLayout that has the project image</param>
        /// <returns>Image that was assigned to the Layout</returns>
        public System.Drawing.Image GetDefaultProjectImage(string layoutName)
        {
            // The response text goes straight to ConvertToImage with no check in this method, so
            // whatever the service returns for a layout with no project image, such as an empty or
            // absent value, reaches the conversion as it is. Callers should allow for the result
            // of that case.
            return Util.TypeConversion.ConvertToImage(
                Execute<Wcf.WcfAudienceService.GetDefaultProjectImageRequest, Wcf.WcfAudienceService.GetDefaultProjectImageResponse>(
                delegate (Wcf.WcfAudienceService.GetDefaultProjectImageRequest request)
                {
                    request.LayoutName = layoutName;
                },
                delegate (Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetDefaultProjectImageRequest request)
                {
                    return service.GetDefaultProjectImage(request);
                }).Response);
        }

        /// <summary>
        /// Sets the project image based on an AudienceLayout it is connected to
        /// </summary>
        /// <param name="layoutName">Name of the AudienceLayout the image is being assigned to</param>
        /// <param name="image">Image to assigned to the Layout</param>
        public void SetDefaultProjectImage(string layoutName, System.Drawing.Image image)
        {
            // Set methods send the layout name and the encoded image and ignore the response.
            // Errors are only seen if the call throws.
            Execute<Wcf.WcfAudienceService.SetDefaultProjectImageRequest, Wcf.WcfAudienceService.SetDefaultProjectImageResponse>(
                delegate(Wcf.WcfAudienceService.SetDefaultProjectImageRequest request)
                {
                    request.LayoutName = layoutName;
                    // The image is sent as a base64 string produced by
                    // Util.TypeConversion.ConvertToBase64String rather than as an Image object,
                    // because the request carries text. The Get methods turn that text back with
                    // ConvertToImage, so the two conversions must stay matched in format for an
                    // image saved here to read back unchanged.
                    request.Image = Util.TypeConversion.ConvertToBase64String(image);
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.SetDefaultProjectImageRequest request)
                {
                    return service.SetDefaultProjectImage(request);
                });
        }

        /// <summary>
        /// Sets the person image based on an AudienceLayout it is connected to
        /// </summary>
        /// <param name="layoutName">Name of the AudienceLayout the image is being assigned to</param>
        /// <param name="image">Image to assigned to the Layout</param>
        public void SetDefaultPersonImage(string layoutName, System.Drawing.Image image)
        {
            // This uses the same encoding as SetDefaultProjectImage. GetDefaultPersonImage must
            // decode the stored value with the matching conversion.
            Execute<Wcf.WcfAudienceService.SetDefaultPersonImageRequest, Wcf.WcfAudienceService.SetDefaultPersonImageResponse>(
                delegate(Wcf.WcfAudienceService.SetDefaultPersonImageRequest request)
                {
                    request.LayoutName = layoutName;
                    request.Image = Util.TypeConversion.ConvertToBase64String(image);
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.SetDefaultPersonImageRequest request)
                {
                    return service.SetDefaultPersonImage(request);
                });
        }

        /// <summary>
        /// Gets the person image based on the AudienceLayout it is connected to
        /// </summary>
        /// <param name="layoutName">Name of the AudienceLayout that has the person image</param>
        /// <returns>Image that was assigned to the Layout</returns>
        public System.Drawing.Image GetDefaultPersonImage(string layoutName)
        {
            // The person image is decoded in the same way as the project image. A missing image
            // reaches ConvertToImage as returned by the service.
            return Util.TypeConversion.ConvertToImage(
                Execute<Wcf.WcfAudienceService.GetDefaultPersonImageRequest, Wcf.WcfAudienceService.GetDefaultPersonImageResponse>(
                delegate (Wcf.WcfAudienceService.GetDefaultPersonImageRequest request)
                {
                    request.LayoutName = layoutName;
                },
                delegate (Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetDefaultPersonImageRequest request)
                {
                    return service.GetDefaultPersonImage(request);
                }).Response);
        }

        /// <summary>
        /// Sets the default country flag image based on an AudienceLayout it is connected to
        /// </summary>
        /// <param name="layoutName">Name of the AudienceLayout the image is being assigned to</param>
        /// <param name="image">logo to assign to the AudiencLayout</param>
        public void SetDefaultCountryFlag(string layoutName, System.Drawing.Image image)
        {
            // The country flag is encoded the same way as the other images, and the response is
            // ignored.
            Execute<Wcf.WcfAudienceService.SetDefaultCountryFlagRequest, Wcf.WcfAudienceService.SetDefaultCountryFlagResponse>(
                delegate(Wcf.WcfAudienceService.SetDefaultCountryFlagRequest request)
                {
                    request.LayoutName = layoutName;
                    request.Image = Util.TypeConversion.ConvertToBase64String(image);
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.SetDefaultCountryFlagRequest request)
                {
                    return service.SetDefaultCountryFlag(request);
                });
        }

        /// <summary>
        /// Gets the default country flag image based on the AudienceLayout it is connected to
        /// </summary>
        /// <param name="layoutName">Name of the AudienceLayout the logo is that is being used</param>
        /// <returns>Image that was assigned to the Layout</returns>
        public System.Drawing.Image GetDefaultCountryFlag(string layoutName)
        {
            // The stored flag text is decoded with ConvertToImage, which mirrors the encoding used
            // in SetDefaultCountryFlag.
            return Util.TypeConversion.ConvertToImage(
                Execute<Wcf.WcfAudienceService.GetDefaultCountryFlagRequest, Wcf.WcfAudienceService.GetDefaultCountryFlagResponse>(
                delegate (Wcf.WcfAudienceService.GetDefaultCountryFlagRequest request)
                {
                    request.LayoutName = layoutName;
                },
                delegate (Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetDefaultCountryFlagRequest request)
                {
                    return service.GetDefaultCountryFlag(request);
                }).Response);
        }

        /// <summary>
        /// Gets the logo image based on the AudienceLayout it is connected to
        /// </summary>
        /// <param name="layoutName">Name of the AudienceLayout the logo is that is being used</param>
        /// <returns>Image that was assigned to the Layout</returns>
        public System.Drawing.Image GetLogoImage(string layoutName)
        {
            // The logo is read back by layout name and decoded in the same way as the other
            // images.
            return Util.TypeConversion.ConvertToImage(
                Execute<Wcf.WcfAudienceService.GetLogoImageRequest, Wcf.WcfAudienceService.GetLogoImageResponse>(
                delegate (Wcf.WcfAudienceService.GetLogoImageRequest request)
                {
                    request.LayoutName = layoutName;
                },
                delegate (Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.GetLogoImageRequest request)
                {
                    return service.GetLogoImage(request);
                }).Response);
        }

        /// <summary>
        /// Sets the logo image based on an AudienceLayout it is connected to
        /// </summary>
        /// <param name="layoutName">Name of the AudienceLayout that is being used</param>
        /// <param name="image">logo to assign to the AudiencLayout</param>
        public void SetLogoImage(string layoutName, System.Drawing.Image image)
        {
            // The logo is sent base64-encoded, and the response is ignored, as in the other Set
            // methods.
            Execute<Wcf.WcfAudienceService.SetLogoImageRequest, Wcf.WcfAudienceService.SetLogoImageResponse>(
                delegate(Wcf.WcfAudienceService.SetLogoImageRequest request)
                {
                    request.LayoutName = layoutName;
                    request.Image = Util.TypeConversion.ConvertToBase64String(image);
                },
                delegate(Wcf.IWcfAudienceService service, Wcf.WcfAudienceService.SetLogoImageRequest request)
                {
                    return service.SetLogoImage(request);
                });
        }

        #endregion
    }
}
