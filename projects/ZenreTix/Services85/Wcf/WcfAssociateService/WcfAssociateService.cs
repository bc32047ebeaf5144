/*
 * Defines wrapped WCF request messages for looking up associates, reading and saving notes, and
 * logging off users. Each class derives from SoWcfAuthenticatedRequest and passes the credential
 * and time-zone headers to its base. Fields tagged MessageBodyMember serialize as children of the
 * WrapperName element in the Services85 namespace, ordered by their Order values. Each class has a
 * parameterless constructor, a header-only constructor that leaves body fields at their defaults,
 * and a full constructor that sets them without validation.
 */
using System;
using System.ServiceModel;
using ZenreTix.Services85;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Wcf.WcfAssociateService;

namespace ZenreTix.Services85.Wcf.WcfAssociateService
{
    [MessageContract(WrapperName = "GetAssociate",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetAssociateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int, so a request built without an id sends 0 instead of leaving the element out of
        /// the body.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public int AssociateId;

        public GetAssociateRequest()
        {
        }

        public GetAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public GetAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) 
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
        }
    }

    [MessageContract(WrapperName = "GetAssociateByPersonId",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetAssociateByPersonIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same layout as GetAssociateRequest, except the id is a person id and the wrapper is
        /// GetAssociateByPersonId.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public int PersonId;

        public GetAssociateByPersonIdRequest()
        {
        }

        public GetAssociateByPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public GetAssociateByPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) 
            : base(soCredentials, timeZone)
        {
            PersonId = personId;
        }
    }

    [MessageContract(WrapperName = "GetNote",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetNoteRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The same single AssociateId field as GetAssociateRequest; only the GetNote wrapper name
        /// separates the two messages.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public int AssociateId;

        public GetNoteRequest()
        {
        }

        public GetNoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public GetNoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) 
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
        }
    }

    [MessageContract(WrapperName = "SaveNote",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class SaveNoteRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public int AssociateId;

        /// <summary>
        /// The note is an array of strings, not one string; the constructor stores the caller's
        /// array reference without copying or joining it.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string[] Note;

        public SaveNoteRequest()
        {
        }

        public SaveNoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// For example, (creds, tz, 12, new[] {"a", "b"}) gives AssociateId 12 at Order 0, followed
        /// by a two-item Note at Order 1.
        /// </summary>
        public SaveNoteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            int associateId, string[] note) : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
            Note = note;
        }
    }

    [MessageContract(WrapperName = "GetAssociateList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetAssociateListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null when the header-only constructor is used; an empty array, or one with duplicate
        /// ids, passes through unchanged.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public int[] AssociateIds;

        public GetAssociateListRequest()
        {
        }

        public GetAssociateListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public GetAssociateListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds) 
            : base(soCredentials, timeZone)
        {
            AssociateIds = associateIds;
        }
    }

    [MessageContract(WrapperName = "GetAssociatesByGroup",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetAssociatesByGroupRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public int GroupId;

        /// <summary>
        /// A plain int with no range check here; the full constructor called with 7 and 2
        /// serializes GroupId 7, then Type 2.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public int Type;

        public GetAssociatesByGroupRequest()
        {
        }

        public GetAssociatesByGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public GetAssociatesByGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int groupId, int type) 
            : base(soCredentials, timeZone)
        {
            GroupId = groupId;
            Type = type;
        }
    }

    [MessageContract(WrapperName = "LogOffWindowsUsers",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class LogOffWindowsUsersRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same field shape as GetAssociateListRequest; the LogOffWindowsUsers wrapper name selects
        /// the operation.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public int[] AssociateIds;

        public LogOffWindowsUsersRequest()
        {
        }

        public LogOffWindowsUsersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public LogOffWindowsUsersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
            int[] associateIds) : base(soCredentials, timeZone)
        {
            // Stores the array reference as given; a null or empty list is not rejected before
            // sending.
            AssociateIds = associateIds;
        }
    }
}
