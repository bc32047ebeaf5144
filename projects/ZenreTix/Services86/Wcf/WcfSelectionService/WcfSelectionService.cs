/*
 * Builds the wrapped WCF request messages for selection work: creating default mail-merge
 * settings, a default mail-merge task and a default selection entity, and saving, deleting and
 * fetching a selection entity. Every class derives from SoWcfAuthenticatedRequest and hands the
 * credentials and time zone it receives straight to that base constructor. Inputs, where a request
 * has any, travel as ordered body members in the shared namespace inside a wrapper element named
 * after the operation. The parameterless and two-argument constructors never set those inputs, so
 * only the longest constructor of each class fills the body.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Wcf.WcfSelectionService {
    /// <summary>
    /// Declares no body members of its own, so the request carries only the wrapper element and
    /// whatever its base class supplies; the next two requests have the same shape.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultMailMergeSettings", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateDefaultMailMergeSettingsRequest : SoWcfAuthenticatedRequest {
        public CreateDefaultMailMergeSettingsRequest() {
        }


        public CreateDefaultMailMergeSettingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone) {
        }
    }

    [MessageContract(WrapperName = "CreateDefaultMailMergeTask", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateDefaultMailMergeTaskRequest : SoWcfAuthenticatedRequest {
        public CreateDefaultMailMergeTaskRequest() {
        }


        public CreateDefaultMailMergeTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone) {
        }
    }

    [MessageContract(WrapperName="CreateDefaultSelectionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class CreateDefaultSelectionEntityRequest : SoWcfAuthenticatedRequest {
        public CreateDefaultSelectionEntityRequest() {
        }
        
        public CreateDefaultSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }

    [MessageContract(WrapperName="SaveSelectionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class SaveSelectionEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Sits at Order 0 as the only body member; the parameterless and two-argument constructors
        /// leave it null, so a request built with them sends no entity.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SelectionEntity SelectionEntity;
        
        public SaveSelectionEntityRequest() {
        }
        
        public SaveSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The only constructor that assigns the entity; no null check is made here.
        /// </summary>
        public SaveSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SelectionEntity selectionEntity) : 
                base(soCredentials, timeZone) {
            this.SelectionEntity = selectionEntity;
        }
    }

    [MessageContract(WrapperName="DeleteSelectionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class DeleteSelectionEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Left at 0 by the shorter constructors, so a request built with them names selection
        /// entity 0, with no local check that the id is set.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionEntityId;
        
        public DeleteSelectionEntityRequest() {
        }
        
        public DeleteSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionEntityId) : 
                base(soCredentials, timeZone) {
            this.SelectionEntityId = selectionEntityId;
        }
    }

    /// <summary>
    /// Same shape as the delete request: one integer id at Order 0, assigned only by the
    /// three-argument constructor and otherwise 0.
    /// </summary>
    [MessageContract(WrapperName="GetSelectionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetSelectionEntityRequest : SoWcfAuthenticatedRequest {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int SelectionEntityId;
        
        public GetSelectionEntityRequest() {
        }
        
        public GetSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionEntityId) : 
                base(soCredentials, timeZone) {
            this.SelectionEntityId = selectionEntityId;
        }
    }
}
