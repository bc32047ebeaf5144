#pragma warning disable 1591
using ZenreTix.Services88;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    #region Dash

    /// <summary>
    /// IsWrapped = true places the body members inside one element named by WrapperName in
    /// WrapperNamespace, so changing either value changes the XML that both ends of the call must
    /// agree on.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultDash",
                                                  WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
                                                  IsWrapped = true)]
    public class CreateDefaultDashRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Unlike the two-argument form, this constructor passes no header values to the base
        /// constructor.
        /// </summary>
        public CreateDefaultDashRequest() {}
        /// <summary>
        /// Both headers go to SoWcfAuthenticatedRequest unchanged; this request declares no body
        /// member, so the headers are all it passes on.
        /// </summary>
        public CreateDefaultDashRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {}
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveDash",
                                                  WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
                                                  IsWrapped = true)]
    public class SaveDashRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order = 0 makes Dash the first and only body element inside the SaveDash wrapper, in the
        /// same namespace as the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.Dash Dash;

        public SaveDashRequest() {}
        /// <summary>
        /// Dash stays null here, so the request carries no entity unless the field is assigned
        /// before sending.
        /// </summary>
        public SaveDashRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {}
        /// <summary>
        /// Headers go to the base first, then dash is stored as the body value; a null dash is
        /// stored as given, with no check.
        /// </summary>
        public SaveDashRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.Dash dash) :
            base(soCredentials, timeZone)
        {
            this.Dash = dash;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteDash",
                                                  WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
                                                  IsWrapped = true)]
    public class DeleteDashRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DashId is a plain int, so with the parameterless or two-argument constructor it keeps
        /// its default of 0 and is sent as 0 unless assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int DashId;

        public DeleteDashRequest() {}
        public DeleteDashRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {}
        /// <summary>
        /// The id is copied without a range check; for example, a negative dashId is sent exactly
        /// as given.
        /// </summary>
        public DeleteDashRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashId) :
            base(soCredentials, timeZone)
        {
            this.DashId = dashId;
        }
    }

    #endregion

    #region DashCollection

    /// <summary>
    /// Same shape as CreateDefaultDashRequest, headers only, but under its own wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultDashCollection",
                                                  WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
                                                  IsWrapped = true)]
    public class CreateDefaultDashCollectionRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultDashCollectionRequest() {}
        public CreateDefaultDashCollectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {}
    }

    #endregion

    #region DashTheme

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultDashTheme",
                                                  WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
                                                  IsWrapped = true)]
    public class CreateDefaultDashThemeRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultDashThemeRequest() {}
        public CreateDefaultDashThemeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {}
    }

    /// <summary>
    /// Mirrors SaveDashRequest, with a DashTheme as the single body value.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveDashTheme",
                                                  WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
                                                  IsWrapped = true)]
    public class SaveDashThemeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order = 0 puts DashTheme first in the SaveDashTheme wrapper; it is the only body
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.DashTheme DashTheme;

        public SaveDashThemeRequest() {}
        /// <summary>
        /// DashTheme remains null until assigned.
        /// </summary>
        public SaveDashThemeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {}
        public SaveDashThemeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.DashTheme dashTheme) :
            base(soCredentials, timeZone)
        {
            this.DashTheme = dashTheme;
        }
    }

    /// <summary>
    /// Mirrors DeleteDashRequest: only an int id travels in the body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteDashTheme",
                                                  WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
                                                  IsWrapped = true)]
    public class DeleteDashThemeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when no id is passed to a constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int DashThemeId;

        public DeleteDashThemeRequest() {}
        public DeleteDashThemeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {}
        public DeleteDashThemeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashThemeId) :
            base(soCredentials, timeZone)
        {
            this.DashThemeId = dashThemeId;
        }
    }

    #endregion

    #region DashTile

    /// <summary>
    /// Headers-only request, like the other create-default contracts in this file.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultDashTile",
                                                  WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
                                                  IsWrapped = true)]
    public class CreateDefaultDashTileRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultDashTileRequest() {}
        public CreateDefaultDashTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {}
    }

    /// <summary>
    /// Mirrors SaveDashRequest, with a DashTile as the body value.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveDashTile",
                                                  WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
                                                  IsWrapped = true)]
    public class SaveDashTileRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single body element at Order = 0 inside the SaveDashTile wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.DashTile DashTile;

        public SaveDashTileRequest() {}
        public SaveDashTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {}
        public SaveDashTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.DashTile dashTile) :
            base(soCredentials, timeZone)
        {
            this.DashTile = dashTile;
        }
    }

    /// <summary>
    /// Mirrors DeleteDashRequest, keyed by DashTileId.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteDashTile",
                                                  WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88",
                                                  IsWrapped = true)]
    public class DeleteDashTileRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Keeps its default of 0 unless the three-argument constructor or a later assignment sets
        /// it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int DashTileId;
        
        public DeleteDashTileRequest() {}
        public DeleteDashTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone) {}
        /// <summary>
        /// Base headers are set first, then the tile id is stored unchecked.
        /// </summary>
        public DeleteDashTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashTileId) :
            base(soCredentials, timeZone)
        {
            this.DashTileId = dashTileId;
        }
    }

    #endregion

}
