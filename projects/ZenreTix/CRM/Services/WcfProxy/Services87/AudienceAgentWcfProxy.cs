/*
 * Implements the audience agent interface by forwarding each call to a WCF audience service. Each
 * agent method passes two delegates to the inherited Execute helper: the first fills in a
 * Services87 request object, and the second calls the matching operation on the service contract.
 * The reply is then converted back into local types. Layout entities and config parameters pass
 * through the Services87 converters in both directions, images travel as base64 strings through
 * TypeConversion, and plain string values are returned unchanged. The class keeps no fields of its
 * own, so any channel handling sits in the SoWcfClient base.
 */
using System;
using System.Drawing;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    /// <summary>
    /// The attribute pairs this proxy with IAudienceAgent and the Services87 version, which matches
    /// the Services87 request types and converters used in every method below; changing the version
    /// means changing those together.
    /// </summary>
    [AgentRemote(typeof(IAudienceAgent), ServiceAgentVersion.Services87)]
public class AudienceAgentWcfProxy : SoWcfClient<IWcfAudienceService>, IAudienceAgent
{
	 /// <summary>
	 /// Asks the service to build a default layout entity; nothing is sent from the caller, and the
	 /// result is converted from its Services87 form.
	 /// </summary>
	 public AudienceLayoutEntity CreateDefaultAudienceLayoutEntity()
	 {
	 	// The setup delegate is empty because the operation has no arguments, but its parameter
	 	// type still lets C# infer which request type Execute works with.
	 	var response = Execute(delegate(WcfAudienceService.CreateDefaultAudienceLayoutEntityRequest request) {
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.CreateDefaultAudienceLayoutEntityRequest request) {
	 		return service.CreateDefaultAudienceLayoutEntity(request);
	 	});
	 	// response.Response carries the service-side entity; converting it here keeps Services87
	 	// types out of the agent interface's results.
	 	return ZenreTix.Services87.Converters.AudienceLayoutEntityConverter.FromServices87(response.Response);
	 }
	 /// <summary>
	 /// Sends an entity to be saved and returns the entity from the reply, not the caller's object,
	 /// so callers should use the returned value.
	 /// </summary>
	 public AudienceLayoutEntity SaveAudienceLayoutEntity(AudienceLayoutEntity audienceLayoutEntity)
	 {
	 	var response = Execute(delegate(WcfAudienceService.SaveAudienceLayoutEntityRequest request) {
	 		// The caller's entity is converted to its Services87 form before it is placed on the
	 		// request.
	 		request.AudienceLayoutEntity = ZenreTix.Services87.Converters.AudienceLayoutEntityConverter.ToServices87(audienceLayoutEntity);
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.SaveAudienceLayoutEntityRequest request) {
	 		return service.SaveAudienceLayoutEntity(request);
	 	});
	 	return ZenreTix.Services87.Converters.AudienceLayoutEntityConverter.FromServices87(response.Response);
	 }
	 /// <summary>
	 /// Deletes by id only; the id is passed through as given, and no value is returned to the
	 /// caller.
	 /// </summary>
	 public void DeleteAudienceLayoutEntity(Int32 audienceLayoutEntityId)
	 {
	 	var response = Execute(delegate(WcfAudienceService.DeleteAudienceLayoutEntityRequest request) {
	 		request.AudienceLayoutEntityId = audienceLayoutEntityId;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.DeleteAudienceLayoutEntityRequest request) {
	 		return service.DeleteAudienceLayoutEntity(request);
	 	});
	 }
	 /// <summary>
	 /// Saves a config parameter under a layout name and returns the parameter as the service sends
	 /// it back.
	 /// </summary>
	 public AudienceConfigParameter SaveConfigParameter(String layoutName, AudienceConfigParameter configParameter)
	 {
	 	var response = Execute(delegate(WcfAudienceService.SaveConfigParameterRequest request) {
	 		request.LayoutName = layoutName;
	 		// The layout name goes onto the request as a raw string, while the parameter object
	 		// needs the converter.
	 		request.ConfigParameter = ZenreTix.Services87.Converters.AudienceConfigParameterConverter.ToServices87(configParameter);
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.SaveConfigParameterRequest request) {
	 		return service.SaveConfigParameter(request);
	 	});
	 	return ZenreTix.Services87.Converters.AudienceConfigParameterConverter.FromServices87(response.Response);
	 }
	 /// <summary>
	 /// Returns only a parameter's value string, taken straight from the reply with no conversion,
	 /// unlike GetConfigParameter, which returns the whole converted parameter.
	 /// </summary>
	 public String GetConfigParameterValue(String layoutName, String parameterName)
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetConfigParameterValueRequest request) {
	 		request.LayoutName = layoutName;
	 		request.ParameterName = parameterName;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetConfigParameterValueRequest request) {
	 		return service.GetConfigParameterValue(request);
	 	});
	 	return response.Response;
	 }
	 /// <summary>
	 /// Same lookup keys as GetConfigParameterValue (layout name plus parameter name), but returns
	 /// the full parameter object.
	 /// </summary>
	 public AudienceConfigParameter GetConfigParameter(String layoutName, String parameterName)
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetConfigParameterRequest request) {
	 		request.LayoutName = layoutName;
	 		request.ParameterName = parameterName;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetConfigParameterRequest request) {
	 		return service.GetConfigParameter(request);
	 	});
	 	return ZenreTix.Services87.Converters.AudienceConfigParameterConverter.FromServices87(response.Response);
	 }
	 /// <summary>
	 /// Removes a parameter identified by layout name and parameter name; nothing is returned.
	 /// </summary>
	 public void DeleteConfigParameter(String layoutName, String parameterName)
	 {
	 	var response = Execute(delegate(WcfAudienceService.DeleteConfigParameterRequest request) {
	 		request.LayoutName = layoutName;
	 		request.ParameterName = parameterName;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.DeleteConfigParameterRequest request) {
	 		return service.DeleteConfigParameter(request);
	 	});
	 }
	 /// <summary>
	 /// The "My" variants send only the parameter name, with no layout or person on the request.
	 /// </summary>
	 public AudienceConfigParameter GetMyConfigParameter(String parameterName)
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetMyConfigParameterRequest request) {
	 		request.ParameterName = parameterName;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetMyConfigParameterRequest request) {
	 		return service.GetMyConfigParameter(request);
	 	});
	 	return ZenreTix.Services87.Converters.AudienceConfigParameterConverter.FromServices87(response.Response);
	 }
	 /// <summary>
	 /// String-valued form of GetMyConfigParameter; the reply string is returned as is.
	 /// </summary>
	 public String GetMyConfigParameterValue(String parameterName)
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetMyConfigParameterValueRequest request) {
	 		request.ParameterName = parameterName;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetMyConfigParameterValueRequest request) {
	 		return service.GetMyConfigParameterValue(request);
	 	});
	 	return response.Response;
	 }
	 /// <summary>
	 /// The "OnPerson" variants add a PersonId to the request in place of a layout name.
	 /// </summary>
	 public String GetConfigParameterValueOnPerson(String parameterName, Int32 personId)
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetConfigParameterValueOnPersonRequest request) {
	 		request.ParameterName = parameterName;
	 		request.PersonId = personId;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetConfigParameterValueOnPersonRequest request) {
	 		return service.GetConfigParameterValueOnPerson(request);
	 	});
	 	return response.Response;
	 }
	 /// <summary>
	 /// Object-valued form of GetConfigParameterValueOnPerson, converted like the other
	 /// single-parameter lookups.
	 /// </summary>
	 public AudienceConfigParameter GetConfigParameterOnPerson(String parameterName, Int32 personId)
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetConfigParameterOnPersonRequest request) {
	 		request.ParameterName = parameterName;
	 		request.PersonId = personId;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetConfigParameterOnPersonRequest request) {
	 		return service.GetConfigParameterOnPerson(request);
	 	});
	 	return ZenreTix.Services87.Converters.AudienceConfigParameterConverter.FromServices87(response.Response);
	 }
	 /// <summary>
	 /// Returns every parameter for one layout; the reply array goes through the array-taking
	 /// converter overload.
	 /// </summary>
	 public AudienceConfigParameter[] GetConfigParametersByLayoutName(String layoutName)
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetConfigParametersByLayoutNameRequest request) {
	 		request.LayoutName = layoutName;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetConfigParametersByLayoutNameRequest request) {
	 		return service.GetConfigParametersByLayoutName(request);
	 	});
	 	// The converter is handed the whole array, so the element mapping is left to the
	 	// converter.
	 	return ZenreTix.Services87.Converters.AudienceConfigParameterConverter.FromServices87(response.Response);
	 }
	 /// <summary>
	 /// Lists parameters with an empty request, like the other "My" calls.
	 /// </summary>
	 public AudienceConfigParameter[] GetMyConfigParameters()
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetMyConfigParametersRequest request) {
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetMyConfigParametersRequest request) {
	 		return service.GetMyConfigParameters(request);
	 	});
	 	return ZenreTix.Services87.Converters.AudienceConfigParameterConverter.FromServices87(response.Response);
	 }
	 /// <summary>
	 /// Lists all parameters for one person, keyed only by PersonId.
	 /// </summary>
	 public AudienceConfigParameter[] GetConfigParametersOnPerson(Int32 personId)
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetConfigParametersOnPersonRequest request) {
	 		request.PersonId = personId;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetConfigParametersOnPersonRequest request) {
	 		return service.GetConfigParametersOnPerson(request);
	 	});
	 	return ZenreTix.Services87.Converters.AudienceConfigParameterConverter.FromServices87(response.Response);
	 }
	 /// <summary>
	 /// Fetches a layout entity by numeric id; the lookups after it fetch by layout name, for the
	 /// "My" case, or by person.
	 /// </summary>
	 public AudienceLayoutEntity GetAudienceLayoutEntity(Int32 audienceLayoutEntityId)
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetAudienceLayoutEntityRequest request) {
	 		request.AudienceLayoutEntityId = audienceLayoutEntityId;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetAudienceLayoutEntityRequest request) {
	 		return service.GetAudienceLayoutEntity(request);
	 	});
	 	return ZenreTix.Services87.Converters.AudienceLayoutEntityConverter.FromServices87(response.Response);
	 }
	 public AudienceLayoutEntity GetAudienceLayoutByName(String layoutName)
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetAudienceLayoutByNameRequest request) {
	 		request.LayoutName = layoutName;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetAudienceLayoutByNameRequest request) {
	 		return service.GetAudienceLayoutByName(request);
	 	});
	 	return ZenreTix.Services87.Converters.AudienceLayoutEntityConverter.FromServices87(response.Response);
	 }
	 /// <summary>
	 /// No arguments are sent, so the request does not say whose layout is returned.
	 /// </summary>
	 public AudienceLayoutEntity GetMyAudienceLayout()
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetMyAudienceLayoutRequest request) {
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetMyAudienceLayoutRequest request) {
	 		return service.GetMyAudienceLayout(request);
	 	});
	 	return ZenreTix.Services87.Converters.AudienceLayoutEntityConverter.FromServices87(response.Response);
	 }
	 public AudienceLayoutEntity GetAudienceLayoutOnPerson(Int32 personId)
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetAudienceLayoutOnPersonRequest request) {
	 		request.PersonId = personId;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetAudienceLayoutOnPersonRequest request) {
	 		return service.GetAudienceLayoutOnPerson(request);
	 	});
	 	return ZenreTix.Services87.Converters.AudienceLayoutEntityConverter.FromServices87(response.Response);
	 }
	 /// <summary>
	 /// Image getters receive the image encoded in the reply and decode it with
	 /// TypeConversion.ConvertToImage.
	 /// </summary>
	 public Image GetDefaultProjectImage(String layoutName)
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetDefaultProjectImageRequest request) {
	 		request.LayoutName = layoutName;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetDefaultProjectImageRequest request) {
	 		return service.GetDefaultProjectImage(request);
	 	});
	 	// ConvertToImage is the counterpart of the ConvertToBase64String call that the setters
	 	// use, so both directions share one encoding.
	 	return TypeConversion.ConvertToImage(response.Response);
	 }
	 /// <summary>
	 /// Image setters encode the Image to a base64 string for the request and return nothing.
	 /// </summary>
	 public void SetDefaultProjectImage(String layoutName, Image image)
	 {
	 	var response = Execute(delegate(WcfAudienceService.SetDefaultProjectImageRequest request) {
	 		request.LayoutName = layoutName;
	 		// Encoding happens here in the setup delegate, which is where the request is filled
	 		// in.
	 		request.Image = TypeConversion.ConvertToBase64String(image);
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.SetDefaultProjectImageRequest request) {
	 		return service.SetDefaultProjectImage(request);
	 	});
	 }
	 /// <summary>
	 /// Same shape as SetDefaultProjectImage, for the default person image of a layout.
	 /// </summary>
	 public void SetDefaultPersonImage(String layoutName, Image image)
	 {
	 	var response = Execute(delegate(WcfAudienceService.SetDefaultPersonImageRequest request) {
	 		request.LayoutName = layoutName;
	 		request.Image = TypeConversion.ConvertToBase64String(image);
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.SetDefaultPersonImageRequest request) {
	 		return service.SetDefaultPersonImage(request);
	 	});
	 }
	 /// <summary>
	 /// Reads the default person image for a layout and decodes it like the other image getters.
	 /// </summary>
	 public Image GetDefaultPersonImage(String layoutName)
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetDefaultPersonImageRequest request) {
	 		request.LayoutName = layoutName;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetDefaultPersonImageRequest request) {
	 		return service.GetDefaultPersonImage(request);
	 	});
	 	return TypeConversion.ConvertToImage(response.Response);
	 }
	 /// <summary>
	 /// Stores a default country flag image for a layout, base64-encoded like the other setters.
	 /// </summary>
	 public void SetDefaultCountryFlag(String layoutName, Image image)
	 {
	 	var response = Execute(delegate(WcfAudienceService.SetDefaultCountryFlagRequest request) {
	 		request.LayoutName = layoutName;
	 		request.Image = TypeConversion.ConvertToBase64String(image);
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.SetDefaultCountryFlagRequest request) {
	 		return service.SetDefaultCountryFlag(request);
	 	});
	 }
	 /// <summary>
	 /// Counterpart getter for the default country flag, decoded with the same helper.
	 /// </summary>
	 public Image GetDefaultCountryFlag(String layoutName)
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetDefaultCountryFlagRequest request) {
	 		request.LayoutName = layoutName;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetDefaultCountryFlagRequest request) {
	 		return service.GetDefaultCountryFlag(request);
	 	});
	 	return TypeConversion.ConvertToImage(response.Response);
	 }
	 /// <summary>
	 /// Reads a layout's logo image using the same get pattern.
	 /// </summary>
	 public Image GetLogoImage(String layoutName)
	 {
	 	var response = Execute(delegate(WcfAudienceService.GetLogoImageRequest request) {
	 		request.LayoutName = layoutName;
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.GetLogoImageRequest request) {
	 		return service.GetLogoImage(request);
	 	});
	 	return TypeConversion.ConvertToImage(response.Response);
	 }
	 /// <summary>
	 /// Stores a layout's logo image using the same set pattern.
	 /// </summary>
	 public void SetLogoImage(String layoutName, Image image)
	 {
	 	var response = Execute(delegate(WcfAudienceService.SetLogoImageRequest request) {
	 		request.LayoutName = layoutName;
	 		request.Image = TypeConversion.ConvertToBase64String(image);
	 	},
	 	delegate(IWcfAudienceService service, WcfAudienceService.SetLogoImageRequest request) {
	 		return service.SetLogoImage(request);
	 	});
	 }

	#region Constructors
	/// <summary>
	/// Nothing is set up here; the class has no fields, and construction of the client is left to
	/// SoWcfClient.
	/// </summary>
	public AudienceAgentWcfProxy()
	{
		
	}
	#endregion
}

}
