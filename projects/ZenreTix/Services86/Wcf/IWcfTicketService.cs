/*
 * Declares the Ticket WCF contract of eleven request-reply operations. Their names fall into
 * create-default, save, get and delete groups for ticket and ticket message entities, plus
 * SanitizeMailContent, GetTicket and GetTicketMessage. Each operation carries its own request and
 * response types, and configuration finds the contract as WcfTicketService.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the Ticket web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Ticket", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfTicketService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Ticket")]
    public interface IWcfTicketService
    {
        /// <summary>
        /// Only methods marked with OperationContractAttribute are exposed. A method added to this
        /// interface without it is left out of the WSDL and cannot be called remotely.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTicketService.CreateDefaultTicketEntityResponse CreateDefaultTicketEntity(ZenreTix.Services86.Wcf.WcfTicketService.CreateDefaultTicketEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTicketService.SaveTicketEntityResponse SaveTicketEntity(ZenreTix.Services86.Wcf.WcfTicketService.SaveTicketEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTicketService.CreateDefaultTicketMessageEntityResponse CreateDefaultTicketMessageEntity(ZenreTix.Services86.Wcf.WcfTicketService.CreateDefaultTicketMessageEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTicketService.SaveTicketMessageEntityResponse SaveTicketMessageEntity(ZenreTix.Services86.Wcf.WcfTicketService.SaveTicketMessageEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTicketService.GetTicketEntityResponse GetTicketEntity(ZenreTix.Services86.Wcf.WcfTicketService.GetTicketEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTicketService.DeleteTicketEntityResponse DeleteTicketEntity(ZenreTix.Services86.Wcf.WcfTicketService.DeleteTicketEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTicketService.GetTicketMessageEntityResponse GetTicketMessageEntity(ZenreTix.Services86.Wcf.WcfTicketService.GetTicketMessageEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTicketService.DeleteTicketMessageEntityResponse DeleteTicketMessageEntity(ZenreTix.Services86.Wcf.WcfTicketService.DeleteTicketMessageEntityRequest request);

        /// <summary>
        /// Like every operation here it is request-reply, so the client waits for
        /// SanitizeMailContentResponse or a fault before going on.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTicketService.SanitizeMailContentResponse SanitizeMailContent(ZenreTix.Services86.Wcf.WcfTicketService.SanitizeMailContentRequest request);

        /// <summary>
        /// GetTicket and GetTicketEntity are distinct operations with separate message types and
        /// separate actions: "/Ticket/GetTicket" and "/Ticket/GetTicketEntity" after the namespace.
        /// The same holds for GetTicketMessage and GetTicketMessageEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTicketService.GetTicketResponse GetTicket(ZenreTix.Services86.Wcf.WcfTicketService.GetTicketRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfTicketService.GetTicketMessageResponse GetTicketMessage(ZenreTix.Services86.Wcf.WcfTicketService.GetTicketMessageRequest request);
    }
}
