/*
 * Implements ISentryAgent on the client side by sending each rights query to a remote sentry WCF
 * service through the inherited Execute helper. Every method passes Execute two lambdas. The first
 * copies the method's arguments onto the typed request object that Execute supplies. The second
 * calls the matching service operation with that request. The method then returns the response's
 * Response value. The two table-right methods also pass that value through
 * CustomConverters.FromServices85 to produce a TableRight.
 */
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Wcf.WcfSentryService;
using ZenreTix.Services85.Converters;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Security;
using D = ZenreTix.CRM.Services.CrmDataContracts;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
	/// <summary>
	/// This proxy class implements client access to SentryService.
	/// </summary>
	[AgentRemote(typeof(ISentryAgent), ServiceAgentVersion.Services85)]
	public class SentryAgentWcfProxy : SoWcfClient<IWcfSentryService>, ISentryAgent
	{
		/// <inheritdoc />
		public TableRight GetNewTableRight(string tableName)
		{
			// Only the table name is put on the request, and the converted Response becomes the
			// returned TableRight.
			return CustomConverters.FromServices85(Execute<GetNewTableRightRequest, GetNewTableRightResponse>(
				(request) => request.TableName = tableName,
				(service, request) => service.GetNewTableRight(request)
			).Response);
		}

		/// <inheritdoc />
		public TableRight GetTableRightByOwnership(string tableName, int contactGroupId, int contactAssociateId)
		{
			// The table name, group id and associate id go together in one request, and none is
			// checked here, so any values reach the service as given.
			return CustomConverters.FromServices85(Execute<GetTableRightByOwnershipRequest, GetTableRightByOwnershipResponse>(
				(request) => { request.TableName = tableName; request.ContactGroupId = contactGroupId; request.ContactAssociateId = contactAssociateId; },
				(service, request) => service.GetTableRightByOwnership(request)
			).Response);
		}

		/// <inheritdoc />
		public string[] GetFunctionRights()
		{
			// The request has no fields to set, so the empty lambda leaves it as Execute supplies
			// it, and the string array comes back unconverted.
			return Execute<GetFunctionRightsRequest, GetFunctionRightsResponse>(
				(request) => { },
				(service, request) => service.GetFunctionRights(request)
			).Response;
		}

		/// <inheritdoc />
		public bool HasFunctionRight(string functionRight)
		{
			return Execute<HasFunctionRightRequest, HasFunctionRightResponse>(
				(request) => request.FunctionRight = functionRight,
				(service, request) => service.HasFunctionRight(request)
			).Response;
		}

		/// <inheritdoc />
		public bool CanCreateAppointmentInAssociateDiaries(int[] associateIds)
		{
			// The whole id array is put on the request as is, with no local check for an empty or
			// null array.
			return Execute<CanCreateAppointmentInAssociateDiariesRequest, CanCreateAppointmentInAssociateDiariesResponse>(
				(request) => request.AssociateIds = associateIds,
				(service, request) => service.CanCreateAppointmentInAssociateDiaries(request)
			).Response;
		}

		/// <inheritdoc />
		public bool CanCreateAppointmentInAllDiaries()
		{
			return Execute<CanCreateAppointmentInAllDiariesRequest, CanCreateAppointmentInAllDiariesResponse>(
				(request) => { },
				(service, request) => service.CanCreateAppointmentInAllDiaries(request)
			).Response;
		}
	}
}
