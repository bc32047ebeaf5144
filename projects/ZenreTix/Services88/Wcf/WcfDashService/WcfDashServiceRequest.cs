/*
 * Defines the request messages for reading and saving dashboard tile HTML for one tile definition.
 * The three messages fetch the HTML for one language, fetch the list of entries, and save an array
 * of DashTileHtml entries. Each message passes credentials and time zone to the
 * SoWcfAuthenticatedRequest base and wraps its body fields in an element named by WrapperName in
 * the shared namespace. System is imported for the Int32 and String aliases used in the
 * constructors.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    [MessageContract(WrapperName = "GetDashTileHtml", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashTileHtmlRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DashboardTileDefinitionId is at Order 0 in all three messages, so the id is always the
        /// first child of the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashboardTileDefinitionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string LanguageCode;

        /// <summary>
        /// An empty instance that WCF can create before it fills the fields from an incoming
        /// message.
        /// </summary>
        public GetDashTileHtmlRequest()
        {
        }

        public GetDashTileHtmlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Int32 and String are the same types as the int and string fields they are assigned to.
        /// </summary>
        public GetDashTileHtmlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 dashboardTileDefinitionId,
                                      String languageCode)
            : base(soCredentials, timeZone)
        {
            this.DashboardTileDefinitionId = dashboardTileDefinitionId;
            this.LanguageCode              = languageCode;
        }
    }

    [MessageContract(WrapperName = "GetDashTileHtmlList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashTileHtmlListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashboardTileDefinitionId;

        public GetDashTileHtmlListRequest()
        {
        }

        public GetDashTileHtmlListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetDashTileHtmlListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 dashboardTileDefinitionId)
            : base(soCredentials, timeZone)
        {
            this.DashboardTileDefinitionId = dashboardTileDefinitionId;
        }
    }

    [MessageContract(WrapperName = "SaveDashTileHtmlList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveDashTileHtmlListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sent ahead of Languages because of its lower Order value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashboardTileDefinitionId;

        /// <summary>
        /// Stays null if the header-only constructor is used and the field is never set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public DashTileHtml[] Languages;

        public SaveDashTileHtmlListRequest()
        {
        }

        public SaveDashTileHtmlListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores a reference to the caller's array without copying it, so later changes to that
        /// array show up in this message.
        /// </summary>
        public SaveDashTileHtmlListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 dashboardTileDefinitionId,
                                           DashTileHtml[] languages)
            : base(soCredentials, timeZone)
        {
            this.DashboardTileDefinitionId = dashboardTileDefinitionId;
            this.Languages                 = languages;
        }
    }
}
