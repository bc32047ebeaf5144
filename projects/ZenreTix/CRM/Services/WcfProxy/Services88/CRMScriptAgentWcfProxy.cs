/*
 * Implements ICRMScriptAgent on the client side by turning each interface call into one
 * request/response exchange with the 8.8 WCF script service, IWcfCRMScriptService. Every method
 * calls the inherited Execute with two anonymous delegates. The first copies the caller's
 * arguments onto the typed request, converting entities, scripts, event data and dictionaries with
 * the Services88 converters. The second invokes the service operation of the same name. The
 * reply's Response property is then converted back to the CRM.Services type, except for the
 * execute-script calls, which return their string result as is. The class declares no fields, so
 * each call depends only on its arguments and the base client.
 */
using System;

using BaseService = ZenreTix.Services88.Wcf.IWcfCRMScriptService;
using Reflection = ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    using Service = ZenreTix.Services88.Wcf.WcfCRMScriptService;
    using Converters = ZenreTix.Services88.Converters;
    /// <summary>
    /// Proxy for the <see cref="ZenreTix.CRM.Services.ICRMScriptAgent">ICRMScriptAgent</see> for version 8.8 and all variations.
    /// </summary>
    [Reflection.AgentRemote(typeof(ICRMScriptAgent), Reflection.ServiceAgentVersion.Services88)]
    public class CRMScriptAgentWcfProxy : ZenreTix.CRM.Services.WcfProxy.Services88.SoWcfClient<BaseService>, ICRMScriptAgent
    {
        #region ICRMScriptAgent Members
        /// <summary>
        /// Creates a default <see cref="ZenreTix.CRM.Services.CRMScriptEntity">CRMScriptEntity</see>.
        /// </summary>
        public ZenreTix.CRM.Services.CRMScriptEntity CreateDefaultCRMScriptEntity()
        {
            // Execute takes the request and response types as type arguments. The first delegate
            // receives the request to fill in, and the second receives the service and that
            // request type and returns the response. The first delegate is empty here because a
            // default-entity request carries no caller data.
            Service.CreateDefaultCRMScriptEntityResponse response = Execute<Service.CreateDefaultCRMScriptEntityRequest, Service.CreateDefaultCRMScriptEntityResponse>
            (
                delegate(Service.CreateDefaultCRMScriptEntityRequest request)
                {
                }
                ,
                delegate(BaseService service, Service.CreateDefaultCRMScriptEntityRequest request)
                {
                    // The call to the service operation of the same name is what produces the
                    // response object used below.
                    return service.CreateDefaultCRMScriptEntity(request);
                }
            );

            // The 8.8 entity arrives in Response, and FromServices88 maps it to the
            // CRMScriptEntity type that ICRMScriptAgent callers work with.
            return Converters.CRMScriptEntityConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Saves the CRM script entity.
        /// </summary>
        /// <param name="cRMScriptEntity">The CRM script entity.</param>
        public ZenreTix.CRM.Services.CRMScriptEntity SaveCRMScriptEntity
        (
            ZenreTix.CRM.Services.CRMScriptEntity cRMScriptEntity
        )
        {
            // Save returns a new entity built from the service's reply rather than the argument,
            // so callers should take the returned value, since it reflects what the service sent
            // back.
            Service.SaveCRMScriptEntityResponse response = Execute<Service.SaveCRMScriptEntityRequest, Service.SaveCRMScriptEntityResponse>
            (
                delegate(Service.SaveCRMScriptEntityRequest request)
                {
                    // The caller's entity is converted to the 8.8 shape before it is placed on the
                    // request, so the service never receives the CRM.Services object itself.
                    request.CRMScriptEntity = Converters.CRMScriptEntityConverter.ToServices88(cRMScriptEntity);
                }
                ,
                delegate(BaseService service, Service.SaveCRMScriptEntityRequest request)
                {
                    // The request built by the first delegate is passed to the SaveCRMScriptEntity
                    // operation here.
                    return service.SaveCRMScriptEntity(request);
                }
            );

            // The reply passes through the same converter family as the argument, in the opposite
            // direction.
            return Converters.CRMScriptEntityConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Deletes the CRM script entity.
        /// </summary>
        /// <param name="cRMScriptEntityId">The CRM script entity id.</param>
        public void DeleteCRMScriptEntity
        (
            System.Int32 cRMScriptEntityId
        )
        {
            // Delete needs only the integer id, which goes onto the request without conversion;
            // for an id of 17, CRMScriptEntityId on the request is 17.
            Service.DeleteCRMScriptEntityResponse response = Execute<Service.DeleteCRMScriptEntityRequest, Service.DeleteCRMScriptEntityResponse>
            (
                delegate(Service.DeleteCRMScriptEntityRequest request)
                {
                    request.CRMScriptEntityId = cRMScriptEntityId;
                }
                ,
                delegate(BaseService service, Service.DeleteCRMScriptEntityRequest request)
                {
                    // The DeleteCRMScriptEntity operation is invoked with that id-only request.
                    return service.DeleteCRMScriptEntity(request);
                }
            );
        }

        /// <summary>
        /// Creates a default <see cref="ZenreTix.CRM.Services.TriggerScriptEntity">TriggerScriptEntity</see>.
        /// </summary>
        public ZenreTix.CRM.Services.TriggerScriptEntity CreateDefaultTriggerScriptEntity()
        {
            // This works like CreateDefaultCRMScriptEntity, but for trigger scripts: there are no
            // arguments, so the fill-in delegate has nothing to set.
            Service.CreateDefaultTriggerScriptEntityResponse response = Execute<Service.CreateDefaultTriggerScriptEntityRequest, Service.CreateDefaultTriggerScriptEntityResponse>
            (
                delegate(Service.CreateDefaultTriggerScriptEntityRequest request)
                {
                }
                ,
                delegate(BaseService service, Service.CreateDefaultTriggerScriptEntityRequest request)
                {
                    // The service builds the default trigger script entity; nothing on the client
                    // side supplies its values.
                    return service.CreateDefaultTriggerScriptEntity(request);
                }
            );

            // TriggerScriptEntityConverter, not the CRM script converter, is used because the
            // reply carries a trigger script entity.
            return Converters.TriggerScriptEntityConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Saves the trigger script entity.
        /// </summary>
        /// <param name="triggerScriptEntity">The trigger script entity.</param>
        public ZenreTix.CRM.Services.TriggerScriptEntity SaveTriggerScriptEntity
        (
            ZenreTix.CRM.Services.TriggerScriptEntity triggerScriptEntity
        )
        {
            // Saving a trigger script follows the same round trip as SaveCRMScriptEntity: convert
            // in, call, convert out.
            Service.SaveTriggerScriptEntityResponse response = Execute<Service.SaveTriggerScriptEntityRequest, Service.SaveTriggerScriptEntityResponse>
            (
                delegate(Service.SaveTriggerScriptEntityRequest request)
                {
                    // The trigger entity is converted with ToServices88 so the request holds the
                    // 8.8 form expected by SaveTriggerScriptEntity.
                    request.TriggerScriptEntity = Converters.TriggerScriptEntityConverter.ToServices88(triggerScriptEntity);
                }
                ,
                delegate(BaseService service, Service.SaveTriggerScriptEntityRequest request)
                {
                    return service.SaveTriggerScriptEntity(request);
                }
            );

            // The returned trigger entity comes from the service's reply, not from the object the
            // caller passed in.
            return Converters.TriggerScriptEntityConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Deletes the trigger script entity.
        /// </summary>
        /// <param name="triggerScriptEntityId">The trigger script entity id.</param>
        public void DeleteTriggerScriptEntity
        (
            System.Int32 triggerScriptEntityId
        )
        {
            // Only the integer trigger script id is sent; the method returns nothing to its
            // caller.
            Service.DeleteTriggerScriptEntityResponse response = Execute<Service.DeleteTriggerScriptEntityRequest, Service.DeleteTriggerScriptEntityResponse>
            (
                delegate(Service.DeleteTriggerScriptEntityRequest request)
                {
                    // The id is copied onto the request unchanged, with no conversion step.
                    request.TriggerScriptEntityId = triggerScriptEntityId;
                }
                ,
                delegate(BaseService service, Service.DeleteTriggerScriptEntityRequest request)
                {
                    return service.DeleteTriggerScriptEntity(request);
                }
            );
        }

		/// <summary>
		/// Gets a <see cref="Script">Script</see> by unique identifier.
		/// </summary>
		/// <param name="uniqueIdentifier">The unique identifier.</param>
		public ZenreTix.CRM.Services.Script GetCRMScriptByUniqueIdentifier
		(
			System.String uniqueIdentifier
		)
		{
			// This lookup uses a string unique identifier rather than an integer id. It returns a
			// Script, not a CRMScriptEntity, so it relies on ScriptConverter.
			Service.GetCRMScriptByUniqueIdentifierResponse response = Execute<Service.GetCRMScriptByUniqueIdentifierRequest, Service.GetCRMScriptByUniqueIdentifierResponse>
			(
				delegate(Service.GetCRMScriptByUniqueIdentifierRequest request)
				{
					// The identifier string is placed on the request exactly as passed.
					request.UniqueIdentifier = uniqueIdentifier;
				}
				,
				delegate(BaseService service, Service.GetCRMScriptByUniqueIdentifierRequest request)
				{
					// The GetCRMScriptByUniqueIdentifier operation resolves the identifier on the
					// service side.
					return service.GetCRMScriptByUniqueIdentifier(request);
				}
			);

			// ScriptConverter.FromServices88 maps the 8.8 script in Response to a CRM.Services
			// Script.
			return Converters.ScriptConverter.FromServices88(response.Response);
		}

		/// <summary>
		/// Saves a <see cref="Script">Script</see> by unique identifier.
		/// </summary>
		/// <param name="uniqueIdentifier">The unique identifier.</param>
		/// <param name="crmscript">The crmscript.</param>
		public ZenreTix.CRM.Services.Script SaveCRMScriptByUniqueIdentifier
		(
			System.String uniqueIdentifier,
			ZenreTix.CRM.Services.Script crmscript
		)
		{
			// Both the identifier and the script travel in a single request, so the service
			// receives them together in one call.
			Service.SaveCRMScriptByUniqueIdentifierResponse response = Execute<Service.SaveCRMScriptByUniqueIdentifierRequest, Service.SaveCRMScriptByUniqueIdentifierResponse>
			(
				delegate(Service.SaveCRMScriptByUniqueIdentifierRequest request)
				{
					// The identifier is copied as is, while the script on the next line is
					// converted.
					request.UniqueIdentifier = uniqueIdentifier;
					// The script is converted before being stored in the request's Crmscript
					// property.
					request.Crmscript = Converters.ScriptConverter.ToServices88(crmscript);
				}
				,
				delegate(BaseService service, Service.SaveCRMScriptByUniqueIdentifierRequest request)
				{
					return service.SaveCRMScriptByUniqueIdentifier(request);
				}
			);

			// The saved script is read back from the reply and converted, so callers see the
			// service's version of the script.
			return Converters.ScriptConverter.FromServices88(response.Response);
		}

		/// <summary>
		/// Deletes the CRM script by unique identifier.
		/// </summary>
		/// <param name="uniqueIdentifier">The unique identifier.</param>
		public void DeleteCRMScriptByUniqueIdentifier
		(
			System.String uniqueIdentifier
		)
		{
			// Deleting by unique identifier needs only the string, and nothing is converted back
			// for the caller.
			Service.DeleteCRMScriptByUniqueIdentifierResponse response = Execute<Service.DeleteCRMScriptByUniqueIdentifierRequest, Service.DeleteCRMScriptByUniqueIdentifierResponse>
			(
				delegate(Service.DeleteCRMScriptByUniqueIdentifierRequest request)
				{
					// The identifier is the request's only field set here.
					request.UniqueIdentifier = uniqueIdentifier;
				}
				,
				delegate(BaseService service, Service.DeleteCRMScriptByUniqueIdentifierRequest request)
				{
					// The DeleteCRMScriptByUniqueIdentifier operation receives the identifier-only
					// request.
					return service.DeleteCRMScriptByUniqueIdentifier(request);
				}
			);
		}

        /// <summary>
		/// Gets a <see cref="CRMScriptEntity">CRMScriptEntity</see> by id.
		/// </summary>
		/// <param name="cRMScriptEntityId">The CRM script entity id.</param>
		public ZenreTix.CRM.Services.CRMScriptEntity GetCRMScriptEntity
		(
			System.Int32 cRMScriptEntityId
		)
		{
			// Fetches by integer id and returns the same CRMScriptEntity type produced by the
			// create and save calls above.
			Service.GetCRMScriptEntityResponse response = Execute<Service.GetCRMScriptEntityRequest, Service.GetCRMScriptEntityResponse>
			(
				delegate(Service.GetCRMScriptEntityRequest request)
				{
					// For an id of 5, the request's CRMScriptEntityId becomes 5 and is sent as is.
					request.CRMScriptEntityId = cRMScriptEntityId;
				}
				,
				delegate(BaseService service, Service.GetCRMScriptEntityRequest request)
				{
					return service.GetCRMScriptEntity(request);
				}
			);

			// The entity in Response is mapped back with CRMScriptEntityConverter.FromServices88.
			return Converters.CRMScriptEntityConverter.FromServices88(response.Response);
		}

		/// <summary>
		/// Executes a script with a specified identifier and parameters.
		/// </summary>
		/// <param name="cRMScriptId">The CRM script id.</param>
		/// <param name="parameters">The parameters.</param>
		public System.String ExecuteScript
		(
			System.Int32 cRMScriptId,
			ZenreTix.CRM.Services.StringDictionary parameters
		)
		{
			// The three ExecuteScript variants differ only in how the script is identified: an
			// integer id here, and an include id or unique id below. Each sends the parameters
			// through CustomConverters and returns the service's string result.
			Service.ExecuteScriptResponse response = Execute<Service.ExecuteScriptRequest, Service.ExecuteScriptResponse>
			(
				delegate(Service.ExecuteScriptRequest request)
				{
					// The integer script id selects which script the service runs.
					request.CRMScriptId = cRMScriptId;
					// The caller's StringDictionary is converted to its 8.8 form with
					// CustomConverters.ToServices88 before being sent.
					request.Parameters = Converters.CustomConverters.ToServices88(parameters);
				}
				,
				delegate(BaseService service, Service.ExecuteScriptRequest request)
				{
					// The ExecuteScript operation runs the script with those parameters.
					return service.ExecuteScript(request);
				}
			);

			// Response is returned without a converter because this method's return type is
			// System.String and the value is passed straight through.
			return response.Response;
		}

		/// <summary>
		/// Executes a script by requested include id and parameters.
		/// </summary>
		/// <param name="cRMScriptIncludeId">The CRM script include id.</param>
		/// <param name="parameters">The parameters.</param>
		public System.String ExecuteScriptByIncludeId
		(
			System.String cRMScriptIncludeId,
			ZenreTix.CRM.Services.StringDictionary parameters
		)
		{
			// Works like ExecuteScript, but the script is named by a string include id instead of
			// an integer id.
			Service.ExecuteScriptByIncludeIdResponse response = Execute<Service.ExecuteScriptByIncludeIdRequest, Service.ExecuteScriptByIncludeIdResponse>
			(
				delegate(Service.ExecuteScriptByIncludeIdRequest request)
				{
					// The include id string is placed on the request exactly as passed.
					request.CRMScriptIncludeId = cRMScriptIncludeId;
					// The parameters take the same CustomConverters path as in ExecuteScript.
					request.Parameters = Converters.CustomConverters.ToServices88(parameters);
				}
				,
				delegate(BaseService service, Service.ExecuteScriptByIncludeIdRequest request)
				{
					return service.ExecuteScriptByIncludeId(request);
				}
			);

			// The string result is returned directly, as in ExecuteScript.
			return response.Response;
		}

		/// <summary>
		/// Executes a script by requested unique id and parameters.
		/// </summary>
		/// <param name="cRMScriptUniqueId">The CRM script unique id.</param>
		/// <param name="parameters">The parameters.</param>
		public System.String ExecuteScriptByUniqueId
		(
			System.String cRMScriptUniqueId,
			ZenreTix.CRM.Services.StringDictionary parameters
		)
		{
			// Works like ExecuteScript, but the script is named by a string unique id.
			Service.ExecuteScriptByUniqueIdResponse response = Execute<Service.ExecuteScriptByUniqueIdRequest, Service.ExecuteScriptByUniqueIdResponse>
			(
				delegate(Service.ExecuteScriptByUniqueIdRequest request)
				{
					request.CRMScriptUniqueId = cRMScriptUniqueId;
					// The same dictionary conversion is used as in the other execute variants, so
					// all three send parameters in one format.
					request.Parameters = Converters.CustomConverters.ToServices88(parameters);
				}
				,
				delegate(BaseService service, Service.ExecuteScriptByUniqueIdRequest request)
				{
					return service.ExecuteScriptByUniqueId(request);
				}
			);

			// The string result is passed straight through.
			return response.Response;
		}

		/// <summary>
		/// Executes a script as event.
		/// </summary>
		/// <param name="cRMScriptId">The CRM script id.</param>
		/// <param name="eventData">The event data.</param>
		public ZenreTix.CRM.Services.EventData ExecuteScriptAsEvent
		(
			System.Int32 cRMScriptId,
			ZenreTix.CRM.Services.EventData eventData
		)
		{
			// Running as an event exchanges EventData in both directions: the caller's data is
			// converted in, and the service's reply is converted back out.
			Service.ExecuteScriptAsEventResponse response = Execute<Service.ExecuteScriptAsEventRequest, Service.ExecuteScriptAsEventResponse>
			(
				delegate(Service.ExecuteScriptAsEventRequest request)
				{
					// The integer id selects the script, as in ExecuteScript.
					request.CRMScriptId = cRMScriptId;
					// EventDataConverter.ToServices88 turns the caller's event data into the 8.8
					// form carried on the request.
					request.EventData = Converters.EventDataConverter.ToServices88(eventData);
				}
				,
				delegate(BaseService service, Service.ExecuteScriptAsEventRequest request)
				{
					// The ExecuteScriptAsEvent operation receives both the id and the converted
					// event data.
					return service.ExecuteScriptAsEvent(request);
				}
			);

			// The returned EventData is built from the reply, so callers should read results from
			// it rather than from the object they passed in.
			return Converters.EventDataConverter.FromServices88(response.Response);
		}

		/// <summary>
		/// Executes a script as event by unique identifier.
		/// </summary>
		/// <param name="cRMScriptUniqueId">The CRM script unique id.</param>
		/// <param name="eventData">The event data.</param>
		public ZenreTix.CRM.Services.EventData ExecuteScriptAsEventByUniqueId
		(
			System.String cRMScriptUniqueId,
			ZenreTix.CRM.Services.EventData eventData
		)
		{
			// This is the unique-id form of ExecuteScriptAsEvent; the event data handling is
			// identical.
			Service.ExecuteScriptAsEventByUniqueIdResponse response = Execute<Service.ExecuteScriptAsEventByUniqueIdRequest, Service.ExecuteScriptAsEventByUniqueIdResponse>
			(
				delegate(Service.ExecuteScriptAsEventByUniqueIdRequest request)
				{
					request.CRMScriptUniqueId = cRMScriptUniqueId;
					// Event data is converted the same way as in ExecuteScriptAsEvent.
					request.EventData = Converters.EventDataConverter.ToServices88(eventData);
				}
				,
				delegate(BaseService service, Service.ExecuteScriptAsEventByUniqueIdRequest request)
				{
					return service.ExecuteScriptAsEventByUniqueId(request);
				}
			);

			// The reply's event data is converted back with EventDataConverter.FromServices88.
			return Converters.EventDataConverter.FromServices88(response.Response);
		}

		/// <summary>
		/// Validates the script.
		/// </summary>
		/// <param name="cRMScriptId">The CRM script id.</param>
		public ZenreTix.CRM.Services.CRMScriptResult ValidateScript
		(
			System.Int32 cRMScriptId
		)
		{
			// Validation sends only the script's integer id and returns a CRMScriptResult
			// converted from the reply.
			Service.ValidateScriptResponse response = Execute<Service.ValidateScriptRequest, Service.ValidateScriptResponse>
			(
				delegate(Service.ValidateScriptRequest request)
				{
					// The id is the request's only field set here.
					request.CRMScriptId = cRMScriptId;
				}
				,
				delegate(BaseService service, Service.ValidateScriptRequest request)
				{
					return service.ValidateScript(request);
				}
			);

			// CRMScriptResultConverter maps the 8.8 result in Response to the CRM.Services result
			// type.
			return Converters.CRMScriptResultConverter.FromServices88(response.Response);
		}

		/// <summary>
		/// Validates the script using the include identifier.
		/// </summary>
		/// <param name="cRMScriptIncludeId">The CRM script include id.</param>
		public ZenreTix.CRM.Services.CRMScriptResult ValidateScriptByIncludeId
		(
			System.String cRMScriptIncludeId
		)
		{
			// The same validation is done here, but the script is named by its string include id.
			Service.ValidateScriptByIncludeIdResponse response = Execute<Service.ValidateScriptByIncludeIdRequest, Service.ValidateScriptByIncludeIdResponse>
			(
				delegate(Service.ValidateScriptByIncludeIdRequest request)
				{
					request.CRMScriptIncludeId = cRMScriptIncludeId;
				}
				,
				delegate(BaseService service, Service.ValidateScriptByIncludeIdRequest request)
				{
					return service.ValidateScriptByIncludeId(request);
				}
			);

			// The result is converted exactly as in ValidateScript.
			return Converters.CRMScriptResultConverter.FromServices88(response.Response);
		}

		/// <summary>
		/// Validates the script using the unique identifier.
		/// </summary>
		/// <param name="cRMScriptUniqueId">The CRM script unique id.</param>
		public ZenreTix.CRM.Services.CRMScriptResult ValidateScriptByUniqueId
		(
			System.String cRMScriptUniqueId
		)
		{
			// The same validation is done here, but the script is named by its string unique id.
			Service.ValidateScriptByUniqueIdResponse response = Execute<Service.ValidateScriptByUniqueIdRequest, Service.ValidateScriptByUniqueIdResponse>
			(
				delegate(Service.ValidateScriptByUniqueIdRequest request)
				{
					request.CRMScriptUniqueId = cRMScriptUniqueId;
				}
				,
				delegate(BaseService service, Service.ValidateScriptByUniqueIdRequest request)
				{
					return service.ValidateScriptByUniqueId(request);
				}
			);

			// The result goes through the same CRMScriptResultConverter path as the other validate
			// calls.
			return Converters.CRMScriptResultConverter.FromServices88(response.Response);
		}

		/// <summary>
		/// Gets the trigger script by trigger script id.
		/// </summary>
		/// <param name="triggerScriptEntityId">The trigger script entity id.</param>
		public ZenreTix.CRM.Services.TriggerScriptEntity GetTriggerScriptEntity
		(
			System.Int32 triggerScriptEntityId
		)
		{
			// Fetches a trigger script by integer id and returns the same TriggerScriptEntity type
			// as the create and save trigger calls.
			Service.GetTriggerScriptEntityResponse response = Execute<Service.GetTriggerScriptEntityRequest, Service.GetTriggerScriptEntityResponse>
			(
				delegate(Service.GetTriggerScriptEntityRequest request)
				{
					// The integer id is copied onto the request without conversion.
					request.TriggerScriptEntityId = triggerScriptEntityId;
				}
				,
				delegate(BaseService service, Service.GetTriggerScriptEntityRequest request)
				{
					return service.GetTriggerScriptEntity(request);
				}
			);

			// TriggerScriptEntityConverter maps the reply back to the CRM.Services trigger type.
			return Converters.TriggerScriptEntityConverter.FromServices88(response.Response);
		}

		/// <summary>
		/// Gets the trigger script by trigger script unique id.
		/// </summary>
		/// <param name="triggerScriptUniqueId">The trigger script unique id.</param>
		public ZenreTix.CRM.Services.TriggerScriptEntity GetTriggerScriptByUniqueId
		(
			System.String triggerScriptUniqueId
		)
		{
			// This is the string unique-id counterpart of GetTriggerScriptEntity.
			Service.GetTriggerScriptByUniqueIdResponse response = Execute<Service.GetTriggerScriptByUniqueIdRequest, Service.GetTriggerScriptByUniqueIdResponse>
			(
				delegate(Service.GetTriggerScriptByUniqueIdRequest request)
				{
					// The unique id string is placed on the request exactly as passed.
					request.TriggerScriptUniqueId = triggerScriptUniqueId;
				}
				,
				delegate(BaseService service, Service.GetTriggerScriptByUniqueIdRequest request)
				{
					return service.GetTriggerScriptByUniqueId(request);
				}
			);

			// The reply is converted the same way as in GetTriggerScriptEntity.
			return Converters.TriggerScriptEntityConverter.FromServices88(response.Response);
		}

		/// <summary>
		/// Saves the trigger script by unique id.
		/// </summary>
		/// <param name="triggerScriptUniqueId">The trigger script unique id.</param>
		/// <param name="entity">The entity.</param>
		public ZenreTix.CRM.Services.TriggerScriptEntity SaveTriggerScriptByUniqueId
		(
			System.String triggerScriptUniqueId,
			ZenreTix.CRM.Services.TriggerScriptEntity entity
		)
		{
			// The unique id and the converted trigger entity travel in one request, and the reply
			// is converted back for the caller.
			Service.SaveTriggerScriptByUniqueIdResponse response = Execute<Service.SaveTriggerScriptByUniqueIdRequest, Service.SaveTriggerScriptByUniqueIdResponse>
			(
				delegate(Service.SaveTriggerScriptByUniqueIdRequest request)
				{
					// The unique id is copied as is, while the entity on the next line is
					// converted.
					request.TriggerScriptUniqueId = triggerScriptUniqueId;
					// The request's Entity property holds the 8.8 form produced by
					// TriggerScriptEntityConverter.ToServices88.
					request.Entity = Converters.TriggerScriptEntityConverter.ToServices88(entity);
				}
				,
				delegate(BaseService service, Service.SaveTriggerScriptByUniqueIdRequest request)
				{
					return service.SaveTriggerScriptByUniqueId(request);
				}
			);

			// The trigger entity returned to the caller is built from the service's reply.
			return Converters.TriggerScriptEntityConverter.FromServices88(response.Response);
		}

		/// <summary>
		/// Deletes the trigger script by unique id.
		/// </summary>
		/// <param name="triggerScriptUniqueId">The trigger script unique id.</param>
		public void DeleteTriggerScriptByUniqueId
		(
			System.String triggerScriptUniqueId
		)
		{
			// Deleting by unique id sends only the string and returns nothing to the caller.
			Service.DeleteTriggerScriptByUniqueIdResponse response = Execute<Service.DeleteTriggerScriptByUniqueIdRequest, Service.DeleteTriggerScriptByUniqueIdResponse>
			(
				delegate(Service.DeleteTriggerScriptByUniqueIdRequest request)
				{
					// The unique id is the only field set on the request.
					request.TriggerScriptUniqueId = triggerScriptUniqueId;
				}
				,
				delegate(BaseService service, Service.DeleteTriggerScriptByUniqueIdRequest request)
				{
					return service.DeleteTriggerScriptByUniqueId(request);
				}
			);
		}

		/// <summary>
		/// Validates the trigger script.
		/// </summary>
		/// <param name="triggerScriptId">The trigger script id.</param>
		public ZenreTix.CRM.Services.CRMScriptResult ValidateTriggerScript
		(
			System.Int32 triggerScriptId
		)
		{
			// Validates a trigger script by integer id and returns the same CRMScriptResult type
			// used for CRM script validation.
			Service.ValidateTriggerScriptResponse response = Execute<Service.ValidateTriggerScriptRequest, Service.ValidateTriggerScriptResponse>
			(
				delegate(Service.ValidateTriggerScriptRequest request)
				{
					// The id is copied onto the request's TriggerScriptId property unchanged.
					request.TriggerScriptId = triggerScriptId;
				}
				,
				delegate(BaseService service, Service.ValidateTriggerScriptRequest request)
				{
					return service.ValidateTriggerScript(request);
				}
			);

			// The result is converted with CRMScriptResultConverter, the same converter the script
			// validate calls use.
			return Converters.CRMScriptResultConverter.FromServices88(response.Response);
		}

		/// <summary>
		/// Validates the trigger script by unique identifier.
		/// </summary>
		/// <param name="triggerScriptUniqueId">The trigger script unique id.</param>
		public ZenreTix.CRM.Services.CRMScriptResult ValidateTriggerScriptByUniqueId
		(
			System.String triggerScriptUniqueId
		)
		{
			// This is the unique-id counterpart of ValidateTriggerScript.
			Service.ValidateTriggerScriptByUniqueIdResponse response = Execute<Service.ValidateTriggerScriptByUniqueIdRequest, Service.ValidateTriggerScriptByUniqueIdResponse>
			(
				delegate(Service.ValidateTriggerScriptByUniqueIdRequest request)
				{
					// The unique id string is placed on the request exactly as passed.
					request.TriggerScriptUniqueId = triggerScriptUniqueId;
				}
				,
				delegate(BaseService service, Service.ValidateTriggerScriptByUniqueIdRequest request)
				{
					return service.ValidateTriggerScriptByUniqueId(request);
				}
			);

			// The validation result is converted the same way as in ValidateTriggerScript.
			return Converters.CRMScriptResultConverter.FromServices88(response.Response);
		}

        #endregion
    }
}
