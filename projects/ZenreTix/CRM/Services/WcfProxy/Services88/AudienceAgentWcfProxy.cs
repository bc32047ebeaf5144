/*
 * Implements the audience agent interface on the client side by turning each call into a request
 * to a WCF audience service. Every method hands the base class's Execute two lambdas: the first
 * copies the method's arguments onto a typed request object, and the second passes that request to
 * the matching service operation and returns its reply. Results are read from the reply's Response
 * member and turned into local types by the Services88 converters or, for pictures, by
 * TypeConversion. Outgoing entities and images go through the reverse conversions before they are
 * placed on the request. The class keeps no fields of its own, so its methods share no state and
 * need no particular call order.
 */
using WcfAudienceService = ZenreTix.Services88.Wcf.WcfAudienceService;
using System;
using System.Drawing;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
	
	/// <summary>
	/// The attribute ties this proxy to the IAudienceAgent contract and to
	/// ServiceAgentVersion.Services88, which matches the Services88 request types and converters
	/// used throughout the class.
	/// </summary>
	[AgentRemote(typeof(IAudienceAgent), ServiceAgentVersion.Services88)]
	public class AudienceAgentWcfProxy : SoWcfClient<IWcfAudienceService>, IAudienceAgent
	{
		/// <summary>
		/// The request lambda is left empty because this operation takes no input. The whole result
		/// comes from the service's reply.
		/// </summary>
		public AudienceLayoutEntity CreateDefaultAudienceLayoutEntity()
		{
			// The reply's Response is in the Services88 shape, so
			// AudienceLayoutEntityConverter.FromServices88 turns it into the local
			// AudienceLayoutEntity before it is returned.
			return ZenreTix.Services88.Converters.AudienceLayoutEntityConverter.FromServices88(
				Execute(
					(WcfAudienceService.CreateDefaultAudienceLayoutEntityRequest request) => {
					},
					(IWcfAudienceService service, WcfAudienceService.CreateDefaultAudienceLayoutEntityRequest request) => {
						// The second lambda is the only place the service contract is called. Its
						// return value is the reply object whose Response is read once Execute
						// returns.
						return service.CreateDefaultAudienceLayoutEntity(request);
					}
				).Response);
		}
		
		
		/// <param name="audienceLayoutEntity">ZenreTix.CRM.Services.AudienceLayoutEntity </param>
		public AudienceLayoutEntity SaveAudienceLayoutEntity(AudienceLayoutEntity audienceLayoutEntity)
		{
			// The returned entity is built from the service's reply, not from the argument. Any
			// values the service fills in appear only in the return value.
			return ZenreTix.Services88.Converters.AudienceLayoutEntityConverter.FromServices88(
				Execute(
					(WcfAudienceService.SaveAudienceLayoutEntityRequest request) => {
						// The local entity must be converted to the Services88 form with
						// ToServices88 because the request field expects that type, not the
						// caller's AudienceLayoutEntity.
						request.AudienceLayoutEntity = ZenreTix.Services88.Converters.AudienceLayoutEntityConverter.ToServices88(audienceLayoutEntity);
					},
					(IWcfAudienceService service, WcfAudienceService.SaveAudienceLayoutEntityRequest request) => {
						return service.SaveAudienceLayoutEntity(request);
					}
				).Response);
		}
		
		
		/// <param name="audienceLayoutEntityId">System.Int32 </param>
		public void DeleteAudienceLayoutEntity(int audienceLayoutEntityId)
		{
			// The reply is discarded and no Response is read, so the caller gets no confirmation
			// beyond Execute returning without an exception.
			Execute(
				(WcfAudienceService.DeleteAudienceLayoutEntityRequest request) => {
					request.AudienceLayoutEntityId = audienceLayoutEntityId;
				},
				(IWcfAudienceService service, WcfAudienceService.DeleteAudienceLayoutEntityRequest request) => {
					return service.DeleteAudienceLayoutEntity(request);
				}
			);
		}
		
		
		/// <param name="layoutName">System.String </param>
		/// <param name="configParameter">ZenreTix.CRM.Services.AudienceConfigParameter </param>
		public AudienceConfigParameter SaveConfigParameter(string layoutName, AudienceConfigParameter configParameter)
		{
			// Same round trip as the layout save: the parameter goes out converted with
			// ToServices88 and the reply comes back through FromServices88.
			return ZenreTix.Services88.Converters.AudienceConfigParameterConverter.FromServices88(
				Execute(
					(WcfAudienceService.SaveConfigParameterRequest request) => {
						// The layout name travels alongside the converted parameter as a separate
						// request field. It is not taken from the parameter object.
						request.LayoutName = layoutName;
						request.ConfigParameter = ZenreTix.Services88.Converters.AudienceConfigParameterConverter.ToServices88(configParameter);
					},
					(IWcfAudienceService service, WcfAudienceService.SaveConfigParameterRequest request) => {
						return service.SaveConfigParameter(request);
					}
				).Response);
		}
		
		
		/// <param name="layoutName">System.String </param>
		/// <param name="parameterName">System.String </param>
		public string GetConfigParameterValue(string layoutName, string parameterName)
		{
			// Unlike GetConfigParameter, the Response here is already a string and is returned
			// as-is with no converter. Callers get only the value, not the full parameter object.
			return Execute(
				(WcfAudienceService.GetConfigParameterValueRequest request) => {
					request.LayoutName = layoutName;
					request.ParameterName = parameterName;
				},
				(IWcfAudienceService service, WcfAudienceService.GetConfigParameterValueRequest request) => {
					return service.GetConfigParameterValue(request);
				}
			).Response;
		}
		
		
		/// <param name="layoutName">System.String </param>
		/// <param name="parameterName">System.String </param>
		public AudienceConfigParameter GetConfigParameter(string layoutName, string parameterName)
		{
			// Sends the same two fields as GetConfigParameterValue but returns the whole
			// parameter, converted from its Services88 form.
			return ZenreTix.Services88.Converters.AudienceConfigParameterConverter.FromServices88(
				Execute(
					(WcfAudienceService.GetConfigParameterRequest request) => {
						request.LayoutName = layoutName;
						request.ParameterName = parameterName;
					},
					(IWcfAudienceService service, WcfAudienceService.GetConfigParameterRequest request) => {
						return service.GetConfigParameter(request);
					}
				).Response);
		}
		
		
		/// <param name="layoutName">System.String </param>
		/// <param name="parameterName">System.String </param>
		public void DeleteConfigParameter(string layoutName, string parameterName)
		{
			// Identified only by layout name and parameter name. As with the other void calls, the
			// reply is ignored.
			Execute(
				(WcfAudienceService.DeleteConfigParameterRequest request) => {
					request.LayoutName = layoutName;
					request.ParameterName = parameterName;
				},
				(IWcfAudienceService service, WcfAudienceService.DeleteConfigParameterRequest request) => {
					return service.DeleteConfigParameter(request);
				}
			);
		}
		
		
		/// <param name="parameterName">System.String </param>
		public AudienceConfigParameter GetMyConfigParameter(string parameterName)
		{
			// Only the parameter name is put on the request, with no layout name or person id.
			// Which parameter is found therefore depends entirely on the service.
			return ZenreTix.Services88.Converters.AudienceConfigParameterConverter.FromServices88(
				Execute(
					(WcfAudienceService.GetMyConfigParameterRequest request) => {
						request.ParameterName = parameterName;
					},
					(IWcfAudienceService service, WcfAudienceService.GetMyConfigParameterRequest request) => {
						return service.GetMyConfigParameter(request);
					}
				).Response);
		}
		
		
		/// <param name="parameterName">System.String </param>
		public string GetMyConfigParameterValue(string parameterName)
		{
			// The string counterpart of GetMyConfigParameter: same single request field, raw
			// string Response returned unconverted.
			return Execute(
				(WcfAudienceService.GetMyConfigParameterValueRequest request) => {
					request.ParameterName = parameterName;
				},
				(IWcfAudienceService service, WcfAudienceService.GetMyConfigParameterValueRequest request) => {
					return service.GetMyConfigParameterValue(request);
				}
			).Response;
		}
		
		
		/// <param name="parameterName">System.String </param>
		/// <param name="personId">System.Int32 </param>
		public string GetConfigParameterValueOnPerson(string parameterName, int personId)
		{
			// Looks the value up by person id instead of layout name. The id is passed through
			// unchanged.
			return Execute(
				(WcfAudienceService.GetConfigParameterValueOnPersonRequest request) => {
					request.ParameterName = parameterName;
					request.PersonId = personId;
				},
				(IWcfAudienceService service, WcfAudienceService.GetConfigParameterValueOnPersonRequest request) => {
					return service.GetConfigParameterValueOnPerson(request);
				}
			).Response;
		}
		
		
		/// <param name="parameterName">System.String </param>
		/// <param name="personId">System.Int32 </param>
		public AudienceConfigParameter GetConfigParameterOnPerson(string parameterName, int personId)
		{
			// Same request fields as GetConfigParameterValueOnPerson, but the reply is converted
			// into a full AudienceConfigParameter.
			return ZenreTix.Services88.Converters.AudienceConfigParameterConverter.FromServices88(
				Execute(
					(WcfAudienceService.GetConfigParameterOnPersonRequest request) => {
						request.ParameterName = parameterName;
						request.PersonId = personId;
					},
					(IWcfAudienceService service, WcfAudienceService.GetConfigParameterOnPersonRequest request) => {
						return service.GetConfigParameterOnPerson(request);
					}
				).Response);
		}
		
		
		/// <param name="layoutName">System.String </param>
		public AudienceConfigParameter[] GetConfigParametersByLayoutName(string layoutName)
		{
			// The array overload of AudienceConfigParameterConverter.FromServices88 is used here
			// because Response holds a collection of parameters for the layout.
			return ZenreTix.Services88.Converters.AudienceConfigParameterConverter.FromServices88(
				Execute(
					(WcfAudienceService.GetConfigParametersByLayoutNameRequest request) => {
						request.LayoutName = layoutName;
					},
					(IWcfAudienceService service, WcfAudienceService.GetConfigParametersByLayoutNameRequest request) => {
						return service.GetConfigParametersByLayoutName(request);
					}
				).Response);
		}
		
		
		/// <summary>
		/// No request fields are set. The set of parameters returned is chosen by the service, and
		/// the array converter maps them back to local objects.
		/// </summary>
		public AudienceConfigParameter[] GetMyConfigParameters()
		{
			return ZenreTix.Services88.Converters.AudienceConfigParameterConverter.FromServices88(
				Execute(
					(WcfAudienceService.GetMyConfigParametersRequest request) => {
					},
					(IWcfAudienceService service, WcfAudienceService.GetMyConfigParametersRequest request) => {
						return service.GetMyConfigParameters(request);
					}
				).Response);
		}
		
		
		/// <param name="personId">System.Int32 </param>
		public AudienceConfigParameter[] GetConfigParametersOnPerson(int personId)
		{
			// Returns every parameter for one person. The only request field is the person id, and
			// the reply is converted with the array overload.
			return ZenreTix.Services88.Converters.AudienceConfigParameterConverter.FromServices88(
				Execute(
					(WcfAudienceService.GetConfigParametersOnPersonRequest request) => {
						request.PersonId = personId;
					},
					(IWcfAudienceService service, WcfAudienceService.GetConfigParametersOnPersonRequest request) => {
						return service.GetConfigParametersOnPerson(request);
					}
				).Response);
		}
		
		
		/// <param name="audienceLayoutEntityId">System.Int32 </param>
		public AudienceLayoutEntity GetAudienceLayoutEntity(int audienceLayoutEntityId)
		{
			// Fetches a layout by numeric id, the same kind of id DeleteAudienceLayoutEntity
			// takes, and converts the reply like the other layout getters.
			return ZenreTix.Services88.Converters.AudienceLayoutEntityConverter.FromServices88(
				Execute(
					(WcfAudienceService.GetAudienceLayoutEntityRequest request) => {
						request.AudienceLayoutEntityId = audienceLayoutEntityId;
					},
					(IWcfAudienceService service, WcfAudienceService.GetAudienceLayoutEntityRequest request) => {
						return service.GetAudienceLayoutEntity(request);
					}
				).Response);
		}
		
		
		/// <param name="layoutName">System.String </param>
		public AudienceLayoutEntity GetAudienceLayoutByName(string layoutName)
		{
			// Name-based counterpart of GetAudienceLayoutEntity. The layout name is the only
			// request field.
			return ZenreTix.Services88.Converters.AudienceLayoutEntityConverter.FromServices88(
				Execute(
					(WcfAudienceService.GetAudienceLayoutByNameRequest request) => {
						request.LayoutName = layoutName;
					},
					(IWcfAudienceService service, WcfAudienceService.GetAudienceLayoutByNameRequest request) => {
						return service.GetAudienceLayoutByName(request);
					}
				).Response);
		}
		
		
		/// <summary>
		/// Sends an empty request, like GetMyConfigParameters, so the service alone decides which
		/// layout comes back.
		/// </summary>
		public AudienceLayoutEntity GetMyAudienceLayout()
		{
			return ZenreTix.Services88.Converters.AudienceLayoutEntityConverter.FromServices88(
				Execute(
					(WcfAudienceService.GetMyAudienceLayoutRequest request) => {
					},
					(IWcfAudienceService service, WcfAudienceService.GetMyAudienceLayoutRequest request) => {
						return service.GetMyAudienceLayout(request);
					}
				).Response);
		}
		
		
		/// <param name="personId">System.Int32 </param>
		public AudienceLayoutEntity GetAudienceLayoutOnPerson(int personId)
		{
			// Person-based lookup of a layout. The id is copied onto the request and the reply is
			// converted with AudienceLayoutEntityConverter.
			return ZenreTix.Services88.Converters.AudienceLayoutEntityConverter.FromServices88(
				Execute(
					(WcfAudienceService.GetAudienceLayoutOnPersonRequest request) => {
						request.PersonId = personId;
					},
					(IWcfAudienceService service, WcfAudienceService.GetAudienceLayoutOnPersonRequest request) => {
						return service.GetAudienceLayoutOnPerson(request);
					}
				).Response);
		}
		
		
		/// <param name="layoutName">System.String </param>
		public System.Drawing.Image GetDefaultProjectImage(string layoutName)
		{
			// The Response is not an Image, so TypeConversion.ConvertToImage rebuilds a
			// System.Drawing.Image from it before it reaches the caller.
			return TypeConversion.ConvertToImage(
				Execute(
					(WcfAudienceService.GetDefaultProjectImageRequest request) => {
						request.LayoutName = layoutName;
					},
					(IWcfAudienceService service, WcfAudienceService.GetDefaultProjectImageRequest request) => {
						return service.GetDefaultProjectImage(request);
					}
				).Response);
		}
		
		
		/// <param name="layoutName">System.String </param>
		/// <param name="image">System.Drawing.Image </param>
		public void SetDefaultProjectImage(string layoutName, System.Drawing.Image image)
		{
			// Images do not go over the wire as objects. Each setter in this class encodes the
			// picture first and ignores the reply.
			Execute(
				(WcfAudienceService.SetDefaultProjectImageRequest request) => {
					request.LayoutName = layoutName;
					// ConvertToBase64String encodes the Image as text because the request's Image
					// field is a string. The getters undo this with ConvertToImage.
					request.Image = TypeConversion.ConvertToBase64String(image);
				},
				(IWcfAudienceService service, WcfAudienceService.SetDefaultProjectImageRequest request) => {
					return service.SetDefaultProjectImage(request);
				}
			);
		}
		
		
		/// <param name="layoutName">System.String </param>
		/// <param name="image">System.Drawing.Image </param>
		public void SetDefaultPersonImage(string layoutName, System.Drawing.Image image)
		{
			// Same encode-and-send pattern as SetDefaultProjectImage, aimed at the default person
			// image for the named layout.
			Execute(
				(WcfAudienceService.SetDefaultPersonImageRequest request) => {
					request.LayoutName = layoutName;
					request.Image = TypeConversion.ConvertToBase64String(image);
				},
				(IWcfAudienceService service, WcfAudienceService.SetDefaultPersonImageRequest request) => {
					return service.SetDefaultPersonImage(request);
				}
			);
		}
		
		
		/// <param name="layoutName">System.String </param>
		public System.Drawing.Image GetDefaultPersonImage(string layoutName)
		{
			// Reverse of SetDefaultPersonImage: the Response is decoded into an Image with
			// ConvertToImage.
			return TypeConversion.ConvertToImage(
				Execute(
					(WcfAudienceService.GetDefaultPersonImageRequest request) => {
						request.LayoutName = layoutName;
					},
					(IWcfAudienceService service, WcfAudienceService.GetDefaultPersonImageRequest request) => {
						return service.GetDefaultPersonImage(request);
					}
				).Response);
		}
		
		
		/// <param name="layoutName">System.String </param>
		/// <param name="image">System.Drawing.Image </param>
		public void SetDefaultCountryFlag(string layoutName, System.Drawing.Image image)
		{
			// Stores the default country flag per layout name, encoding the picture with
			// ConvertToBase64String like the other image setters.
			Execute(
				(WcfAudienceService.SetDefaultCountryFlagRequest request) => {
					request.LayoutName = layoutName;
					request.Image = TypeConversion.ConvertToBase64String(image);
				},
				(IWcfAudienceService service, WcfAudienceService.SetDefaultCountryFlagRequest request) => {
					return service.SetDefaultCountryFlag(request);
				}
			);
		}
		
		
		/// <param name="layoutName">System.String </param>
		public System.Drawing.Image GetDefaultCountryFlag(string layoutName)
		{
			// Reads back the flag saved by SetDefaultCountryFlag and decodes the Response with
			// ConvertToImage.
			return TypeConversion.ConvertToImage(
				Execute(
					(WcfAudienceService.GetDefaultCountryFlagRequest request) => {
						request.LayoutName = layoutName;
					},
					(IWcfAudienceService service, WcfAudienceService.GetDefaultCountryFlagRequest request) => {
						return service.GetDefaultCountryFlag(request);
					}
				).Response);
		}
		
		
		/// <param name="layoutName">System.String </param>
		public System.Drawing.Image GetLogoImage(string layoutName)
		{
			// Logo getter. It follows the same layout-name request and ConvertToImage decoding as
			// the other image getters.
			return TypeConversion.ConvertToImage(
				Execute(
					(WcfAudienceService.GetLogoImageRequest request) => {
						request.LayoutName = layoutName;
					},
					(IWcfAudienceService service, WcfAudienceService.GetLogoImageRequest request) => {
						return service.GetLogoImage(request);
					}
				).Response);
		}
		
		
		/// <param name="layoutName">System.String </param>
		/// <param name="image">System.Drawing.Image </param>
		public void SetLogoImage(string layoutName, System.Drawing.Image image)
		{
			// Logo setter, the last of the image pairs. The image is Base64-encoded into the
			// request and the reply is not read.
			Execute(
				(WcfAudienceService.SetLogoImageRequest request) => {
					request.LayoutName = layoutName;
					request.Image = TypeConversion.ConvertToBase64String(image);
				},
				(IWcfAudienceService service, WcfAudienceService.SetLogoImageRequest request) => {
					return service.SetLogoImage(request);
				}
			);
		}
	}
}
