/*
 * Exposes the contact relation operations of IRelationAgent by forwarding each call to the
 * Services86 WCF relation service. Each method hands the inherited Execute two delegates: the
 * first fills a new request message from the method arguments, and the second invokes the matching
 * service operation with that request. Returned payloads are read from the result's Response
 * property and mapped back to client entities through ContactRelationEntityConverter, and the
 * proxy keeps no state between calls.
 */
using System.ServiceModel;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Wcf;
using ZenreTix.Services86.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// The attribute pairs this class with IRelationAgent for the Services86 version, and the base
    /// class is typed on IWcfRelationService, the contract that the second delegate of every call
    /// receives.
    /// </summary>
    [AgentRemote(typeof(IRelationAgent), ServiceAgentVersion.Services86)]
    public class RelationAgentWcfProxy : SoWcfClient<IWcfRelationService>, IRelationAgent 
    {      
        #region IRelationAgent Members


        public ContactRelationEntity CreateDefaultContactRelationEntity()
        {
            // The type arguments are written out here, and the request delegate sets no fields, so
            // the request goes out carrying no client input.
            return ContactRelationEntityConverter.FromServices86(Execute<
                WcfRelationService.CreateDefaultContactRelationEntityRequest,
                WcfRelationService.CreateDefaultContactRelationEntityResponse>(
                delegate(WcfRelationService.CreateDefaultContactRelationEntityRequest request)
                {                    
                },
                delegate(IWcfRelationService service, WcfRelationService.CreateDefaultContactRelationEntityRequest request)
                {
                    return service.CreateDefaultContactRelationEntity(request);
                }).Response);
        }

        public ContactRelationEntity GetContactRelationEntity(int contactRelationEntityId)
        {
            return ContactRelationEntityConverter.FromServices86(Execute(
                delegate(WcfRelationService.GetContactRelationEntityRequest request)
                {
                    request.ContactRelationEntityId = contactRelationEntityId;
                },
                delegate(IWcfRelationService service, WcfRelationService.GetContactRelationEntityRequest request)
                {
                    return service.GetContactRelationEntity(request);
                }).Response);
        }

        public ContactRelationEntity SaveContactRelation(ContactRelationEntity contactRelationEntity)
        {
            return ContactRelationEntityConverter.FromServices86(Execute(
                delegate(WcfRelationService.SaveContactRelationRequest request)
                {
                    // The client entity is converted to its Services86 form before sending; the
                    // value this method returns is built from the service response, not from the
                    // argument object.
                    request.ContactRelationEntity = ContactRelationEntityConverter.ToServices86(contactRelationEntity);
                },
                delegate(IWcfRelationService service, WcfRelationService.SaveContactRelationRequest request)
                {
                    return service.SaveContactRelation(request);
                }).Response);
        }

        public void DeleteContactRelation(int contactRelationEntityId)
        {
            // The result of Execute is not read, so nothing from the delete response reaches the
            // caller.
            Execute(
                delegate(WcfRelationService.DeleteContactRelationRequest request)
                {
                    request.ContactRelationEntityId = contactRelationEntityId;
                },
                delegate(IWcfRelationService service, WcfRelationService.DeleteContactRelationRequest request)
                {
                    return service.DeleteContactRelation(request);
                });
        }
        #endregion
    }
}
