/*
 * Implements the associate agent on the client side by sending each call to a WCF associate
 * service. Every method passes two delegates to the inherited Execute: the first fills the fields
 * of a new request object from the method's arguments, and the second sends that request through
 * the IWcfAssociateService contract. Methods that return data read the response's Response
 * property. Associate results are then turned into the CRM Associate type through
 * AssociateConverter.FromServices85. The two save or command methods throw away the response.
 */
using System;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;
namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
	/// <summary>
	/// The attribute ties this class to IAssociateAgent under ServiceAgentVersion.Services85.
	/// </summary>
	[AgentRemote(typeof(IAssociateAgent), ServiceAgentVersion.Services85)]
	public class AssociateAgentWcfProxy : SoWcfClient<IWcfAssociateService>, IAssociateAgent, IAgent
	{
		public Associate GetAssociate(int associateId)
		{
			// The first lambda only copies associateId onto the request, and the second makes the
			// actual service call; the converter then maps the Services85 associate to the CRM
			// Associate.
			return AssociateConverter.FromServices85(Execute<WcfAssociateService.GetAssociateRequest, WcfAssociateService.GetAssociateResponse>(delegate(WcfAssociateService.GetAssociateRequest request)
			{
				request.AssociateId = associateId;
			}, (IWcfAssociateService service, WcfAssociateService.GetAssociateRequest request) => service.GetAssociate(request)).Response);
		}

		public Associate GetAssociateByPersonId(int personId)
		{
			return AssociateConverter.FromServices85(Execute<WcfAssociateService.GetAssociateByPersonIdRequest, WcfAssociateService.GetAssociateByPersonIdResponse>(delegate(WcfAssociateService.GetAssociateByPersonIdRequest request)
			{
				request.PersonId = personId;
			}, (IWcfAssociateService service, WcfAssociateService.GetAssociateByPersonIdRequest request) => service.GetAssociateByPersonId(request)).Response);
		}

		public string[] GetNote(int associateId)
		{
			// Note lines come back as the raw string array from the response, with no converter
			// step.
			return Execute<WcfAssociateService.GetNoteRequest, WcfAssociateService.GetNoteResponse>(delegate(WcfAssociateService.GetNoteRequest request)
			{
				request.AssociateId = associateId;
			}, (IWcfAssociateService service, WcfAssociateService.GetNoteRequest request) => service.GetNote(request)).Response;
		}

		public void SaveNote(int associateId, string[] note)
		{
			// Both the associate id and the note lines go on one request; the response object is
			// ignored.
			Execute<WcfAssociateService.SaveNoteRequest, WcfAssociateService.SaveNoteResponse>(delegate(WcfAssociateService.SaveNoteRequest request)
			{
				request.AssociateId = associateId;
				request.Note = note;
			}, (IWcfAssociateService service, WcfAssociateService.SaveNoteRequest request) => service.SaveNote(request));
		}

		public Associate[] GetAssociateList(int[] associateIds)
		{
			// The whole returned array goes through a single converter call.
			return AssociateConverter.FromServices85(Execute<WcfAssociateService.GetAssociateListRequest, WcfAssociateService.GetAssociateListResponse>(delegate(WcfAssociateService.GetAssociateListRequest request)
			{
				request.AssociateIds = associateIds;
			}, (IWcfAssociateService service, WcfAssociateService.GetAssociateListRequest request) => service.GetAssociateList(request)).Response);
		}

		public Associate[] GetAssociatesByGroup(int groupId, int type)
		{
			return AssociateConverter.FromServices85(Execute<WcfAssociateService.GetAssociatesByGroupRequest, WcfAssociateService.GetAssociatesByGroupResponse>(delegate(WcfAssociateService.GetAssociatesByGroupRequest request)
			{
				request.GroupId = groupId;
				// The type is passed to the service as the same integer it was given.
				request.Type = type;
			}, (IWcfAssociateService service, WcfAssociateService.GetAssociatesByGroupRequest request) => service.GetAssociatesByGroup(request)).Response);
		}

		public void LogOffWindowsUsers(int[] associateIds)
		{
			// Nothing from the response is read, so callers learn only whether Execute returned.
			Execute<WcfAssociateService.LogOffWindowsUsersRequest, WcfAssociateService.LogOffWindowsUsersResponse>(delegate(WcfAssociateService.LogOffWindowsUsersRequest request)
			{
				request.AssociateIds = associateIds;
			}, (IWcfAssociateService service, WcfAssociateService.LogOffWindowsUsersRequest request) => service.LogOffWindowsUsers(request));
		}
	}
}
