/*
 * Defines the WCF message contracts for the rights checks, built the same way as the selection
 * requests. Each wrapped request sends its credentials and time-zone headers through its base
 * constructor, and its fields become ordered body elements under the element named by WrapperName.
 * GetFunctionRights and CanCreateAppointmentInAllDiaries have no fields, so only the headers and
 * an empty wrapper carry those calls.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.Services.Protocols;

namespace ZenreTix.Services84.Wcf.WcfSentryService
{
    #region Messages

    #region GetTableRightByOwnershipRequest types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetTableRightByOwnership", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetTableRightByOwnershipRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Table name, the first of three body members at Order 0, 1 and 2. It stays null when
        /// unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string TableName;

        /// <summary>
        /// Contact group id at Order 1. It defaults to 0, the value sent if the field is left
        /// unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int ContactGroupId;

        /// <summary>
        /// Contact associate id at Order 2; 0 unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public int ContactAssociateId;

        public GetTableRightByOwnershipRequest() {}

        public GetTableRightByOwnershipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the three fields in their wire order after the base constructor has handled the
        /// headers.
        /// </summary>
        public GetTableRightByOwnershipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int contactGroupId, int contactAssociateId) 
            : base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.ContactGroupId = contactGroupId;
            this.ContactAssociateId = contactAssociateId;
        }
    }
    #endregion

    #region GetFunctionRightsRequest types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFunctionRights", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetFunctionRightsRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The request has no body, so this constructor and the header-only one produce the same
        /// empty wrapper.
        /// </summary>
        public GetFunctionRightsRequest() {}

        public GetFunctionRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }
    }
    #endregion

    #region HasFunctionRightRequest types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "HasFunctionRight", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class HasFunctionRightRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Name of the function right to check; null unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string FunctionRight;

        public HasFunctionRightRequest() {}

        public HasFunctionRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the right name exactly as given, with no check for null or empty.
        /// </summary>
        public HasFunctionRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string functionRight) 
            : base(soCredentials, timeZone)
        {
            this.FunctionRight = functionRight;
        }
    }
    #endregion

    #region CanCreateAppointmentInAssociateDiariesRequest types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CanCreateAppointmentInAssociateDiaries", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class CanCreateAppointmentInAssociateDiariesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Associate ids whose diaries are checked. The int array is null unless it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] AssociateIds;

        public CanCreateAppointmentInAssociateDiariesRequest() {}

        public CanCreateAppointmentInAssociateDiariesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the caller's array reference, so later changes to that array before sending are
        /// visible in the request.
        /// </summary>
        public CanCreateAppointmentInAssociateDiariesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds) 
            : base(soCredentials, timeZone)
        {
            this.AssociateIds = associateIds;
        }
    }
    #endregion

    #region CanCreateAppointmentInAllDiariesRequest types

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CanCreateAppointmentInAllDiaries", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class CanCreateAppointmentInAllDiariesRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// There are no body fields; the empty CanCreateAppointmentInAllDiaries wrapper and the
        /// headers are the whole request.
        /// </summary>
        public CanCreateAppointmentInAllDiariesRequest() {}

        public CanCreateAppointmentInAllDiariesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }
    }
    #endregion
    #endregion
}
