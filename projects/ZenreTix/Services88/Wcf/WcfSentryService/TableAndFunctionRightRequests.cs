/*
 * Defines seven wrapped WCF request messages whose wrapper names select table-right,
 * function-right and diary-appointment operations. All seven derive from SoWcfAuthenticatedRequest
 * and pass the credential and time-zone objects they are given straight to that base. A caller can
 * use the parameterless constructor and set fields afterwards, or use the full constructor, whose
 * arguments follow the Order values of the body members. No member sets a Name, so each field's
 * own name becomes its element name. Renaming a field or changing a wrapper name therefore changes
 * what the other endpoint must read.
 */
namespace ZenreTix.Services88.Wcf.WcfSentryService
{
    /// <summary>
    /// IsWrapped=true nests the body members inside one element named by WrapperName in
    /// WrapperNamespace, so the wrapper name and namespace must match what the other endpoint
    /// expects for this operation.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetNewTableRight", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetNewTableRightRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order=0 places TableName first in the wrapper, and because no Name is given the element
        /// takes the field's own name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string TableName;
        
        /// <summary>
        /// Runs the base parameterless constructor and leaves TableName null, for code that sets
        /// the fields one by one after creation.
        /// </summary>
        public GetNewTableRightRequest() {
        }
        
        /// <summary>
        /// Forwards both objects unchanged to the base constructor; TableName stays null until it
        /// is assigned.
        /// </summary>
        public GetNewTableRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetNewTableRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName) : 
                base(soCredentials, timeZone) {
            this.TableName = tableName;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName="GetTableRightByOwnership", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetTableRightByOwnershipRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string TableName;
        
        /// <summary>
        /// ContactGroupId and ContactAssociateId follow TableName at Orders 1 and 2; as ints they
        /// hold 0 when left unset, and a 0 sent that way looks the same as an explicit 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int ContactGroupId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public int ContactAssociateId;
        
        public GetTableRightByOwnershipRequest() {
        }
        
        public GetTableRightByOwnershipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Parameters run in the same sequence as the Order values, so (credentials, zone, "x", 5,
        /// 7) sets TableName "x", then ContactGroupId 5, then ContactAssociateId 7.
        /// </summary>
        public GetTableRightByOwnershipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int contactGroupId, int contactAssociateId) : 
                base(soCredentials, timeZone) {
            this.TableName = tableName;
            this.ContactGroupId = contactGroupId;
            this.ContactAssociateId = contactAssociateId;
        }
    }

    /// <summary>
    /// Declares no body members, so its wrapper element is empty and the request differs from
    /// others on the wire only by its wrapper name and what the base type carries.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="GetFunctionRights", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetFunctionRightsRequest : SoWcfAuthenticatedRequest {
        
        public GetFunctionRightsRequest() {
        }
        
        public GetFunctionRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }

    [System.ServiceModel.MessageContract(WrapperName="HasFunctionRight", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class HasFunctionRightRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string FunctionRight;
        
        public HasFunctionRightRequest() {
        }
        
        public HasFunctionRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public HasFunctionRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string functionRight) : 
                base(soCredentials, timeZone) {
            this.FunctionRight = functionRight;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName="CanCreateAppointmentInAssociateDiaries", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CanCreateAppointmentInAssociateDiariesRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int[] AssociateIds;
        
        public CanCreateAppointmentInAssociateDiariesRequest() {
        }
        
        public CanCreateAppointmentInAssociateDiariesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public CanCreateAppointmentInAssociateDiariesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds) : 
                base(soCredentials, timeZone) {
            // Keeps the caller's array reference rather than a copy, so changes made to that array
            // before the message is sent appear in it; the shorter constructors leave it null.
            this.AssociateIds = associateIds;
        }
    }

    /// <summary>
    /// Like GetFunctionRightsRequest, it has only the two base-forwarding constructors because it
    /// declares no fields to fill.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="CanCreateAppointmentInAllDiaries", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CanCreateAppointmentInAllDiariesRequest : SoWcfAuthenticatedRequest {
        
        public CanCreateAppointmentInAllDiariesRequest() {
        }
        
        public CanCreateAppointmentInAllDiariesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }

    [System.ServiceModel.MessageContract(WrapperName="GetTableRightByContactOwnership", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetTableRightByContactOwnershipRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string TableName;
        
        /// <summary>
        /// ContactId at Order 1 follows TableName and holds 0 unless it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public int ContactId;
        
        public GetTableRightByContactOwnershipRequest() {
        }
        
        public GetTableRightByContactOwnershipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetTableRightByContactOwnershipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int contactId) : 
                base(soCredentials, timeZone) {
            this.TableName = tableName;
            this.ContactId = contactId;
        }
    }
}
