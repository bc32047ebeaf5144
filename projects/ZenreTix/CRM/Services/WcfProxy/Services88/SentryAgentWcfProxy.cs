/*
 * Exposes the ISentryAgent rights checks over the Services88 WCF sentry contract, and every method
 * makes exactly one Execute call from the SoWcfClient base class. Each call hands Execute two
 * delegates: the first copies the method's arguments onto a typed request message, and the second
 * passes that request to the matching contract operation and returns its response message.
 * Table-right answers go through CustomConverters.FromServices88 before they are returned.
 * Function-right lists and yes/no answers are taken from the response's Response property
 * unchanged.
 */
using ZenreTix.Globalization;
using ZenreTix.CRM.Messaging;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;
using wcfMessageService = ZenreTix.Services88.Wcf.WcfSentryService;
using serviceContract = ZenreTix.Services88.Wcf.IWcfSentryService;
using ZenreTix.CRM.Services.Reflection;
using System.Reflection.Emit;
using ZenreTix.CRM.Security;
using TableRight = ZenreTix.CRM.Security.TableRight;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
	/// <summary>
	/// The attribute pairs this proxy with the ISentryAgent interface and the Services88 agent
	/// version.
	/// </summary>
	[AgentRemote(typeof(ISentryAgent), ServiceAgentVersion.Services88)]
	public class SentryAgentWcfProxy : SoWcfClient<serviceContract>, ISentryAgent
	{

		#region ISentryAgent Members

		public TableRight GetNewTableRight(string tableName)
		{
			// Only the table name travels on the request, and the right in the response is mapped
			// to the client TableRight type below.
			wcfMessageService.GetNewTableRightResponse result = Execute(
				delegate(wcfMessageService.GetNewTableRightRequest request)
				{
					request.TableName = tableName;
				},
				delegate(serviceContract service, wcfMessageService.GetNewTableRightRequest request)
				{
					return service.GetNewTableRight(request);
				});
			// return result converted to an object
			return ZenreTix.Services88.Converters.CustomConverters.FromServices88(result.Response);
		}

		public TableRight GetTableRightByOwnership(string tableName, int contactGroupId, int contactAssociateId)
		{
			// The table name is sent together with both ownership ids, and the ids are copied as
			// given with no check here for zero or negative values.
			wcfMessageService.GetTableRightByOwnershipResponse result = Execute(
				delegate(wcfMessageService.GetTableRightByOwnershipRequest request)
				{
					request.TableName = tableName;
					request.ContactGroupId = contactGroupId;
					request.ContactAssociateId = contactAssociateId;
				},
				delegate(serviceContract service, wcfMessageService.GetTableRightByOwnershipRequest request)
				{
					return service.GetTableRightByOwnership(request);
				});
			// return result converted to an object
			return ZenreTix.Services88.Converters.CustomConverters.FromServices88(result.Response);
		}

		public string[] GetFunctionRights()
		{
			// The fill delegate is empty because this request carries no inputs.
			wcfMessageService.GetFunctionRightsResponse result = Execute(
				delegate(wcfMessageService.GetFunctionRightsRequest request)
				{
				},
				delegate(serviceContract service, wcfMessageService.GetFunctionRightsRequest request)
				{
					return service.GetFunctionRights(request);
				});

			// return result converted to an object
			return result.Response;
		}

		public bool HasFunctionRight(string functionRight)
		{
			wcfMessageService.HasFunctionRightResponse result = Execute(
				delegate(wcfMessageService.HasFunctionRightRequest request)
				{
					// The right name is forwarded as given, including null or empty strings, and
					// the answer is the bool in Response.
					request.FunctionRight = functionRight;
				},
				delegate(serviceContract service, wcfMessageService.HasFunctionRightRequest request)
				{
					return service.HasFunctionRight(request);
				});

			// return result converted to an object
			return result.Response;
		}

		public bool CanCreateAppointmentInAssociateDiaries(int[] associateIds)
		{
			wcfMessageService.CanCreateAppointmentInAssociateDiariesResponse result = Execute(
				delegate(wcfMessageService.CanCreateAppointmentInAssociateDiariesRequest request)
				{
					// The whole id array goes on one request, so all listed associates are checked
					// in a single Execute call, and a null or empty array is sent as is.
					request.AssociateIds = associateIds;
				},
				delegate(serviceContract service, wcfMessageService.CanCreateAppointmentInAssociateDiariesRequest request)
				{
					return service.CanCreateAppointmentInAssociateDiaries(request);
				});

			// return result converted to an object
			return result.Response;
		}

		public bool CanCreateAppointmentInAllDiaries()
		{
			// No inputs are needed, so the request is left unfilled and the bool answer is
			// returned directly.
			wcfMessageService.CanCreateAppointmentInAllDiariesResponse result = Execute(
				delegate(wcfMessageService.CanCreateAppointmentInAllDiariesRequest request)
				{
				},
				delegate(serviceContract service, wcfMessageService.CanCreateAppointmentInAllDiariesRequest request)
				{
					return service.CanCreateAppointmentInAllDiaries(request);
				});

			// return result converted to an object
			return result.Response;
		}

		public TableRight GetTableRightByContactOwnership(string tableName, int contactId)
		{
			// This method differs from the ownership variant above because it identifies ownership
			// by a single contact id, not by a group and associate pair.
			wcfMessageService.GetTableRightByContactOwnershipResponse result = Execute(
				delegate(wcfMessageService.GetTableRightByContactOwnershipRequest request)
				{
					request.TableName = tableName;
					request.ContactId = contactId;
				},
				delegate(serviceContract service, wcfMessageService.GetTableRightByContactOwnershipRequest request)
				{
					return service.GetTableRightByContactOwnership(request);
				});
			// return result converted to an object
			return ZenreTix.Services88.Converters.CustomConverters.FromServices88(result.Response);
		}

		#endregion

	}

}
