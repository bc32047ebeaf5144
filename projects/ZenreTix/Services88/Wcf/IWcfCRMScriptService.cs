/*
 * Declares the WCF service contract through which clients create, read, save, delete, validate and
 * run CRM scripts and trigger scripts. Every operation takes one request message and returns one
 * response message, both declared in WcfCRMScriptService, so the wire shape of each call lives in
 * those types rather than in parameter lists. Each entity kind has its own create-default, save,
 * get and delete group, and scripts can also be addressed by include id or unique identifier. A
 * new entity is filled by the matching CreateDefault operation before it goes to Save.
 */
using System.Linq;
using System.ServiceModel;
using System.Web.Services.Description;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Name becomes the contract name in the generated WSDL, Namespace qualifies it, and
    /// ConfigurationName is the string that an endpoint's contract setting in configuration must
    /// match. Changing Name or Namespace changes every operation's SOAP action, and changing
    /// ConfigurationName breaks existing endpoint configuration.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName = "WcfCRMScriptService", Name = "CRMScript")]
    [WsdlDocumentation(@"Declaration of Wcf web services for CRMScript")]
    public interface IWcfCRMScriptService
    {
        /// <summary>
        /// A bare OperationContract leaves IsOneWay false, so the caller waits for the response
        /// message. The SOAP action is built from the contract namespace, the contract name and the
        /// method name, so renaming any method here breaks clients generated from the old WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Loading default values into a new CRMScriptEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfCRMScriptService.CreateDefaultCRMScriptEntityResponse CreateDefaultCRMScriptEntity(WcfCRMScriptService.CreateDefaultCRMScriptEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Updates the existing CRMScriptEntity or creates a new CRMScriptEntity if the id parameter is empty.")]
        WcfCRMScriptService.SaveCRMScriptEntityResponse SaveCRMScriptEntity(WcfCRMScriptService.SaveCRMScriptEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Deletes the CRMScriptEntity")]
        WcfCRMScriptService.DeleteCRMScriptEntityResponse DeleteCRMScriptEntity(WcfCRMScriptService.DeleteCRMScriptEntityRequest request);
        
        /// <summary>
        /// Trigger script entities have their own create-default, save, get and delete operations
        /// parallel to the CRMScriptEntity ones, with distinct message types, so changing one
        /// group's messages leaves the other's untouched.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Loading default values into a new TriggerScriptEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfCRMScriptService.CreateDefaultTriggerScriptEntityResponse CreateDefaultTriggerScriptEntity(WcfCRMScriptService.CreateDefaultTriggerScriptEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Updates the existing TriggerScriptEntity or creates a new TriggerScriptEntity if the id parameter is empty.")]
        WcfCRMScriptService.SaveTriggerScriptEntityResponse SaveTriggerScriptEntity(WcfCRMScriptService.SaveTriggerScriptEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Deletes the TriggerScriptEntity")]
        WcfCRMScriptService.DeleteTriggerScriptEntityResponse DeleteTriggerScriptEntity(WcfCRMScriptService.DeleteTriggerScriptEntityRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Get information about a script from a unique identifier")]
        WcfCRMScriptService.GetCRMScriptByUniqueIdentifierResponse GetCRMScriptByUniqueIdentifier(WcfCRMScriptService.GetCRMScriptByUniqueIdentifierRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Create or Update the CRMScript information")]
        WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierResponse SaveCRMScriptByUniqueIdentifier(WcfCRMScriptService.SaveCRMScriptByUniqueIdentifierRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Delete the CRMScript")]
        WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierResponse DeleteCRMScriptByUniqueIdentifier(WcfCRMScriptService.DeleteCRMScriptByUniqueIdentifierRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Gets a CRMScriptEntity object..")]
        WcfCRMScriptService.GetCRMScriptEntityResponse GetCRMScriptEntity(WcfCRMScriptService.GetCRMScriptEntityRequest request);
        
        /// <summary>
        /// ExecuteScript, ExecuteScriptByIncludeId and ExecuteScriptByUniqueId share one
        /// documentation text. In the contract they differ only in operation name and message
        /// types, and that is what selects how the script to run is located.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Execute a CRMScript with parameters, returning printed output value.")]
        WcfCRMScriptService.ExecuteScriptResponse ExecuteScript(WcfCRMScriptService.ExecuteScriptRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Execute a CRMScript with parameters, returning printed output value.")]
        WcfCRMScriptService.ExecuteScriptByIncludeIdResponse ExecuteScriptByIncludeId(WcfCRMScriptService.ExecuteScriptByIncludeIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Execute a CRMScript with parameters, returning printed output value.")]
        WcfCRMScriptService.ExecuteScriptByUniqueIdResponse ExecuteScriptByUniqueId(WcfCRMScriptService.ExecuteScriptByUniqueIdRequest request);
        
        /// <summary>
        /// Unlike the Execute operations above, which return printed output, the AsEvent pair
        /// exchanges event data in both directions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Execute a CRMScript with event data as input. Returns event data with output variable values.")]
        WcfCRMScriptService.ExecuteScriptAsEventResponse ExecuteScriptAsEvent(WcfCRMScriptService.ExecuteScriptAsEventRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Execute a CRMScript with event data as input. Returns event data with output variable values.")]
        WcfCRMScriptService.ExecuteScriptAsEventByUniqueIdResponse ExecuteScriptAsEventByUniqueId(WcfCRMScriptService.ExecuteScriptAsEventByUniqueIdRequest request);
        
        /// <summary>
        /// The three Validate operations match the three Execute operations one for one, so a
        /// script located by the same means can be checked before it is run.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Validate a CRMScript. This will check that the syntax is correct")]
        WcfCRMScriptService.ValidateScriptResponse ValidateScript(WcfCRMScriptService.ValidateScriptRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Validate a CRMScript. This will check that the syntax is correct")]
        WcfCRMScriptService.ValidateScriptByIncludeIdResponse ValidateScriptByIncludeId(WcfCRMScriptService.ValidateScriptByIncludeIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Validate a CRMScript. This will check that the syntax is correct")]
        WcfCRMScriptService.ValidateScriptByUniqueIdResponse ValidateScriptByUniqueId(WcfCRMScriptService.ValidateScriptByUniqueIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Gets a TriggerScriptEntity object..")]
        WcfCRMScriptService.GetTriggerScriptEntityResponse GetTriggerScriptEntity(WcfCRMScriptService.GetTriggerScriptEntityRequest request);
        
        /// <summary>
        /// Trigger scripts by unique id have their own get, save and delete operations, separate
        /// from the CRMScript group at GetCRMScriptByUniqueIdentifier. The Id versus Identifier
        /// spelling is part of each wire name and must be kept as is.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Get a trigger CRMScript.")]
        WcfCRMScriptService.GetTriggerScriptByUniqueIdResponse GetTriggerScriptByUniqueId(WcfCRMScriptService.GetTriggerScriptByUniqueIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Validate a CRMScript. This will check that the syntax is correct")]
        WcfCRMScriptService.SaveTriggerScriptByUniqueIdResponse SaveTriggerScriptByUniqueId(WcfCRMScriptService.SaveTriggerScriptByUniqueIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Delete a trigger CRMScript.")]
        WcfCRMScriptService.DeleteTriggerScriptByUniqueIdResponse DeleteTriggerScriptByUniqueId(WcfCRMScriptService.DeleteTriggerScriptByUniqueIdRequest request);
        
        /// <summary>
        /// These two operations validate trigger scripts, while the Validate operations above take
        /// general CRM scripts through different message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Validate a Trigger CRMScript. This will check that the syntax is correct, but not execute the script.")]
        WcfCRMScriptService.ValidateTriggerScriptResponse ValidateTriggerScript(WcfCRMScriptService.ValidateTriggerScriptRequest request);
        
        [System.ServiceModel.OperationContractAttribute]
        [WsdlDocumentation(@"Validate a Trigger CRMScript. This will check that the syntax is correct, but not execute the script.")]
        WcfCRMScriptService.ValidateTriggerScriptByUniqueIdResponse ValidateTriggerScriptByUniqueId(WcfCRMScriptService.ValidateTriggerScriptByUniqueIdRequest request);
    }
}
