using System.ServiceModel;

using ZenreTix.Services;
using ZenreTix.Services85.Wcf.WcfPreferenceService;

namespace ZenreTix.Services85.Wcf.WcfPreferenceService
{
    /// <summary>
    /// Request for method CreateDefaultPreference
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultPreference", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultPreferenceRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// There are no body members, so the request carries only the credential and time-zone
        /// headers from the base class. CreateDefaultPreferenceDescriptionRequest and
        /// CreateDefaultPreferenceDescriptionLineRequest have the same shape.
        /// </summary>
        public CreateDefaultPreferenceRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public CreateDefaultPreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Request for method CreateDefaultPreferenceDescription
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultPreferenceDescription", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultPreferenceDescriptionRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultPreferenceDescriptionRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public CreateDefaultPreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Request for method SavePreferenceDescription
    /// </summary>
    [MessageContract(WrapperName = "SavePreferenceDescription", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SavePreferenceDescriptionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The wrapper and member names and namespaces fix the XML for each request in this file.
        /// Renaming any of them breaks the match with existing callers.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PreferenceDescription PreferenceDescription;
        /// <summary>
        /// PreferenceDescription stays null here and in the header-only constructor.
        /// </summary>
        public SavePreferenceDescriptionRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public SavePreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public SavePreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PreferenceDescription preferenceDescription)
            : base(soCredentials, timeZone)
        {
            this.PreferenceDescription = preferenceDescription;
        }
    }

    /// <summary>
    /// Request for method DeletePreferenceDescription
    /// </summary>
    [MessageContract(WrapperName = "DeletePreferenceDescription", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class DeletePreferenceDescriptionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The delete is addressed only by this id. It is 0 when the header-only constructor is
        /// used and the field is never set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PreferenceDescriptionId;
        public DeletePreferenceDescriptionRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public DeletePreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public DeletePreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int preferenceDescriptionId)
            : base(soCredentials, timeZone)
        {
            this.PreferenceDescriptionId = preferenceDescriptionId;
        }
    }

    /// <summary>
    /// Request for method CreateDefaultPreferenceDescriptionLine
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultPreferenceDescriptionLine", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultPreferenceDescriptionLineRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultPreferenceDescriptionLineRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public CreateDefaultPreferenceDescriptionLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Request for method SavePreference
    /// </summary>
    [MessageContract(WrapperName = "SavePreference", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SavePreferenceRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Preference is null until set. SavePreferenceEntityRequest carries the same type plus a
        /// flag, under a different wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Preference Preference;
        public SavePreferenceRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public SavePreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public SavePreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Preference preference)
            : base(soCredentials, timeZone)
        {
            this.Preference = preference;
        }
    }

    /// <summary>
    /// Request for method SaveTabOrder
    /// </summary>
    [MessageContract(WrapperName = "SaveTabOrder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveTabOrderRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public TabOrder TabOrder;
        public SaveTabOrderRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public SaveTabOrderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public SaveTabOrderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TabOrder tabOrder)
            : base(soCredentials, timeZone)
        {
            this.TabOrder = tabOrder;
        }
    }

    /// <summary>
    /// Request for method GetTabOrder
    /// </summary>
    [MessageContract(WrapperName = "GetTabOrder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetTabOrderRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// TabName is a string and stays null unless the three-argument constructor or a direct
        /// assignment sets it. No check or trimming is done here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string TabName;
        public GetTabOrderRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public GetTabOrderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public GetTabOrderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tabName)
            : base(soCredentials, timeZone)
        {
            this.TabName = tabName;
        }
    }

    /// <summary>
    /// Request for method GetPreference
    /// </summary>
    [MessageContract(WrapperName = "GetPreference", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetPreferenceRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id defaults to 0 when it is not set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int Id;
        public GetPreferenceRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public GetPreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public GetPreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id)
            : base(soCredentials, timeZone)
        {
            this.Id = id;
        }
    }

    /// <summary>
    /// Request for method SavePreferenceEntity
    /// </summary>
    [MessageContract(WrapperName = "SavePreferenceEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SavePreferenceEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 and 1 fix the sequence as Preference, then RemoveLowerLevels. Swapping them
        /// reorders the XML.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Preference Preference;
        /// <summary>
        /// A bool defaults to false. Requests built without the four-argument constructor send
        /// false unless the field is set directly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public bool RemoveLowerLevels;
        public SavePreferenceEntityRequest() { }

        /// <summary>
        /// Constructor that sets credentials and time zone fields
        /// </summary>
        public SavePreferenceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Constructor that sets credentials, time zone, and input parameter fields
        /// </summary>
        public SavePreferenceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Preference preference, bool removeLowerLevels)
            : base(soCredentials, timeZone)
        {
            // Both body fields are set together. Preference is stored by reference, not copied.
            this.Preference = preference;
            this.RemoveLowerLevels = removeLowerLevels;
        }
    }
}
