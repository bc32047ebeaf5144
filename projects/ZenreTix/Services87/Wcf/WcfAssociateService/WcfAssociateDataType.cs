/*
 * Defines the request message contracts for associate operations: fetching one associate by
 * associate id or by person id, reading and saving an associate's note, fetching several
 * associates by an id list or by group, and logging off a set of users. Each class derives from
 * SoWcfAuthenticatedRequest and hands the credentials and time zone headers to it. Its own public
 * fields become body elements inside a wrapper element named after the operation. Each class
 * offers an empty constructor, a headers-only constructor, and one that takes the headers plus
 * every body field, so a caller can fill fields after construction or set everything at once.
 */
using System;
using System.Net.Security;
using System.Security;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAssociateService
{
    /// <summary>
    /// With IsWrapped true, WCF places AssociateId inside a single GetAssociate element in the
    /// given namespace; the wrapper name and namespace are part of the wire format, so changing
    /// either changes what the other end must accept.
    /// </summary>
    [MessageContract(WrapperName="GetAssociate", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAssociateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order fixes this member's position among the body elements; with one member it is simply
        /// first. The element uses the same namespace as the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public int AssociateId;
        
        /// <summary>
        /// Lets a caller build an empty request and set the headers and AssociateId afterwards.
        /// </summary>
        public GetAssociateRequest()
        {
        }
        
        /// <summary>
        /// Passes both headers to the base class and leaves AssociateId at its default of 0, so a
        /// request built this way carries associate id 0 unless the field is set later.
        /// </summary>
        public GetAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }
    
    /// <summary>
    /// Has the same wrapped shape as GetAssociateRequest, but its single body value is a person id;
    /// on the wire the two differ only in wrapper name and element name.
    /// </summary>
    [MessageContract(WrapperName="GetAssociateByPersonId", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAssociateByPersonIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public int PersonId;
        
        public GetAssociateByPersonIdRequest()
        {
        }
        
        public GetAssociateByPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetAssociateByPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : 
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
    
    /// <summary>
    /// Shares the single AssociateId body member with GetAssociateRequest; only the wrapper name,
    /// GetNote, selects a different operation.
    /// </summary>
    [MessageContract(WrapperName="GetNote", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetNoteRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public int AssociateId;
        
        public GetNoteRequest()
        {
        }
        
        public GetNoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetNoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }
    
    /// <summary>
    /// Carries two body members, written in Order 0 then 1: the associate id first, then the note
    /// as a string array.
    /// </summary>
    [MessageContract(WrapperName="SaveNote", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveNoteRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public int AssociateId;
        
        /// <summary>
        /// Note is a string array rather than a single string, and this class does not check it for
        /// null or emptiness.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=1)]
        public string[] Note;
        
        public SaveNoteRequest()
        {
        }
        
        public SaveNoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public SaveNoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string[] note) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            // Stores the caller's array reference, not a copy, so changes made to that array
            // before the message is sent are included in it.
            this.Note = note;
        }
    }
    
    /// <summary>
    /// Requests several associates at once; all ids travel inside one int array element.
    /// </summary>
    [MessageContract(WrapperName="GetAssociateList", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAssociateListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public int[] AssociateIds;
        
        public GetAssociateListRequest()
        {
        }
        
        public GetAssociateListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetAssociateListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds) : 
                base(soCredentials, timeZone)
        {
            this.AssociateIds = associateIds;
        }
    }
    
    /// <summary>
    /// Carries two ints in Order 0 then 1, GroupId and then Type. No values for Type are defined
    /// here, so it passes through as a plain int.
    /// </summary>
    [MessageContract(WrapperName="GetAssociatesByGroup", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAssociatesByGroupRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public int GroupId;
        
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=1)]
        public int Type;
        
        public GetAssociatesByGroupRequest()
        {
        }
        
        public GetAssociatesByGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Assigns both body values; a request built with the headers-only constructor leaves both
        /// at 0.
        /// </summary>
        public GetAssociatesByGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int groupId, int type) : 
                base(soCredentials, timeZone)
        {
            this.GroupId = groupId;
            this.Type = type;
        }
    }
    
    /// <summary>
    /// Has the same body shape as GetAssociateListRequest, an int array of associate ids, but a
    /// different wrapper name. Because of that, the two classes are not interchangeable on the
    /// wire.
    /// </summary>
    [MessageContract(WrapperName="LogOffWindowsUsers", WrapperNamespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class LogOffWindowsUsersRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order=0)]
        public int[] AssociateIds;
        
        public LogOffWindowsUsersRequest()
        {
        }
        
        public LogOffWindowsUsersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public LogOffWindowsUsersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds) : 
                base(soCredentials, timeZone)
        {
            // Stores the array reference as given, so a null array stays null in the message.
            this.AssociateIds = associateIds;
        }
    }
}
