/*
 * Implements the Sentry agent interface on the client side by forwarding each rights query to the
 * WCF sentry service. Every method makes one call to the inherited Execute with two delegates: the
 * first copies the method's arguments onto the typed request, and the second calls the matching
 * operation on the service contract with that request. The method then reads the Response member
 * of the returned message. Table-right results pass through FromServices86 to become the local
 * TableRight type, while string arrays and booleans are returned as received. No state is kept
 * between calls.
 */
using System.ServiceModel;
using ZenreTix;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Diagnostics;
using ZenreTix.Messaging;
using ZenreTix.Services;
using ZenreTix.Services86.Converters;
using ZenreTix.Util;
using ZenreTix.Services86.Wcf;
using ZenreTix.CRM.Messaging;
using ZenreTix.Data;
using ZenreTix.Plugins;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// The attribute pairs this class with ISentryAgent for ServiceAgentVersion.Services86, marking
    /// it as that version's remote implementation of the interface.
    /// </summary>
    [AgentRemoteAttribute(typeof(ISentryAgent), ServiceAgentVersion.Services86)]
    public class SentryAgentWcfProxy : SoWcfClient<IWcfSentryService>, ISentryAgent
    {
        public TableRight GetNewTableRight(string tableName)
        {
            return Execute(
                delegate(WcfSentryService.GetNewTableRightRequest request)
                {
                    request.TableName = tableName;
                },
                delegate(IWcfSentryService service, WcfSentryService.GetNewTableRightRequest request)
                {
                    return service.GetNewTableRight(request);
                }).Response.FromServices86();
        }

        /// <summary>
        /// All three arguments are copied onto the request as given, with no local check on the
        /// ids, so zero or negative values reach the service unchanged.
        /// </summary>
        public TableRight GetTableRightByOwnership(string tableName, int contactGroupId, int contactAssociateId)
        {
            return Execute(
                delegate(WcfSentryService.GetTableRightByOwnershipRequest request)
                {
                    request.TableName = tableName;
                    request.ContactGroupId = contactGroupId;
                    request.ContactAssociateId = contactAssociateId;
                },
                delegate(IWcfSentryService service, WcfSentryService.GetTableRightByOwnershipRequest request)
                {
                    return service.GetTableRightByOwnership(request);
                }).Response.FromServices86();
        }

        public string[] GetFunctionRights()
        {
            // This request carries no fields, so the first delegate is empty; the string array in
            // Response is returned without conversion.
            return Execute(
                delegate(WcfSentryService.GetFunctionRightsRequest request)
                {
                },
                delegate(IWcfSentryService service, WcfSentryService.GetFunctionRightsRequest request)
                {
                    return service.GetFunctionRights(request);
                }).Response;
        }

        public bool HasFunctionRight(string functionRight)
        {
            return Execute(
                delegate(WcfSentryService.HasFunctionRightRequest request)
                {
                    request.FunctionRight = functionRight;
                },
                delegate(IWcfSentryService service, WcfSentryService.HasFunctionRightRequest request)
                {
                    return service.HasFunctionRight(request);
                }).Response;
        }

        public bool CanCreateAppointmentInAssociateDiaries(int[] associateIds)
        {
            return Execute(
                delegate(WcfSentryService.CanCreateAppointmentInAssociateDiariesRequest request)
                {
                    // The array reference is placed on the request as passed; a null or empty
                    // array is not filtered here and is left to the service to handle.
                    request.AssociateIds = associateIds;
                },
                delegate(IWcfSentryService service, WcfSentryService.CanCreateAppointmentInAssociateDiariesRequest request)
                {
                    return service.CanCreateAppointmentInAssociateDiaries(request);
                }).Response;
        }

        public bool CanCreateAppointmentInAllDiaries()
        {
            // As with GetFunctionRights, the empty first delegate sends a request with nothing
            // set, and the boolean answer comes straight from Response.
            return Execute(
                delegate(WcfSentryService.CanCreateAppointmentInAllDiariesRequest request)
                {
                },
                delegate(IWcfSentryService service, WcfSentryService.CanCreateAppointmentInAllDiariesRequest request)
                {
                    return service.CanCreateAppointmentInAllDiaries(request);
                }).Response;
        }
    }
}
