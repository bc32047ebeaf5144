/*
 * Implements the security-rights agent over a WCF client for the Services87 contract. Most
 * operations pass two lambdas to the inherited Execute: the first fills the typed request and the
 * second sends it through the matching IWcfSentryService operation. The Response of the result is
 * returned, converted to the CRM TableRight type where the wire type differs.
 */
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;
using System;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    /// <summary>
    /// Tags the class as the ISentryAgent implementation for the Services87 service agent version.
    /// </summary>
    [AgentRemote(typeof(ISentryAgent), ServiceAgentVersion.Services87)]
    public class SentryAgentWcfProxy : SoWcfClient<IWcfSentryService>, ISentryAgent
    {
        public TableRight GetNewTableRight(string tableName)
        {
            // Response holds the Services87 wire form of the table right, and
            // CustomConverters.FromServices87 maps it to the CRM TableRight that callers receive.
            return CustomConverters.FromServices87(Execute((WcfSentryService.GetNewTableRightRequest request) =>
            {
                request.TableName = tableName;
            }, (IWcfSentryService service, WcfSentryService.GetNewTableRightRequest request) =>
            {
                return service.GetNewTableRight(request);
            }).Response);
        }

        public TableRight GetTableRightByOwnership(string tableName, int contactGroupId, int contactAssociateId)
        {
            return CustomConverters.FromServices87(Execute((WcfSentryService.GetTableRightByOwnershipRequest request) =>
            {
                // The three ownership inputs are copied unchanged into the request; the service
                // decides the right from the table name plus the group and associate ids.
                request.TableName = tableName;
                request.ContactGroupId = contactGroupId;
                request.ContactAssociateId = contactAssociateId;
            }, (IWcfSentryService service, WcfSentryService.GetTableRightByOwnershipRequest request) =>
            {
                return service.GetTableRightByOwnership(request);
            }).Response);
        }

        public string[] GetFunctionRights()
        {
            // This request has no fields, so the fill lambda is empty, and the string array in
            // Response is returned without conversion.
            return Execute((WcfSentryService.GetFunctionRightsRequest request) =>
            {
            }, (IWcfSentryService service, WcfSentryService.GetFunctionRightsRequest request) =>
            {
                return service.GetFunctionRights(request);
            }).Response;
        }

        public bool HasFunctionRight(string functionRight)
        {
            return Execute((WcfSentryService.HasFunctionRightRequest request) =>
            {
                request.FunctionRight = functionRight;
            }, (IWcfSentryService service, WcfSentryService.HasFunctionRightRequest request) =>
            {
                // The boolean answer is taken straight from Response, with no converter, as for
                // the other rights checks.
                return service.HasFunctionRight(request);
            }).Response;
        }

        public bool CanCreateAppointmentInAssociateDiaries(int[] associateIds)
        {
            return Execute((WcfSentryService.CanCreateAppointmentInAssociateDiariesRequest request) =>
            {
                // The array reference is stored in the request as given, so the caller's array is
                // what gets serialized.
                request.AssociateIds = associateIds;
            }, (IWcfSentryService service, WcfSentryService.CanCreateAppointmentInAssociateDiariesRequest request) =>
            {
                return service.CanCreateAppointmentInAssociateDiaries(request);
            }).Response;
        }

        public bool CanCreateAppointmentInAllDiaries()
        {
            // No inputs are needed, so the fill lambda is left empty and only the service lambda
            // does work.
            return Execute((WcfSentryService.CanCreateAppointmentInAllDiariesRequest request) =>
            {
            }, (IWcfSentryService service, WcfSentryService.CanCreateAppointmentInAllDiariesRequest request) =>
            {
                return service.CanCreateAppointmentInAllDiaries(request);
            }).Response;
        }

        public TableRight GetTableRightByContactOwnership(string tableName, int contactId)
        {
            throw new NotImplementedException();
        }
    }
}
