
/*
 * Defines WCF message contracts for reading and saving consent sources and legal bases. Each class
 * is a wrapped request whose wrapper element name selects the operation, and each derives from
 * SoWcfAuthenticatedRequest so that credential and time zone headers travel with it. A caller
 * builds a request through a constructor that hands those two headers to the base and, for some
 * operations, stores the one body value the operation needs. The serializer then writes that value
 * inside the wrapper under the shared service namespace. Classes without a body member carry only
 * the headers.
 */
namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// IsWrapped = true puts body members inside an element named by WrapperName, so changing
    /// WrapperName or WrapperNamespace changes the message shape the service must match.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAllConsentSource", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllConsentSourceRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Adds nothing to the base, so headers and body stay unset until assigned.
        /// </summary>
        public GetAllConsentSourceRequest()
        {
        }

        /// <summary>
        /// Both headers go straight to the base constructor, and nothing here checks them, so null
        /// values pass through unchanged.
        /// </summary>
        public GetAllConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetConsentSourceList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConsentSourceListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order = 0 makes this array the first and only element inside the wrapper, and a null
        /// array is not replaced with an empty one here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] ConsentSourceIds;

        public GetConsentSourceListRequest()
        {
        }

        public GetConsentSourceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the caller's array reference, so changes to that array before the message is sent
        /// appear in the request.
        /// </summary>
        public GetConsentSourceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] consentSourceIds)
                : base(soCredentials, timeZone)
        {
            this.ConsentSourceIds = consentSourceIds;
        }
    }

    /// <summary>
    /// This request has no body and differs from GetAllConsentSourceRequest only by its wrapper
    /// name, which is all that tells the two apart in the message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetConsentSources", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConsentSourcesRequest : SoWcfAuthenticatedRequest
    {
        public GetConsentSourcesRequest()
        {
        }

        public GetConsentSourcesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLegalBase", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLegalBaseRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// As an int, this field defaults to 0 when either of the first two constructors is used,
        /// so such a request asks for id 0 unless the field is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int LegalBaseId;

        public GetLegalBaseRequest()
        {
        }

        public GetLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }

        public GetLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int legalBaseId)
                : base(soCredentials, timeZone)
        {
            this.LegalBaseId = legalBaseId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveLegalBase", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveLegalBaseRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole LegalBase object forms the body, and the field holds a reference to it rather
        /// than a copy.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.LegalBase LegalBase;

        public SaveLegalBaseRequest()
        {
        }

        public SaveLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }

        public SaveLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services84.LegalBase legalBase)
                : base(soCredentials, timeZone)
        {
            this.LegalBase = legalBase;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAllLegalBase", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllLegalBaseRequest : SoWcfAuthenticatedRequest
    {
        public GetAllLegalBaseRequest()
        {
        }

        public GetAllLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLegalBaseList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLegalBaseListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sent as the only wrapped element, and left null by the first two constructors.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] LegalBaseIds;

        public GetLegalBaseListRequest()
        {
        }

        public GetLegalBaseListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }

        public GetLegalBaseListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] legalBaseIds)
                : base(soCredentials, timeZone)
        {
            this.LegalBaseIds = legalBaseIds;
        }
    }

    /// <summary>
    /// Like GetAllLegalBaseRequest, this request has no body and is told apart only by its wrapper
    /// name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLegalBases", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLegalBasesRequest : SoWcfAuthenticatedRequest
    {
        public GetLegalBasesRequest()
        {
        }

        public GetLegalBasesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
                : base(soCredentials, timeZone)
        {
        }
    }
}
