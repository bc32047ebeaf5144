/*
 * Implements the relation agent calls over WCF by turning each one into a typed request, sending
 * it through the base client and mapping the reply back. Every method hands base.Execute two
 * delegates: the first fills the request from the arguments, and the second calls the matching
 * operation on the service channel and returns its reply. Entity values cross the channel only
 * through ContactRelationEntityConverter: ToServices88 on the way out and FromServices88 on the
 * way back. The alias below lets the nested request types be written as WcfRelationService.Name.
 */
using WcfRelationService = ZenreTix.Services88.Wcf.WcfRelationService;
using System.ServiceModel;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services88 {
    using Services88;

    //---------------------------------------------------------------------------//
    //---------------------------------------------------------------------------//
    [AgentRemote(typeof(IRelationAgent), ServiceAgentVersion.Services88)]
    public class RelationAgentWcfProxy : SoWcfClient<IWcfRelationService> , IRelationAgent {
        
        //---------------------------------------------------------------------------//
        public ContactRelationEntity CreateDefaultContactRelationEntity() {
            // The request needs no fields, so the first delegate is empty; the reply's Response
            // holds the service's default entity, which is converted to the CRM type.
            return ContactRelationEntityConverter.FromServices88(
                base.Execute(
                    delegate(WcfRelationService.CreateDefaultContactRelationEntityRequest request) {

                    },
                    delegate(IWcfRelationService service, WcfRelationService.CreateDefaultContactRelationEntityRequest request) {
                        return service.CreateDefaultContactRelationEntity(request);
                    }
                ).Response
            );
        }

        //---------------------------------------------------------------------------//
        public ContactRelationEntity GetContactRelationEntity(int contactRelationEntityId) {
            return ContactRelationEntityConverter.FromServices88(
                base.Execute(
                    delegate(WcfRelationService.GetContactRelationEntityRequest request) {
                        // The anonymous method captures the id from the method argument and copies
                        // it into the request only when Execute invokes this delegate.
                        request.ContactRelationEntityId = contactRelationEntityId;
                    },
                    delegate(IWcfRelationService service, WcfRelationService.GetContactRelationEntityRequest request) {
                        return service.GetContactRelationEntity(request);
                    }
                ).Response
            );
        }

        //---------------------------------------------------------------------------//
        public ContactRelationEntity SaveContactRelation(ContactRelationEntity contactRelationEntity) {
            return ContactRelationEntityConverter.FromServices88(
                base.Execute(
                    delegate(WcfRelationService.SaveContactRelationRequest request) {
                        // The entity is converted before it is placed on the request; the value
                        // returned is built from the reply's Response, not from the argument
                        // passed in.
                        request.ContactRelationEntity = ContactRelationEntityConverter.ToServices88(contactRelationEntity);
                    },
                    delegate(IWcfRelationService service, WcfRelationService.SaveContactRelationRequest request) {
                        return service.SaveContactRelation(request);
                    }
                ).Response
            );
        }

        //---------------------------------------------------------------------------//
        public void DeleteContactRelation(int contactRelationEntityId) {
            // Only the call itself matters here: the result of Execute is discarded, and no
            // Response is read or converted.
            base.Execute(
                delegate(WcfRelationService.DeleteContactRelationRequest request) {
                    request.ContactRelationEntityId = contactRelationEntityId;
                },
                delegate(IWcfRelationService service, WcfRelationService.DeleteContactRelationRequest request) {
                    return service.DeleteContactRelation(request);
                }
            );
        }
        
        //---------------------------------------------------------------------------//
        //---------------------------------------------------------------------------//

    }
    //---------------------------------------------------------------------------//
    //---------------------------------------------------------------------------//
}
