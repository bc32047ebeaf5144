using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.Services.Description;

namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Declaration of Wcf web services for Sentry
    /// </summary>
    [ServiceContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Name = "Sentry", ConfigurationName = "WcfSentryService")]
    [WsdlDocumentation("Declaration of Wcf web services for Sentry")]
    public interface IWcfSentryService
    {
        /// <summary>
        /// Returns a TableRight for a new row based on tableName parameter.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Returns a TableRight for a new row based on tableName parameter.")]
        WcfSentryService.GetNewTableRightResponse GetNewTableRight(WcfSentryService.GetNewTableRightRequest request);

        /// <summary>
        /// Return the TableRight from the relationship between the current user and the given user and group.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Return the TableRight from the relationship between the current user and the given user and group.")]
        WcfSentryService.GetTableRightByOwnershipResponse GetTableRightByOwnership(WcfSentryService.GetTableRightByOwnershipRequest request);

        /// <summary>
        /// Get a string array of all functions rights for the role of the current associate.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Get a string array of all functions rights for the role of the current associate.")]
        WcfSentryService.GetFunctionRightsResponse GetFunctionRights(WcfSentryService.GetFunctionRightsRequest request);

        /// <summary>
        /// Get a boolean value indicating if the current user has the functional right.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Get a boolean value indicating if the current user has the functional right.")]
        WcfSentryService.HasFunctionRightResponse HasFunctionRight(WcfSentryService.HasFunctionRightRequest request);

        /// <summary>
        /// CanCreateAppointmentInAssociateDiaries will check if the current associate can create appointments in diaries belonging to the associates listed in associateIds. CanCreateAppointmentInAssociateDiaries will only check against associates that are diary owners. If none of the associates listed in the associateIds parameter is a diary owner, the method will return true.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("CanCreateAppointmentInAssociateDiaries will check if the current associate can create appointments in diaries belonging to the associates listed in associateIds. CanCreateAppointmentInAssociateDiaries will only check against associates that are diary owners. If none of the associates listed in the associateIds parameter is a diary owner, the method will return true.")]
        WcfSentryService.CanCreateAppointmentInAssociateDiariesResponse CanCreateAppointmentInAssociateDiaries(WcfSentryService.CanCreateAppointmentInAssociateDiariesRequest request);

        /// <summary>
        /// CanCreateAppointmentInAllDiaries will check if the current associate can create appointments in diaries belonging all other associates. CanCreateAppointmentInAssociateDiaries will only check against associates that are diary owners.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("CanCreateAppointmentInAllDiaries will check if the current associate can create appointments in diaries belonging all other associates. CanCreateAppointmentInAssociateDiaries will only check against associates that are diary owners.")]
        WcfSentryService.CanCreateAppointmentInAllDiariesResponse CanCreateAppointmentInAllDiaries(WcfSentryService.CanCreateAppointmentInAllDiariesRequest request);

        /// <summary>
        /// Return the TableRight from the relationship between the current user and the given user and group.
        /// </summary>
        [OperationContract]
        [WsdlDocumentation("Return the TableRight from the relationship between the current user and the given user and group.")]
        WcfSentryService.GetTableRightByContactOwnershipResponse GetTableRightByContactOwnership(WcfSentryService.GetTableRightByContactOwnershipRequest request);
    }
}
