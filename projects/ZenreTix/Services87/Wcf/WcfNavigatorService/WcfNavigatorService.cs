/*
 * Defines the request message contracts for four navigator-company lookups: by one id, with no
 * arguments, by an id array, and by a name string. Each class derives from
 * SoWcfAuthenticatedRequest and passes its credential and time-zone arguments to that base
 * constructor unchanged. Its own arguments travel as wrapped body members in one shared namespace.
 * Callers build a request through one of the constructor shapes, and WCF writes the body members
 * in their declared Order.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfNavigatorService {
    #region Request and Response Classes for GetNavigatorCompany


    /// <summary>
    /// IsWrapped with WrapperName makes the body a single GetNavigatorCompany element in the given
    /// namespace around the members, so renaming either changes the message shape the receiving
    /// side reads.
    /// </summary>
    [MessageContract(WrapperName = "GetNavigatorCompany",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetNavigatorCompanyRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int NavigatorCompanyId;
        /// <summary>
        /// Leaves NavigatorCompanyId at 0, as the two-argument form below also does, so 0 is sent
        /// unless the field is assigned afterwards.
        /// </summary>
        public GetNavigatorCompanyRequest() : base() { }
        public GetNavigatorCompanyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetNavigatorCompanyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int navigatorCompanyId)
            : base(soCredentials, timeZone) {
            this.NavigatorCompanyId = navigatorCompanyId;
        }
    }

    #endregion


    #region Request and Response Classes for GetAllNavigatorCompany


    [MessageContract(WrapperName = "GetAllNavigatorCompany",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAllNavigatorCompanyRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Declares no body members of its own, so its wrapper element carries nothing apart from
        /// what the base type adds.
        /// </summary>
        public GetAllNavigatorCompanyRequest() : base() { }
        public GetAllNavigatorCompanyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }

    #endregion


    #region Request and Response Classes for GetNavigatorCompanyList


    [MessageContract(WrapperName = "GetNavigatorCompanyList",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetNavigatorCompanyListRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] NavigatorCompanyIds;
        public GetNavigatorCompanyListRequest() : base() { }
        public GetNavigatorCompanyListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// Stores the caller's array reference without copying it, so edits to that array before
        /// sending change the ids sent; the shorter constructors leave the field null.
        /// </summary>
        public GetNavigatorCompanyListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] navigatorCompanyIds)
            : base(soCredentials, timeZone) {
            this.NavigatorCompanyIds = navigatorCompanyIds;
        }
    }

    #endregion


    #region Request and Response Classes for GetNavigatorCompanies


    [MessageContract(WrapperName = "GetNavigatorCompanies",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetNavigatorCompaniesRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Name;
        public GetNavigatorCompaniesRequest() : base() { }
        public GetNavigatorCompaniesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetNavigatorCompaniesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name)
            : base(soCredentials, timeZone) {
            this.Name = name;
        }
    }

    #endregion
}
