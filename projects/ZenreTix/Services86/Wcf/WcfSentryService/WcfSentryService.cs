/*
 * Builds the wrapped WCF request messages for rights checks: table rights for a new row or by
 * ownership, the full set of function rights, a single function right, and whether appointments
 * can be created in given associates' diaries or in all diaries. Each class passes the credentials
 * and time zone to the SoWcfAuthenticatedRequest base constructor and adds its inputs as body
 * members in the shared namespace, ordered by their Order values. The parameterless and
 * two-argument constructors leave every input at its default (null for strings and arrays, 0 for
 * ints).
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Wcf.WcfSentryService {
    /// <summary>
    /// The table name at Order 0 is the only input; it stays null unless the three-argument
    /// constructor sets it.
    /// </summary>
    [MessageContract(WrapperName="GetNewTableRight", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetNewTableRightRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TableName;
        
        public GetNewTableRightRequest() {
        }
        
        public GetNewTableRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetNewTableRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName) : 
                base(soCredentials, timeZone) {
            this.TableName = tableName;
        }
    }

    /// <summary>
    /// Three body members written in Order 0, 1, 2: table name, then contact group id, then
    /// associate id; renumbering them changes the element order a receiver reads.
    /// </summary>
    [MessageContract(WrapperName="GetTableRightByOwnership", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetTableRightByOwnershipRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string TableName;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int ContactGroupId;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int ContactAssociateId;
        
        public GetTableRightByOwnershipRequest() {
        }
        
        public GetTableRightByOwnershipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns all three inputs in one step; the two-argument constructor instead leaves the
        /// name null and both ids at 0.
        /// </summary>
        public GetTableRightByOwnershipRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int contactGroupId, int contactAssociateId) : 
                base(soCredentials, timeZone) {
            this.TableName = tableName;
            this.ContactGroupId = contactGroupId;
            this.ContactAssociateId = contactAssociateId;
        }
    }

    /// <summary>
    /// Has no inputs of its own, unlike HasFunctionRightRequest below, which names a single right
    /// to test.
    /// </summary>
    [MessageContract(WrapperName="GetFunctionRights", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetFunctionRightsRequest : SoWcfAuthenticatedRequest {
        
        public GetFunctionRightsRequest() {
        }
        
        public GetFunctionRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }

    [MessageContract(WrapperName="HasFunctionRight", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class HasFunctionRightRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string FunctionRight;
        
        public HasFunctionRightRequest() {
        }
        
        public HasFunctionRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets the right name as given; an empty or null string is passed on without any local
        /// check.
        /// </summary>
        public HasFunctionRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string functionRight) : 
                base(soCredentials, timeZone) {
            this.FunctionRight = functionRight;
        }
    }

    [MessageContract(WrapperName="CanCreateAppointmentInAssociateDiaries", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class CanCreateAppointmentInAssociateDiariesRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The array is stored by reference, not copied, so later changes to the caller's array
        /// before sending show up in the message; it is null from the shorter constructors.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] AssociateIds;
        
        public CanCreateAppointmentInAssociateDiariesRequest() {
        }
        
        public CanCreateAppointmentInAssociateDiariesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public CanCreateAppointmentInAssociateDiariesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds) : 
                base(soCredentials, timeZone) {
            this.AssociateIds = associateIds;
        }
    }

    /// <summary>
    /// Takes no associate ids, so on the wire it differs from the previous request only by its
    /// wrapper element name.
    /// </summary>
    [MessageContract(WrapperName="CanCreateAppointmentInAllDiaries", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class CanCreateAppointmentInAllDiariesRequest : SoWcfAuthenticatedRequest {
        
        public CanCreateAppointmentInAllDiariesRequest() {
        }
        
        public CanCreateAppointmentInAllDiariesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
}
