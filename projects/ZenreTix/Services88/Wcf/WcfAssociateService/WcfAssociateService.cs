/*
 * Defines the wrapped SOAP request message contracts for the associate operations. Each class
 * becomes one request body: a wrapper element named by WrapperName, with the class's public fields
 * as child elements in their Order. Every class derives from SoWcfAuthenticatedRequest and passes
 * the credentials and time zone arguments to its base constructor, so the only state a class adds
 * is its body fields. Each class has three constructors: a parameterless one that leaves every
 * field at its default, one taking only the two base arguments, and one that also fills every body
 * field.
 */
namespace ZenreTix.Services88.Wcf.WcfAssociateService
{

    /// <summary>
    /// Because IsWrapped is true, AssociateId is written inside a GetAssociate wrapper element in
    /// the given namespace rather than loose in the body. Changing WrapperName or the namespace
    /// changes the message shape that existing callers produce.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAssociate", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAssociateRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Order 0 puts this element first in the wrapper. As an int it can never be null, and it
        /// is 0 when no constructor sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;

        /// <summary>
        /// Implicitly calls the base parameterless constructor, so no credentials or time zone are
        /// given here, and AssociateId stays 0.
        /// </summary>
        public GetAssociateRequest()
        {
        }

        /// <summary>
        /// Sets only the base state. AssociateId stays 0 until it is assigned afterwards.
        /// </summary>
        public GetAssociateRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetAssociateRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }

    /// <summary>
    /// Has the same shape as GetAssociateRequest but is keyed by PersonId under its own wrapper
    /// name, so the two requests differ only in wrapper and element names.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAssociateByPersonId", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAssociateByPersonIdRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public int PersonId;

        public GetAssociateByPersonIdRequest()
        {
        }

        public GetAssociateByPersonIdRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetAssociateByPersonIdRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : 
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNote", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetNoteRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Carries the same single int field as GetAssociateRequest. The two classes differ only in
        /// the wrapper name GetNote.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;

        public GetNoteRequest()
        {
        }

        public GetNoteRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetNoteRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveNote", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveNoteRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;
        
        /// <summary>
        /// Order 1 puts Note after AssociateId. The array may be null or empty, since no
        /// constructor checks it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 1)]
        public string[] Note;

        public SaveNoteRequest()
        {
        }

        public SaveNoteRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public SaveNoteRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string[] note) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            // Stores the caller's array reference, not a copy, so later changes to that array also
            // change this request's Note.
            this.Note = note;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAssociateList", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAssociateListRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// An int array at Order 0 with no length or null check. An empty or null array is kept as
        /// given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public int[] AssociateIds;

        public GetAssociateListRequest()
        {
        }

        public GetAssociateListRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetAssociateListRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds) : 
                base(soCredentials, timeZone)
        {
            this.AssociateIds = associateIds;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAssociatesByGroup", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAssociatesByGroupRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public int GroupId;
        
        /// <summary>
        /// Order 1 puts Type after GroupId. Any int is accepted, because there is no range check
        /// here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 1)]
        public int Type;

        public GetAssociatesByGroupRequest()
        {
        }

        public GetAssociatesByGroupRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Parameter order matches the field Order, so groupId becomes the first body element and
        /// type the second; swapping the two int arguments compiles without complaint.
        /// </summary>
        public GetAssociatesByGroupRequest(
                    ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, 
                    SoTimeZoneHeader timeZone, 
                    int groupId, 
                    int type) : 
                base(soCredentials, timeZone)
        {
            this.GroupId = groupId;
            this.Type = type;
        }
    }

    /// <summary>
    /// Has the same body as GetAssociateListRequest (one int array at Order 0), under the different
    /// wrapper name LogOffWindowsUsers.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "LogOffWindowsUsers", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class LogOffWindowsUsersRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public int[] AssociateIds;

        public LogOffWindowsUsersRequest()
        {
        }

        public LogOffWindowsUsersRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public LogOffWindowsUsersRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds) : 
                base(soCredentials, timeZone)
        {
            // Keeps the caller's array by reference, as in GetAssociateListRequest, with no check
            // for null, empty or duplicate ids.
            this.AssociateIds = associateIds;
        }
    }
}
