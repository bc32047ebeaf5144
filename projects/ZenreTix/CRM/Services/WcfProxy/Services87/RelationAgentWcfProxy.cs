/*
 * Implements the relation agent by forwarding each call to a WCF relation service. Each method
 * calls Execute with two lambdas: the first fills the fields of a typed request and the second
 * passes that request to the matching service operation. Where a method returns data, the reply's
 * Response is mapped back to a ContactRelationEntity through ContactRelationEntityConverter.
 */
using System.ServiceModel;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Wcf;
using ZenreTix.Services87.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	/// <summary>
	/// The attribute pairs this proxy with IRelationAgent and the Services87 value of
	/// ServiceAgentVersion.
	/// </summary>
	[AgentRemote(typeof(IRelationAgent), ServiceAgentVersion.Services87)]
	public class RelationAgentWcfProxy : SoWcfClient<IWcfRelationService>, IRelationAgent
	{
		/// <summary>
		/// No request fields are set, so the returned entity comes entirely from the service reply.
		/// </summary>
		public ContactRelationEntity CreateDefaultContactRelationEntity()
		{
			return ContactRelationEntityConverter.FromServices87(
				Execute<WcfRelationService.CreateDefaultContactRelationEntityRequest, WcfRelationService.CreateDefaultContactRelationEntityResponse>(
					request => { },
					(service, request) => service.CreateDefaultContactRelationEntity(request)
				).Response);
		}

		public ContactRelationEntity GetContactRelationEntity(int contactRelationEntityId)
		{
			return ContactRelationEntityConverter.FromServices87(
				Execute<WcfRelationService.GetContactRelationEntityRequest, WcfRelationService.GetContactRelationEntityResponse>(
					request => { request.ContactRelationEntityId = contactRelationEntityId; },
					(service, request) => service.GetContactRelationEntity(request)
				).Response);
		}

		/// <summary>
		/// The entity is converted to its Services87 form before sending, and the caller gets back
		/// a new object converted from the reply rather than its own instance.
		/// </summary>
		public ContactRelationEntity SaveContactRelation(ContactRelationEntity contactRelationEntity)
		{
			return ContactRelationEntityConverter.FromServices87(
				Execute<WcfRelationService.SaveContactRelationRequest, WcfRelationService.SaveContactRelationResponse>(
					request => { request.ContactRelationEntity = ContactRelationEntityConverter.ToServices87(contactRelationEntity); },
					(service, request) => service.SaveContactRelation(request)
				).Response);
		}

		/// <summary>
		/// The value returned by Execute is discarded, so nothing from the reply is read.
		/// </summary>
		public void DeleteContactRelation(int contactRelationEntityId)
		{
			Execute<WcfRelationService.DeleteContactRelationRequest, WcfRelationService.DeleteContactRelationResponse>(
				request => { request.ContactRelationEntityId = contactRelationEntityId; },
				(service, request) => service.DeleteContactRelation(request)
			);
		}
	}
}
