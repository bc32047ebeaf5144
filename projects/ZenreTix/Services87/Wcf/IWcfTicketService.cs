/*
 * Declares the Ticket contract's twelve two-way operations, each wrapping its inputs in a request
 * type and its outputs in a response type named after the operation. Ticket entities and ticket
 * message entities each get create-default, save, get and delete operations. Beside these sit
 * separate GetTicket and GetTicketMessage calls and two SanitizeMailContent variants, and nothing
 * in the contract ties one call to another.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the Ticket web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Ticket", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfTicketService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for Ticket")]
    public interface IWcfTicketService
    {
        /// <summary>
        /// Each operation here has its own request and response types, so inputs can be added to a
        /// request type without changing the method signature or any other operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTicketService.CreateDefaultTicketEntityResponse CreateDefaultTicketEntity(ZenreTix.Services87.Wcf.WcfTicketService.CreateDefaultTicketEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTicketService.SaveTicketEntityResponse SaveTicketEntity(ZenreTix.Services87.Wcf.WcfTicketService.SaveTicketEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTicketService.CreateDefaultTicketMessageEntityResponse CreateDefaultTicketMessageEntity(ZenreTix.Services87.Wcf.WcfTicketService.CreateDefaultTicketMessageEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTicketService.SaveTicketMessageEntityResponse SaveTicketMessageEntity(ZenreTix.Services87.Wcf.WcfTicketService.SaveTicketMessageEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTicketService.GetTicketEntityResponse GetTicketEntity(ZenreTix.Services87.Wcf.WcfTicketService.GetTicketEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTicketService.DeleteTicketEntityResponse DeleteTicketEntity(ZenreTix.Services87.Wcf.WcfTicketService.DeleteTicketEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTicketService.GetTicketMessageEntityResponse GetTicketMessageEntity(ZenreTix.Services87.Wcf.WcfTicketService.GetTicketMessageEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTicketService.DeleteTicketMessageEntityResponse DeleteTicketMessageEntity(ZenreTix.Services87.Wcf.WcfTicketService.DeleteTicketMessageEntityRequest request);

        /// <summary>
        /// SanitizeMailContent and SanitizeMailContents are separate operations with separate
        /// message types, so each has its own action and WSDL entry, and changing one leaves the
        /// other as published.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTicketService.SanitizeMailContentResponse SanitizeMailContent(ZenreTix.Services87.Wcf.WcfTicketService.SanitizeMailContentRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTicketService.SanitizeMailContentsResponse SanitizeMailContents(ZenreTix.Services87.Wcf.WcfTicketService.SanitizeMailContentsRequest request);

        /// <summary>
        /// GetTicket and GetTicketEntity are distinct operations with unrelated response types. The
        /// action here is the contract Namespace plus /Ticket/GetTicket.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTicketService.GetTicketResponse GetTicket(ZenreTix.Services87.Wcf.WcfTicketService.GetTicketRequest request);

        /// <summary>
        /// Operation names must stay unique within the contract, because WCF rejects two operations
        /// with the same name unless one is given an explicit Name on its OperationContract
        /// attribute.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfTicketService.GetTicketMessageResponse GetTicketMessage(ZenreTix.Services87.Wcf.WcfTicketService.GetTicketMessageRequest request);
    }
}
