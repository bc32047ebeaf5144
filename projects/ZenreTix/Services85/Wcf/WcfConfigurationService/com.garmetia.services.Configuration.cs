/*
 * Defines the request message contracts for a configuration service. Each class is one wrapped WCF
 * message: its wrapper element is named after the operation, and its public fields become body
 * elements in a fixed order. Every class derives from SoWcfAuthenticatedRequest and has a
 * parameterless constructor and a constructor that hands the credentials and time zone objects to
 * the base. Classes with body members add a third constructor that also fills every body field.
 * Nothing here validates or transforms input; values are stored as given and serialized from the
 * fields when the message is sent.
 */
namespace ZenreTix.Services85.Wcf.WcfConfigurationService
{
    using System.Xml.Serialization;

    /// <summary>
    /// IsWrapped = true makes WCF place the body inside one element named by WrapperName. This
    /// class declares no body members, so that element has no children and the request carries only
    /// what the base class contributes.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultDiaryViewEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultDiaryViewEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Runs only the base class's parameterless constructor; nothing in this class needs
        /// setting, because it has no fields of its own.
        /// </summary>
        public CreateDefaultDiaryViewEntityRequest()
        {
        }

        /// <summary>
        /// Both arguments go straight to the base constructor with no null check at this level, so
        /// any handling of null is left to the base.
        /// </summary>
        public CreateDefaultDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Carries a single body member, so the SaveDiaryViewEntity wrapper holds exactly one child
    /// element, DiaryViewEntity.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveDiaryViewEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveDiaryViewEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Without a Name on the attribute, the element takes the field's name, so renaming the
        /// field renames the element on the wire. Order 0 puts it first in the body, and the member
        /// namespace equals the wrapper namespace, so parent and child share one XML namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public DiaryViewEntity DiaryViewEntity;

        /// <summary>
        /// Leaves DiaryViewEntity null until a caller assigns it.
        /// </summary>
        public SaveDiaryViewEntityRequest()
        {
        }

        public SaveDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the caller's reference, not a copy, so later edits to that object before
        /// serialization are what actually get sent.
        /// </summary>
        public SaveDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DiaryViewEntity diaryViewEntity)
            : base(soCredentials, timeZone)
        {
            this.DiaryViewEntity = diaryViewEntity;
        }
    }

    /// <summary>
    /// The wrapper is named DeleteDiaryViewEntity and the body holds only the numeric id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteDiaryViewEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteDiaryViewEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// As an int this can never be null; a request built with either shorter constructor sends
        /// 0 unless the field is assigned afterwards.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DiaryViewEntityId;

        public DeleteDiaryViewEntityRequest()
        {
        }

        public DeleteDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The id is taken as given, so negative values or 0 pass through unchanged.
        /// </summary>
        public DeleteDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int diaryViewEntityId)
            : base(soCredentials, timeZone)
        {
            this.DiaryViewEntityId = diaryViewEntityId;
        }
    }

    /// <summary>
    /// Same shape as the diary-view create request: an empty wrapper, this time named
    /// CreateDefaultSystemEventEntity.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultSystemEventEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultSystemEventEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultSystemEventEntityRequest()
        {
        }

        public CreateDefaultSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveSystemEventEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveSystemEventEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sole body element at Order 0; it stays null when the parameterless or two-argument
        /// constructor is used and nothing assigns it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SystemEventEntity SystemEventEntity;

        public SaveSystemEventEntityRequest()
        {
        }

        public SaveSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the caller's entity reference rather than a copy.
        /// </summary>
        public SaveSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SystemEventEntity systemEventEntity)
            : base(soCredentials, timeZone)
        {
            this.SystemEventEntity = systemEventEntity;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteSystemEventEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteSystemEventEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 like the diary-view id, since value types have no null state here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int SystemEventEntityId;

        public DeleteSystemEventEntityRequest()
        {
        }

        public DeleteSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public DeleteSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int systemEventEntityId)
            : base(soCredentials, timeZone)
        {
            this.SystemEventEntityId = systemEventEntityId;
        }
    }

    /// <summary>
    /// The Application and Instance pair recurs with the same Order 0 and 1 positions in the page,
    /// object-mapping, filter-list, cache-clearing and any-configuration requests.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetApplicationConfiguration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetApplicationConfigurationRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Application;

        /// <summary>
        /// Order 1 places Instance after Application in the body; swapping the Order values would
        /// swap the element sequence on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string Instance;

        public GetApplicationConfigurationRequest()
        {
        }

        public GetApplicationConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores both strings as given, with no check for null or empty.
        /// </summary>
        public GetApplicationConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance)
            : base(soCredentials, timeZone)
        {
            this.Application = application;
            this.Instance = instance;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPageConfiguration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPageConfigurationRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Application;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string Instance;

        /// <summary>
        /// For example, application "A", instance "B" and page "C" produce a GetPageConfiguration
        /// wrapper whose children are Application "A", Instance "B" and Page "C" in that order,
        /// because of Orders 0, 1 and 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string Page;

        public GetPageConfigurationRequest()
        {
        }

        public GetPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance, string page)
            : base(soCredentials, timeZone)
        {
            this.Application = application;
            this.Instance = instance;
            this.Page = page;
        }
    }

    /// <summary>
    /// The body layout matches GetFilterListRequest field for field; only the wrapper name tells
    /// the two messages apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetObjectMapping", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetObjectMappingRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Application;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string Instance;

        public GetObjectMappingRequest()
        {
        }

        public GetObjectMappingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns in the same order as the Order values, though assignment order has no effect on
        /// the element order; only the attributes decide that.
        /// </summary>
        public GetObjectMappingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance)
            : base(soCredentials, timeZone)
        {
            this.Application = application;
            this.Instance = instance;
        }
    }

    /// <summary>
    /// Same two-string body as the object-mapping request, under the GetFilterList wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFilterList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetFilterListRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Application;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string Instance;

        public GetFilterListRequest()
        {
        }

        public GetFilterListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetFilterListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance)
            : base(soCredentials, timeZone)
        {
            this.Application = application;
            this.Instance = instance;
        }
    }

    /// <summary>
    /// Adds a bool to the Application and Instance pair, giving three body elements at Orders 0 to
    /// 2.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ClearConfigurationCache", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ClearConfigurationCacheRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Application;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string Instance;

        /// <summary>
        /// A bool defaults to false, so unless the five-argument constructor is used or the field
        /// is set, the request sends ForAllAssociates as false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public bool ForAllAssociates;

        public ClearConfigurationCacheRequest()
        {
        }

        public ClearConfigurationCacheRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public ClearConfigurationCacheRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance, bool forAllAssociates)
            : base(soCredentials, timeZone)
        {
            this.Application = application;
            this.Instance = instance;
            this.ForAllAssociates = forAllAssociates;
        }
    }

    /// <summary>
    /// The widest configuration request: four strings at Orders 0 to 3 in the GetAnyConfiguration
    /// wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAnyConfiguration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAnyConfigurationRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Application;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string Instance;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string Item;

        /// <summary>
        /// The element is named Type after the field; the field shadows no member here because this
        /// class and its shown base declare none by that name. Unset, it stays null like the other
        /// strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public string Type;

        public GetAnyConfigurationRequest()
        {
        }

        public GetAnyConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// All four strings are stored unchecked, so any mix of null and set values can be sent.
        /// </summary>
        public GetAnyConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance, string item, string type)
            : base(soCredentials, timeZone)
        {
            this.Application = application;
            this.Instance = instance;
            this.Item = item;
            this.Type = type;
        }
    }

    /// <summary>
    /// Carries only a Language string in the GetEMarketingUrl wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetEMarketingUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetEMarketingUrlRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Language;

        public GetEMarketingUrlRequest()
        {
        }

        public GetEMarketingUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetEMarketingUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string language)
            : base(soCredentials, timeZone)
        {
            this.Language = language;
        }
    }

    /// <summary>
    /// Same four fields, in the same order, as GetCSAuthUrlRequest; the two differ only in
    /// WrapperName, and because they are separate classes, editing one body layout leaves the other
    /// unchanged.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCsProgramUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCsProgramUrlRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Language;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string ProgramName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string Action;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public string ExtraParameters;

        public GetCsProgramUrlRequest()
        {
        }

        public GetCsProgramUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies the four strings straight into the fields matching Orders 0 to 3.
        /// </summary>
        public GetCsProgramUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string language, string programName, string action, string extraParameters)
            : base(soCredentials, timeZone)
        {
            this.Language = language;
            this.ProgramName = programName;
            this.Action = action;
            this.ExtraParameters = extraParameters;
        }
    }

    /// <summary>
    /// Field-for-field the same as GetCsProgramUrlRequest, but serialized under the GetCSAuthUrl
    /// wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCSAuthUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCSAuthUrlRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Language;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string ProgramName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string Action;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public string ExtraParameters;

        public GetCSAuthUrlRequest()
        {
        }

        public GetCSAuthUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the four arguments as given, with no null or empty checks.
        /// </summary>
        public GetCSAuthUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string language, string programName, string action, string extraParameters)
            : base(soCredentials, timeZone)
        {
            this.Language = language;
            this.ProgramName = programName;
            this.Action = action;
            this.ExtraParameters = extraParameters;
        }
    }
}
