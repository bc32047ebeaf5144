/*
 * Defines the request messages for the sentry service, built the same way as the selection
 * requests. Each operation has one wrapped message contract with ordered public body fields and
 * constructors that pass credentials and time zone to SoWcfAuthenticatedRequest.
 * GetFunctionRightsRequest and CanCreateAppointmentInAllDiariesRequest have no body fields of
 * their own. The other classes add a table name, ownership ids, a function-right string or an
 * array of associate ids.
 */
namespace ZenreTix.Services85.Wcf.WcfSentryService
{
    using SoTimeZoneHeader = ZenreTix.Services85.Wcf.SoTimeZoneHeader;    
    
    
        
    /// <summary>
    /// The wrapper element name is what tells this message apart on the wire from
    /// GetTableRightByOwnership, which also starts with a TableName element at Order 0.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNewTableRight", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetNewTableRightRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The table is named by a free string; nothing in this class checks it for null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string TableName;
        
        public GetNewTableRightRequest()
        {
        }
        
        public GetNewTableRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetNewTableRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName) : 
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
        }
    }
        
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTableRightByOwnership", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetTableRightByOwnershipRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Orders 0 to 2 put TableName first, then ContactGroupId, then ContactAssociateId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string TableName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int ContactGroupId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int ContactAssociateId;
        
        public GetTableRightByOwnershipRequest()
        {
        }
        
        public GetTableRightByOwnershipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Argument order mirrors the Order values, so positional calls match the wire sequence;
        /// both ids stay 0 when a shorter constructor is used.
        /// </summary>
        public GetTableRightByOwnershipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int contactGroupId, int contactAssociateId) : 
                base(soCredentials, timeZone)
        {
            this.TableName = tableName;
            this.ContactGroupId = contactGroupId;
            this.ContactAssociateId = contactAssociateId;
        }
    }
        
    /// <summary>
    /// Has no body members, so the wrapper element and whatever the base adds are the whole
    /// message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFunctionRights", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetFunctionRightsRequest : SoWcfAuthenticatedRequest
    {
        
        public GetFunctionRightsRequest()
        {
        }
        
        public GetFunctionRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
        
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasFunctionRight", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class HasFunctionRightRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The right is named by a string, so a misspelled value is not caught by this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string FunctionRight;
        
        public HasFunctionRightRequest()
        {
        }
        
        public HasFunctionRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public HasFunctionRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string functionRight) : 
                base(soCredentials, timeZone)
        {
            this.FunctionRight = functionRight;
        }
    }
        
    [System.ServiceModel.MessageContractAttribute(WrapperName="CanCreateAppointmentInAssociateDiaries", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CanCreateAppointmentInAssociateDiariesRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Null when built with the first two constructors.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] AssociateIds;
        
        public CanCreateAppointmentInAssociateDiariesRequest()
        {
        }
        
        public CanCreateAppointmentInAssociateDiariesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public CanCreateAppointmentInAssociateDiariesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds) : 
                base(soCredentials, timeZone)
        {
            // Stores the caller's array reference, so later edits to its elements are visible
            // through AssociateIds.
            this.AssociateIds = associateIds;
        }
    }
        
    /// <summary>
    /// Has the same shape as GetFunctionRightsRequest: only credentials and time zone are handed to
    /// the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CanCreateAppointmentInAllDiaries", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CanCreateAppointmentInAllDiariesRequest : SoWcfAuthenticatedRequest
    {
        
        public CanCreateAppointmentInAllDiariesRequest()
        {
        }
        
        public CanCreateAppointmentInAllDiariesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
}
