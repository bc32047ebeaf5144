namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    /// <summary>
    /// Request object for creating a default e-mail address.
    /// </summary>
    [System.ServiceModel.MessageContract(
        WrapperName = "CreateDefaultEMailAddress",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class CreateDefaultEMailAddressRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateDefaultEMailAddressRequest"/> class.
        /// </summary>
        public CreateDefaultEMailAddressRequest()
        { }

        /// <summary>
        /// This class has no body members, so the CreateDefaultEMailAddress wrapper carries nothing
        /// of its own. Everything the request holds comes through the base class from these two
        /// arguments.
        /// </summary>
        public CreateDefaultEMailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }
    }

    /// <summary>
    /// Request object for creating a default e-mail attachment.
    /// </summary>
    [System.ServiceModel.MessageContract(
        WrapperName = "CreateDefaultEMailAttachment",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class CreateDefaultEMailAttachmentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateDefaultEMailAttachmentRequest"/> class.
        /// </summary>
        public CreateDefaultEMailAttachmentRequest()
        { }

        /// <summary>
        /// Like the address request, this one declares no body members. Only what the base class
        /// gets from soCredentials and timeZone goes with it.
        /// </summary>
        public CreateDefaultEMailAttachmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }
    }

    /// <summary>
    /// Request object for creating a default e-mail connection info.
    /// </summary>
    [System.ServiceModel.MessageContract(
        WrapperName = "CreateDefaultEMailConnectionInfo",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class CreateDefaultEMailConnectionInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>Initializes a new instance of the <see cref="CreateDefaultEMailConnectionInfoRequest"/> class.</summary>
        public CreateDefaultEMailConnectionInfoRequest()
        { }

        /// <summary>
        /// No body members are declared. The request is fully described by its wrapper name and the
        /// base-class values passed here.
        /// </summary>
        public CreateDefaultEMailConnectionInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {}
    }

    /// <summary>
    /// Request object for creating a default extended e-mail connection info.
    /// </summary>
    [System.ServiceModel.MessageContract(
        WrapperName = "CreateDefaultEMailConnectionInfoExtended",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class CreateDefaultEMailConnectionInfoExtendedRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>Initializes a new instance of the <see cref="CreateDefaultEMailConnectionInfoExtendedRequest"/> class.</summary>
        public CreateDefaultEMailConnectionInfoExtendedRequest()
        { }

        /// <summary>
        /// This is the same shape as CreateDefaultEMailConnectionInfoRequest. It differs only in
        /// the wrapper name, which is the sole thing that selects the extended variant.
        /// </summary>
        public CreateDefaultEMailConnectionInfoExtendedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {}
    }
}
