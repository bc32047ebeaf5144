/*
 * Defines the wrapped SOAP request messages for reading and saving consent purposes and consent
 * sources, with one message contract class per operation. Each class names its wrapper element and
 * namespace and declares at most one body member, at Order 0. Every constructor except the
 * parameterless one passes the credentials and time zone headers to SoWcfAuthenticatedRequest. The
 * body field can be set through the three-argument constructor or assigned afterwards.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// IsWrapped with this WrapperName means the body member is serialized inside a
    /// GetConsentPurpose element in the given namespace, so the name and namespace must match what
    /// the receiving side expects.
    /// </summary>
    [MessageContract(WrapperName = "GetConsentPurpose", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConsentPurposeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public int ConsentPurposeId;
        /// <summary>
        /// With this constructor and the two-argument one, ConsentPurposeId stays at 0 until it is
        /// assigned, and 0 is then the value sent in the body.
        /// </summary>
        public GetConsentPurposeRequest() { }
        public GetConsentPurposeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        public GetConsentPurposeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int consentPurposeId)
            : base(soCredentials, timeZone)
        {
            this.ConsentPurposeId = consentPurposeId;
        }
    }

    [MessageContract(WrapperName = "SaveConsentPurpose", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveConsentPurposeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places this as the first and only element inside the SaveConsentPurpose wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public ConsentPurpose ConsentPurpose;
        public SaveConsentPurposeRequest() { }
        public SaveConsentPurposeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        public SaveConsentPurposeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ConsentPurpose consentPurpose)
            : base(soCredentials, timeZone)
        {
            this.ConsentPurpose = consentPurpose;
        }
    }

    [MessageContract(WrapperName = "GetConsentPurposeList", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConsentPurposeListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole array travels as a single body member, and the two shorter constructors leave
        /// it null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public int[] ConsentPurposeIds;
        public GetConsentPurposeListRequest() { }
        public GetConsentPurposeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        public GetConsentPurposeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] consentPurposeIds)
            : base(soCredentials, timeZone)
        {
            this.ConsentPurposeIds = consentPurposeIds;
        }
    }

    /// <summary>
    /// No body member is declared, so the GetConsentPurposes wrapper has no child elements of its
    /// own, and the request carries only what SoWcfAuthenticatedRequest contributes.
    /// </summary>
    [MessageContract(WrapperName = "GetConsentPurposes", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConsentPurposesRequest : SoWcfAuthenticatedRequest
    {
        public GetConsentPurposesRequest() { }
        public GetConsentPurposesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }

    [MessageContract(WrapperName = "GetConsentSource", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConsentSourceRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// As in GetConsentPurposeRequest, an int field that no constructor sets is sent as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public int ConsentSourceId;
        public GetConsentSourceRequest() { }
        public GetConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        public GetConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int consentSourceId)
            : base(soCredentials, timeZone)
        {
            this.ConsentSourceId = consentSourceId;
        }
    }

    [MessageContract(WrapperName = "SaveConsentSource", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveConsentSourceRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public ConsentSource ConsentSource;
        public SaveConsentSourceRequest() { }
        public SaveConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        /// <summary>
        /// Only a reference to the object is stored, so any changes made to it before the message
        /// is serialized are what get sent.
        /// </summary>
        public SaveConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ConsentSource consentSource)
            : base(soCredentials, timeZone)
        {
            this.ConsentSource = consentSource;
        }
    }
}
