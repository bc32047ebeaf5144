/*
 * Implements the script agent interface as a client that forwards each call to a remote WCF script
 * service of the Services87 generation. Every implemented method follows one shape: it calls the
 * inherited generic Execute with two delegates, the first filling a typed request object from the
 * method's arguments and the second handing that request to the matching operation on the service
 * contract. The Response carried by the returned result is then turned back into the caller's type
 * through a converter, or returned as is for plain strings. The class keeps no fields of its own.
 * Members for trigger scripts and unique-id lookups have no service call behind them and throw
 * NotSupportedException.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    using ZenreTix.Services87;
    using ZenreTix.Services87.Converters;
    using ZenreTix.Services87.Wcf;
    using System;
    using System.Collections.Specialized;
    using System.ServiceModel;

    /// <summary>
    /// The attribute pairs this proxy with the script agent interface and the Services87 version
    /// value, so both arguments must match the interface actually implemented and the service
    /// generation the request types belong to.
    /// </summary>
    [ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute(typeof(ZenreTix.CRM.Services.ICRMScriptAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services87)]
    public class CRMScriptAgentWcfProxy : SoWcfClient<IWcfCRMScriptService>, ZenreTix.CRM.Services.ICRMScriptAgent
    {
        /// <summary>
        /// The first delegate is empty because this operation sends no arguments, but Execute still
        /// takes it, so it cannot be dropped. The wire entity in the response is mapped back to the
        /// local entity type by the converter.
        /// </summary>
        public ZenreTix.CRM.Services.CRMScriptEntity CreateDefaultCRMScriptEntity()
        {
            var result =
            Execute<WcfCRMScriptService.CreateDefaultCRMScriptEntityRequest, WcfCRMScriptService.CreateDefaultCRMScriptEntityResponse>(
                delegate (
                WcfCRMScriptService.CreateDefaultCRMScriptEntityRequest
                request)
                {
                },
                delegate (
                IWcfCRMScriptService service,
                WcfCRMScriptService.CreateDefaultCRMScriptEntityRequest
                request)
                {
                    return service.CreateDefaultCRMScriptEntity(request);
                });
            return ((ZenreTix.Services87.Converters.CRMScriptEntityConverter.FromServices87(result.Response)));
        }

        /// <summary>
        /// The local entity is converted to its Services87 form inside the fill delegate. The value
        /// returned is the entity the service sent back, converted again, not the argument passed
        /// in, so callers should keep the returned object rather than their own copy.
        /// </summary>
        public ZenreTix.CRM.Services.CRMScriptEntity SaveCRMScriptEntity(ZenreTix.CRM.Services.CRMScriptEntity cRMScriptEntity)
        {
            var result =
            Execute<WcfCRMScriptService.SaveCRMScriptEntityRequest, WcfCRMScriptService.SaveCRMScriptEntityResponse>(
                delegate (
                WcfCRMScriptService.SaveCRMScriptEntityRequest
                request)
                {
                    // Conversion runs when Execute invokes this delegate, not when
                    // SaveCRMScriptEntity is entered, so any failure in the converter surfaces
                    // from inside the Execute call.
                    request.CRMScriptEntity = ((ZenreTix.Services87.Converters.CRMScriptEntityConverter.ToServices87(cRMScriptEntity)));
                },
                delegate (
                IWcfCRMScriptService service,
                WcfCRMScriptService.SaveCRMScriptEntityRequest
                request)
                {
                    return service.SaveCRMScriptEntity(request);
                });
            return ((ZenreTix.Services87.Converters.CRMScriptEntityConverter.FromServices87(result.Response)));
        }

        /// <summary>
        /// Only the integer id is sent. The method returns nothing, so the caller learns of success
        /// only through Execute returning without throwing.
        /// </summary>
        public void DeleteCRMScriptEntity(System.Int32 cRMScriptEntityId)
        {
            var result =
            Execute<WcfCRMScriptService.DeleteCRMScriptEntityRequest, WcfCRMScriptService.DeleteCRMScriptEntityResponse>(
                delegate (
                WcfCRMScriptService.DeleteCRMScriptEntityRequest
                request)
                {
                    request.CRMScriptEntityId = cRMScriptEntityId;
                },
                delegate (
                IWcfCRMScriptService service,
                WcfCRMScriptService.DeleteCRMScriptEntityRequest
                request)
                {
                    return service.DeleteCRMScriptEntity(request);
                });
        }

        /// <summary>
        /// Reads one entity by its integer id and maps the response through the same converter used
        /// by the create and save methods, so all three hand back the same local type.
        /// </summary>
        public ZenreTix.CRM.Services.CRMScriptEntity GetCRMScriptEntity(System.Int32 cRMScriptEntityId)
        {
            var result =
            Execute<WcfCRMScriptService.GetCRMScriptEntityRequest, WcfCRMScriptService.GetCRMScriptEntityResponse>(
                delegate (
                WcfCRMScriptService.GetCRMScriptEntityRequest
                request)
                {
                    request.CRMScriptEntityId = cRMScriptEntityId;
                },
                delegate (
                IWcfCRMScriptService service,
                WcfCRMScriptService.GetCRMScriptEntityRequest
                request)
                {
                    return service.GetCRMScriptEntity(request);
                });
            return ((ZenreTix.Services87.Converters.CRMScriptEntityConverter.FromServices87(result.Response)));
        }

        /// <summary>
        /// Runs a script chosen by integer id with a set of named string parameters. The response
        /// is already a string, so it is returned directly with no converter step.
        /// </summary>
        public string ExecuteScript(System.Int32 cRMScriptId, System.Collections.Specialized.StringDictionary parameters)
        {
            var result =
            Execute<WcfCRMScriptService.ExecuteScriptRequest, WcfCRMScriptService.ExecuteScriptResponse>(
                delegate (
                WcfCRMScriptService.ExecuteScriptRequest
                request)
                {
                    request.CRMScriptId = cRMScriptId;
                    // StringDictionary is not the request's parameter type, so the custom
                    // converter reshapes it into the Services87 form before sending.
                    request.Parameters = ((ZenreTix.Services87.Converters.CustomConverters.ToServices87(parameters)));
                },
                delegate (
                IWcfCRMScriptService service,
                WcfCRMScriptService.ExecuteScriptRequest
                request)
                {
                    return service.ExecuteScript(request);
                });
            return result.Response;
        }
        /// <summary>
        /// Same flow as ExecuteScript, but the script is named by an include id string instead of
        /// an integer id. The parameters go through the same custom converter, and the string
        /// response is returned unchanged.
        /// </summary>
        public string ExecuteScriptByIncludeId(System.String cRMScriptIncludeId, System.Collections.Specialized.StringDictionary parameters)
        {
            var result =
            Execute<WcfCRMScriptService.ExecuteScriptByIncludeIdRequest, WcfCRMScriptService.ExecuteScriptByIncludeIdResponse>(
                delegate (
                WcfCRMScriptService.ExecuteScriptByIncludeIdRequest
                request)
                {
                    request.CRMScriptIncludeId = cRMScriptIncludeId;
                    request.Parameters = ((ZenreTix.Services87.Converters.CustomConverters.ToServices87(parameters)));
                },
                delegate (
                IWcfCRMScriptService service,
                WcfCRMScriptService.ExecuteScriptByIncludeIdRequest
                request)
                {
                    return service.ExecuteScriptByIncludeId(request);
                });
            return result.Response;
        }

        /// <summary>
        /// Asks the service to check a script chosen by integer id without running it, and maps the
        /// returned result object through the script result converter.
        /// </summary>
        public ZenreTix.CRM.Services.CRMScriptResult ValidateScript(System.Int32 cRMScriptId)
        {
            var result =
            Execute<WcfCRMScriptService.ValidateScriptRequest, WcfCRMScriptService.ValidateScriptResponse>(
                delegate (
                WcfCRMScriptService.ValidateScriptRequest
                request)
                {
                    request.CRMScriptId = cRMScriptId;
                },
                delegate (
                IWcfCRMScriptService service,
                WcfCRMScriptService.ValidateScriptRequest
                request)
                {
                    return service.ValidateScript(request);
                });
            return ((ZenreTix.Services87.Converters.CRMScriptResultConverter.FromServices87(result.Response)));
        }

        /// <summary>
        /// Same as ValidateScript, but the script is picked by its include id string.
        /// </summary>
        public ZenreTix.CRM.Services.CRMScriptResult ValidateScriptByIncludeId(System.String cRMScriptIncludeId)
        {
            var result =
            Execute<WcfCRMScriptService.ValidateScriptByIncludeIdRequest, WcfCRMScriptService.ValidateScriptByIncludeIdResponse>(
                delegate (
                WcfCRMScriptService.ValidateScriptByIncludeIdRequest
                request)
                {
                    request.CRMScriptIncludeId = cRMScriptIncludeId;
                },
                delegate (
                IWcfCRMScriptService service,
                WcfCRMScriptService.ValidateScriptByIncludeIdRequest
                request)
                {
                    return service.ValidateScriptByIncludeId(request);
                });
            return ((ZenreTix.Services87.Converters.CRMScriptResultConverter.FromServices87(result.Response)));
        }

        /// <summary>
        /// Returns the Script type rather than CRMScriptEntity, so this method and its save
        /// counterpart use ScriptConverter instead of the entity converter.
        /// </summary>
        public ZenreTix.CRM.Services.Script GetCRMScriptByUniqueIdentifier(System.String uniqueIdentifier)
        {
            var result =
            Execute<WcfCRMScriptService.GetCRMScriptByUniqueIdentifierRequest, WcfCRMScriptService.GetCRMScriptByUniqueIdentifierResponse>(
                delegate (
                WcfCRMScriptService.GetCRMScriptByUniqueIdentifierRequest
                request)
                {
                    request.UniqueIdentifier = uniqueIdentifier;
                },
                delegate (
                IWcfCRMScriptService service,
                WcfCRMScriptService.GetCRMScriptByUniqueIdentifierRequest
                request)
                {
                    return service.GetCRMScriptByUniqueIdentifier(request);
                });
            return ((ZenreTix.Services87.Converters.ScriptConverter.FromServices87(result.Response)));
        }

        /// <summary>
        /// Sends both the identifier and the converted script in one request. The returned Script
        /// comes from the service response, not from the crmscript argument.
        /// </summary>
        public ZenreTix.CRM.Services.Script SaveCRMScriptByUniqueIdentifier(System.String uniqueIdentifier, ZenreTix.CRM.Services.Script crmscript)
        {
            var result =
            Execute<WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierRequest, WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierResponse>(
                delegate (
                WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierRequest
                request)
                {
                    request.UniqueIdentifier = uniqueIdentifier;
                    // The request property is named Crmscript, so the casing must match the
                    // generated request class.
                    request.Crmscript = ((ZenreTix.Services87.Converters.ScriptConverter.ToServices87(crmscript)));
                },
                delegate (
                IWcfCRMScriptService service,
                WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierRequest
                request)
                {
                    return service.SaveCRMScriptByUniqueIdentifier(request);
                });
            return ((ZenreTix.Services87.Converters.ScriptConverter.FromServices87(result.Response)));
        }

        /// <summary>
        /// Sends only the unique identifier string. As with the integer delete, nothing is returned
        /// and success is known only through Execute finishing without an exception.
        /// </summary>
        public void DeleteCRMScriptByUniqueIdentifier(System.String uniqueIdentifier)
        {
            var result =
            Execute<WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierRequest, WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierResponse>(
                delegate (
                WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierRequest
                request)
                {
                    request.UniqueIdentifier = uniqueIdentifier;
                },
                delegate (
                IWcfCRMScriptService service,
                WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierRequest
                request)
                {
                    return service.DeleteCRMScriptByUniqueIdentifier(request);
                });
        }

        #region object_model_not_implemented
        /// <summary>
        /// Every member from here to the end of the class throws NotSupportedException without
        /// contacting the service, so code holding this proxy through the interface must not call
        /// them or must be ready to catch that exception.
        /// </summary>
        public ZenreTix.CRM.Services.TriggerScriptEntity CreateDefaultTriggerScriptEntity()
        {
            throw new NotSupportedException();
        }

        public ZenreTix.CRM.Services.TriggerScriptEntity SaveTriggerScriptEntity(ZenreTix.CRM.Services.TriggerScriptEntity triggerScriptEntity)
        {
            throw new NotSupportedException();
        }

        public void DeleteTriggerScriptEntity(System.Int32 triggerScriptEntityId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The ByUniqueId members are separate from the ByUniqueIdentifier methods above, which do
        /// call the service. Only the ByUniqueIdentifier ones work through this proxy.
        /// </summary>
        public string ExecuteScriptByUniqueId(System.String cRMScriptUniqueId, System.Collections.Specialized.StringDictionary parameters)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Running a script as an event with EventData has no request mapping here, so both the
        /// integer id and the unique id forms throw.
        /// </summary>
        public ZenreTix.CRM.Services.EventData ExecuteScriptAsEvent(System.Int32 cRMScriptId, ZenreTix.CRM.Services.EventData eventData)
        {
            throw new NotSupportedException();
        }

        public ZenreTix.CRM.Services.EventData ExecuteScriptAsEventByUniqueId(System.String cRMScriptUniqueId, ZenreTix.CRM.Services.EventData eventData)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Validation by unique id throws, while ValidateScript and ValidateScriptByIncludeId above
        /// still reach the service.
        /// </summary>
        public ZenreTix.CRM.Services.CRMScriptResult ValidateScriptByUniqueId(System.String cRMScriptUniqueId)
        {
            throw new NotSupportedException();
        }

        public ZenreTix.CRM.Services.TriggerScriptEntity GetTriggerScriptEntity(System.Int32 triggerScriptEntityId)
        {
            throw new NotSupportedException();
        }

        public ZenreTix.CRM.Services.TriggerScriptEntity GetTriggerScriptByUniqueId(System.String triggerScriptUniqueId)
        {
            throw new NotSupportedException();
        }

        public ZenreTix.CRM.Services.TriggerScriptEntity SaveTriggerScriptByUniqueId(System.String triggerScriptUniqueId, ZenreTix.CRM.Services.TriggerScriptEntity entity)
        {
            throw new NotSupportedException();
        }

        public void DeleteTriggerScriptByUniqueId(System.String triggerScriptUniqueId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Both trigger script validation methods throw, as do all other trigger script members in
        /// this region.
        /// </summary>
        public ZenreTix.CRM.Services.CRMScriptResult ValidateTriggerScript(System.Int32 triggerScriptId)
        {
            throw new NotSupportedException();
        }

        public ZenreTix.CRM.Services.CRMScriptResult ValidateTriggerScriptByUniqueId(System.String triggerScriptUniqueId)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
