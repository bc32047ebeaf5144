/*
 * Defines the wrapped request messages for configuration operations: page configuration lookup,
 * several URL lookups, an email day count, a diary view entity, window position and size records,
 * and system events. Every class follows one pattern. A parameterless constructor leaves the body
 * fields at their defaults, and a second constructor forwards credentials and time zone to
 * SoWcfAuthenticatedRequest. Where the operation takes arguments, a further constructor also fills
 * the body fields. All body members share the wrapper namespace and are laid out in the order of
 * their Order values.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfConfigurationService
{
    /// <summary>
    /// The three string members appear inside the GetRefreshedPageConfiguration element in Order
    /// sequence: Application (0), then Instance (1), then Page (2); changing an Order value moves
    /// that element within the serialized body.
    /// </summary>
    [MessageContract(WrapperName = "GetRefreshedPageConfiguration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetRefreshedPageConfigurationRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.String Application;
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.String Instance;
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.String Page;

        public GetRefreshedPageConfigurationRequest()
        {
        }

        /// <summary>
        /// Passes both headers unchanged to the base constructor and leaves Application, Instance
        /// and Page null; every class in this file has a constructor of this same shape.
        /// </summary>
        public GetRefreshedPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Arguments map one to one onto the fields, so new GetRefreshedPageConfigurationRequest(c,
        /// tz, "app", "inst", "p") yields Application "app", Instance "inst" and Page "p".
        /// </summary>
        public GetRefreshedPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.String application, System.String instance, System.String page) : 
                base(soCredentials, timeZone)
        {
            this.Application = application;
            this.Instance = instance;
            this.Page = page;
        }
    }

    /// <summary>
    /// Carries a single Client string as the only element inside the GetWwwUrl wrapper; it stays
    /// null unless the three-argument constructor or an assignment sets it.
    /// </summary>
    [MessageContract(WrapperName = "GetWwwUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetWwwUrlRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.String Client;

        public GetWwwUrlRequest()
        {
        }

        public GetWwwUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        public GetWwwUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.String client) : 
                base(soCredentials, timeZone)
        {
            this.Client = client;
        }
    }

    /// <summary>
    /// This request and the GetWwwUrlForSMWeb and GetCsCgiUrlInternal requests below declare no
    /// body members, so each body is only its wrapper element and the operation is told apart by
    /// WrapperName.
    /// </summary>
    [MessageContract(WrapperName = "GetHelpDispatcherUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHelpDispatcherUrlRequest : SoWcfAuthenticatedRequest
    {
        public GetHelpDispatcherUrlRequest()
        {
        }

        public GetHelpDispatcherUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetWwwUrlForSMWeb", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetWwwUrlForSMWebRequest : SoWcfAuthenticatedRequest
    {
        public GetWwwUrlForSMWebRequest()
        {
        }

        public GetWwwUrlForSMWebRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetCsCgiUrlInternal", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCsCgiUrlInternalRequest : SoWcfAuthenticatedRequest
    {
        public GetCsCgiUrlInternalRequest()
        {
        }

        public GetCsCgiUrlInternalRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Mixes two strings with a Boolean; built with the two-argument constructor, SoProtocol and
    /// Currents are null and Frameless is false.
    /// </summary>
    [MessageContract(WrapperName = "GetCRMUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCRMUrlRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.String SoProtocol;
        
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public System.String Currents;
        
        /// <summary>
        /// Order 2 places Frameless after SoProtocol and Currents inside the GetCRMUrl wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public System.Boolean Frameless;

        public GetCRMUrlRequest()
        {
        }

        public GetCRMUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        public GetCRMUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.String soProtocol, System.String currents, System.Boolean frameless) : 
                base(soCredentials, timeZone)
        {
            this.SoProtocol = soProtocol;
            this.Currents = currents;
            this.Frameless = frameless;
        }
    }

    /// <summary>
    /// No body members; the GetEmailNumberOfDays wrapper name alone identifies the operation.
    /// </summary>
    [MessageContract(WrapperName = "GetEmailNumberOfDays", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetEmailNumberOfDaysRequest : SoWcfAuthenticatedRequest
    {
        public GetEmailNumberOfDaysRequest()
        {
        }

        public GetEmailNumberOfDaysRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetDiaryViewEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDiaryViewEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A non-nullable Int32, so a request left unassigned sends 0 as the id rather than
        /// omitting the element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 DiaryViewEntityId;

        public GetDiaryViewEntityRequest()
        {
        }

        public GetDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        public GetDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 diaryViewEntityId) : 
                base(soCredentials, timeZone)
        {
            this.DiaryViewEntityId = diaryViewEntityId;
        }
    }

    /// <summary>
    /// GetWindowPosSizeRequest, SaveWindowPosSizeRequest and DeleteWindowPosSizeRequest form a
    /// read, write and remove set: the get and delete messages carry only an Int32 id, while the
    /// save message carries a whole WindowPosSize.
    /// </summary>
    [MessageContract(WrapperName = "GetWindowPosSize", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetWindowPosSizeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 WindowPosSizeId;

        public GetWindowPosSizeRequest()
        {
        }

        public GetWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        public GetWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 windowPosSizeId) : 
                base(soCredentials, timeZone)
        {
            this.WindowPosSizeId = windowPosSizeId;
        }
    }

    [MessageContract(WrapperName = "SaveWindowPosSize", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveWindowPosSizeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Holds the record to save; the two-argument constructor leaves it null, so it must be set
        /// before the request is useful.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public WindowPosSize WindowPosSize;

        public SaveWindowPosSizeRequest()
        {
        }

        public SaveWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SaveWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, WindowPosSize windowPosSize) :
                base(soCredentials, timeZone)
        {
            this.WindowPosSize = windowPosSize;
        }
    }

    [MessageContract(WrapperName = "DeleteWindowPosSize", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteWindowPosSizeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same field name and type as in GetWindowPosSizeRequest, so the two messages carry the
        /// same id element and differ only in wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 WindowPosSizeId;

        public DeleteWindowPosSizeRequest()
        {
        }

        public DeleteWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        public DeleteWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 windowPosSizeId) : 
                base(soCredentials, timeZone)
        {
            this.WindowPosSizeId = windowPosSizeId;
        }
    }

    [MessageContract(WrapperName = "GetWindowPosSizeList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetWindowPosSizeListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Requests several records at once; the shorter constructors leave this null, which is a
        /// different value from an empty array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32[] WindowPosSizeIds;

        public GetWindowPosSizeListRequest()
        {
        }

        public GetWindowPosSizeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        public GetWindowPosSizeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32[] windowPosSizeIds) : 
                base(soCredentials, timeZone)
        {
            // The array reference is stored as given, not copied, so changes the caller makes to
            // that array before sending show up in the message.
            this.WindowPosSizeIds = windowPosSizeIds;
        }
    }

    /// <summary>
    /// Carries no id, in contrast to the PersonId and AssociateId variants that follow, which each
    /// send one Int32 that defaults to 0.
    /// </summary>
    [MessageContract(WrapperName = "GetMyWindowPosSizes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetMyWindowPosSizesRequest : SoWcfAuthenticatedRequest
    {
        public GetMyWindowPosSizesRequest()
        {
        }

        public GetMyWindowPosSizesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetWindowPosSizesOnPersonId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetWindowPosSizesOnPersonIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 PersonId;

        public GetWindowPosSizesOnPersonIdRequest()
        {
        }

        public GetWindowPosSizesOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        public GetWindowPosSizesOnPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 personId) : 
                base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }

    [MessageContract(WrapperName = "GetWindowPosSizesOnAssociateId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetWindowPosSizesOnAssociateIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same shape as the PersonId request above, differing only in the element name and the
        /// wrapper name that select the lookup.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 AssociateId;

        public GetWindowPosSizesOnAssociateIdRequest()
        {
        }

        public GetWindowPosSizesOnAssociateIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        public GetWindowPosSizesOnAssociateIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 associateId) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }

    [MessageContract(WrapperName = "SaveWindowPosSizes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveWindowPosSizesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Plural counterpart of SaveWindowPosSizeRequest that sends an array of WindowPosSize
        /// records inside one wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public WindowPosSize[] WindowPosSizes;

        public SaveWindowPosSizesRequest()
        {
        }

        public SaveWindowPosSizesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SaveWindowPosSizesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, WindowPosSize[] windowPosSizes) :
                base(soCredentials, timeZone)
        {
            // The array is assigned by reference, so the caller and the request share the same
            // array instance.
            this.WindowPosSizes = windowPosSizes;
        }
    }

    /// <summary>
    /// Fetches a system event by numeric id, whereas ExistsSystemEventRequest below identifies one
    /// by a string Key.
    /// </summary>
    [MessageContract(WrapperName = "GetSystemEventEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSystemEventEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 SystemEventEntityId;

        public GetSystemEventEntityRequest()
        {
        }

        public GetSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        public GetSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 systemEventEntityId) : 
                base(soCredentials, timeZone)
        {
            this.SystemEventEntityId = systemEventEntityId;
        }
    }

    [MessageContract(WrapperName = "ExistsSystemEvent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ExistsSystemEventRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Being a string, Key is null after the two-argument constructor, unlike the Int32 ids in
        /// the other messages, which default to 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.String Key;

        public ExistsSystemEventRequest()
        {
        }

        public ExistsSystemEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        public ExistsSystemEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.String key) : 
                base(soCredentials, timeZone)
        {
            // The only body value for ExistsSystemEvent; it is set only here or by direct
            // assignment.
            this.Key = key;
        }
    }
}
